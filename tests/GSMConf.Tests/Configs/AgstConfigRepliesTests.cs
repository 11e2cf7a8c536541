/*
 * Three facts check configs that parse device reply strings themselves: a monthly event timer
 * keeping its month and moving its day by the time zone, a discrete adaptive config taking its
 * events flag from the flags, and a CAN error config putting a group that follows a skipped one in
 * its own row.
 */
using GSMConf.Configs.AGST;
using GSMConf.Domain.Command;
using GSMConf.Domain.Device;
using Microsoft.Extensions.Logging.Abstractions;
using Xunit;

namespace GSMConf.Tests.Configs
{
    /// <summary>
    /// Device replies parsed by the configs that read them outside the command engine.
    /// </summary>
    public class AgstConfigRepliesTests
    {
        [Fact]
        public void MonthlyTimerKeepsItsMonthAndDay()
        {
            // Mask 2 (February), day 15, 10:00 device time.
            var timer = new EventTimer { utc = 3 };
            timer.SetTimerConditionCmd(3, "2151000", null);
            Assert.Equal("2", timer.month);

            // Device day 30 at 22:00 is local day 31 at 01:00.
            timer.SetTimerConditionCmd(3, "2302200", null);
            // With utc 3, 22:00 plus three hours passes midnight, so device day 30 becomes 31.
            Assert.Equal("31", timer.shortDays);
        }

        [Fact]
        public void DiscreteAdaptiveEventsFlagComesFromTheFlags()
        {
            var conf = new DiscreteAdaptiveConf();
            conf.ParceCmdString("1,0,5,1,FFFFFFFF");
            Assert.True(conf.eventsEnabled);
        }

        [Fact]
        public void CanErrorGroupAfterASkippedOneGetsItsRow()
        {
            var config = new AgstCanErrorConfig(NullLogger<AgstCanErrorConfig>.Instance);
            var reply = new CommandReplyEntry { reply = "0:100,2,1,0,0,0,0,0,0,0,5,0,0,0,1" };

            config.Freqcheck(3, reply, CommandWorkActions.ReadReply);

            // The row expected for this group is errors[1], and 100 is the first value after the
            // colon in the reply.
            Assert.Equal("100", config.errors[1].SPN);
        }
    }
}
