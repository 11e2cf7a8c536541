using System;
using System.Reflection;
using GSMConf.Configs.AGST;
using GSMConf.Controls.AGSTControls;
using Microsoft.Extensions.Logging.Abstractions;
using Xunit;

namespace GSMConf.Tests.UI
{
    public class EventTimerFormTests
    {
        // A monthly timer saved with day 0 is stored as day 1, and the day sent to the device
        // follows that day, not the 0 typed.
        [Fact]
        public void MonthlyTimerSavedWithDayZeroSendsTheCorrectedDay()
        {
            var timer = new EventTimer { utc = 0, month = "0", shortDays = "0", shortHours = "05" };
            var form = new EventTimerForm(NullLogger.Instance, timer, 3);

            form.Show();
            typeof(EventTimerForm).GetMethod("btnSave_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });

            Assert.Equal("01", timer.shortDays);
            Assert.Equal("01", timer.offshortDays);
        }
    }
}
