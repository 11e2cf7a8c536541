using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using GSMConf.Configs.AGST;
using GSMConf.Controls.AGSTControls;
using GSMConf.Devices;
using GSMConf.Domain;
using GSMConf.Domain.Device;
using Microsoft.Extensions.Logging.Abstractions;
using Xunit;

namespace GSMConf.Tests.Devices
{
    /// <summary>
    /// The device jobs of the main window, run on the simulated tracker connected as the program
    /// connects it.
    /// </summary>
    [Collection(TrackerCollection.Name)]
    public class TrackerJobsTests
    {
        private readonly ConnectedTracker tracker;

        public TrackerJobsTests(ConnectedTracker tracker)
        {
            this.tracker = tracker;
        }

        private static async Task WaitFor(Func<bool> condition)
        {
            for (var i = 0; i < 300 && !condition(); i++)
            {
                await Task.Delay(50);
            }
        }

        /// <summary>
        /// The chat runs a page's command batch as the read and the write do: each batch's replies
        /// go to its handler on the window's thread.
        /// </summary>
        private async Task<bool> RunBatch(IEnumerable<CommandEntry> commands, Action<IEnumerable<CommandEntry>> onFinished = null)
        {
            var completed = new TaskCompletionSource<bool>();
            var tasks = new List<MultiCommandTaskEntry> { new MultiCommandTaskEntry { commands = commands.ToList(), onFinished = onFinished } };
            tracker.Chat.ProcessControlTasks(tasks, CancellationToken.None, new ChatContext("test"), (ok, done) => completed.TrySetResult(ok));
            return await completed.Task;
        }

        // Past the licence check of the write button: the GSM page's write commands go to the
        // device as DevConfigWrite sends them, then SAVECONF; a later read of the page gives them back.
        [Fact]
        public async Task SettingsPageWrittenToTheDeviceIsReadBack()
        {
            var module = tracker.Device.GetModuleConfig<AgstGsmSettings>();
            var page = new AgstGsmConfig(NullLogger<AgstGsmConfig>.Instance);
            Assert.True(await RunBatch(page.GetReadCommandList(module, false, tracker.Device), replies => page.ParseCommandReplies(replies)));
            page.alias = "car 17";
            page.ModemNetType = 2;
            page.SimTab[1].number = "+70001234567";

            Assert.True(await RunBatch(page.GetFullCommandsToWrite(module, false)));
            var saved = await tracker.Chat.ProcessCommandBlocked("SAVECONF;", 5, new ChatContext("test"));
            var reread = new AgstGsmConfig(NullLogger<AgstGsmConfig>.Instance);
            await RunBatch(reread.GetReadCommandList(module, false, tracker.Device), replies => reread.ParseCommandReplies(replies));

            Assert.Equal(CommandResult.SUCCESS, saved.reply?.status);
            Assert.Equal("car 17", reread.alias);
            Assert.Equal(2, reread.ModemNetType);
            Assert.Equal("+70001234567", reread.SimTab[1].number);
        }

        // Past the licence check: a counting period set on discrete input 2 is shared with input 1
        // (the pair's one command, PERIODCOUNT12); the page's write sends it and a later read of
        // the page gives it to both inputs.
        [Fact]
        public async Task CountingPeriodOfAnInputPairIsWrittenAndReadBack()
        {
            var module = tracker.Device.GetModuleConfig<AgstDiscreteInputsSettings>();
            AgstDiscreteInputsConfig NewPage()
            {
                var config = new AgstDiscreteInputsConfig(NullLogger<AgstDiscreteInputsConfig>.Instance);
                config.CreateAndFillSupportedInputs(module.confParams[HardModuleParamType.kDevVer], module.confParams[HardModuleParamType.kInpOutCount]);
                return config;
            }
            var page = NewPage();
            Assert.True(await RunBatch(page.GetReadCommandList(module, false, tracker.Device), replies => page.ParseCommandReplies(replies)));
            page.getInpByNmb(2).periodWr = 60;

            Assert.Equal(60, page.getInpByNmb(1).periodWr);
            Assert.True(await RunBatch(page.GetFullCommandsToWrite(module, false)));
            var reread = NewPage();
            await RunBatch(reread.GetReadCommandList(module, false, tracker.Device), replies => reread.ParseCommandReplies(replies));

            Assert.Equal(60, reread.getInpByNmb(1).periodWr);
            Assert.Equal(60, reread.getInpByNmb(2).periodWr);
        }

        // The status bar's battery voltage question, sent with the callback that also takes the
        // power source, gets the device's answer to that callback.
        [Fact]
        public async Task BatteryVoltageAnswerReachesThePowerCallback()
        {
            var answered = new TaskCompletionSource<CommandEntry>();
            tracker.Chat.ProcessCommand("get battery voltage 20", new CommandTaskFinishedWithPower((command, source) => answered.TrySetResult(command)), new ChatContext("test"));

            var answer = await Task.WhenAny(answered.Task, Task.Delay(5000)) == answered.Task ? answered.Task.Result : null;

            Assert.Equal(CommandResult.Ok, answer?.reply?.status);
            Assert.False(string.IsNullOrEmpty(answer.reply.reply));
        }

        // The clock is put far back, then the time button's command (Unix seconds after "q") sets
        // it; the device's own clock read then shows the present.
        [Fact]
        public async Task TimeCommandSetsTheDeviceClock()
        {
            await tracker.Chat.ProcessCommandBlocked("RTCTIMER=1000000000;", 2, new ChatContext("test"));

            var sent = await tracker.Chat.ProcessCommandBlocked($"q{DateTimeOffset.UtcNow.ToUnixTimeSeconds()}", 2, new ChatContext("test"));
            await tracker.Device.UpdateDevTime();

            Assert.Equal(CommandResult.Ok, sent.reply.status);
            Assert.InRange(long.Parse(sent.reply.reply), DateTimeOffset.UtcNow.ToUnixTimeSeconds() - 5, DateTimeOffset.UtcNow.ToUnixTimeSeconds());
            Assert.InRange(tracker.Device.devTime.Value, DateTime.UtcNow.AddSeconds(-10), DateTime.UtcNow.AddSeconds(1));
        }

        // Service > device logs: every file of the SPI memory lands in the device's log folder as
        // the device holds it, under its device path (backslashes, as the code names it).
        [Fact]
        public async Task DeviceLogFilesArriveWhole()
        {
            var read = new DevLogRead(tracker.Form, tracker.Device, null);
            string folder = Path.Combine(tracker.Form.appSettings.devLogsPath, tracker.Device.serial);

            await tracker.OnWindow(() => read.Start().AsTask());
            await WaitFor(() => File.Exists(Path.Combine(folder, @"SPI\LOG\TRACK.CSV")));

            string held = Path.Combine(TestEnvironment.TrackerFolder, "flash", "SPI", "LOG");
            Assert.Equal(File.ReadAllBytes(Path.Combine(held, "TRACK.CSV")), File.ReadAllBytes(Path.Combine(folder, @"SPI\LOG\TRACK.CSV")));
            Assert.True(File.Exists(Path.Combine(folder, @"SPI\LOG\SYSTEM.LOG")));
        }

        // The record read asks how many pages the record memory holds, reads each with its CRC
        // and keeps the records without the CRCs and the erased end: the file is the device's track.
        [Fact]
        public async Task RecordReadGivesTheRecordsTheDeviceHolds()
        {
            string folder = Path.Combine(TestEnvironment.Root, "records");
            var read = new BinDataRead(tracker.Form, tracker.Device, null, folder);

            await tracker.OnWindow(() => read.Start().AsTask());
            await WaitFor(() => read.finish);

            string file = Assert.Single(Directory.GetFiles(folder));
            Assert.Equal(File.ReadAllBytes(Path.Combine(TestEnvironment.TrackerFolder, "records.bin")), File.ReadAllBytes(file));
        }

        // A record page whose CRC does not hold is refused: the read logs the bad data and keeps
        // none of that page's records.
        [Fact]
        public async Task RecordPageWithAWrongChecksumIsNotKept()
        {
            var page = Enumerable.Range(0, 256).Select(i => (byte)i).ToArray();
            var crc = AgtpWire.Crc16(page);
            page[100] ^= 0x01;
            var fake = new FakeAgtpDevice();
            fake.Binary["FL_GET_NUM"] = new byte[4];
            fake.Binary["FL_READ_CRC,0"] = page.Concat(new[] { (byte)crc, (byte)(crc >> 8) }).ToArray();
            var chat = new AgtpDeviceChat(NullLogger<DeviceChat>.Instance, new InvokeContainer { mainForm = tracker.Form }, fake);
            await WaitFor(() => chat.currentVersion != null);
            var device = new AGgs.AGstStandartDevice(fake.serial, new DeviceFirmware(fake.Version), new DeviceReadTypeClass(DeviceReadType.Device),
                chat, NullLogger<AGgs.AGstStandartDevice>.Instance);
            string folder = Path.Combine(TestEnvironment.Root, "bad-records");

            await tracker.OnWindow(() => new BinDataRead(tracker.Form, device, null, folder).Start().AsTask());
            await WaitFor(() => tracker.LoggedText().Contains(ResourceTextUI.BinDataRead_checkBinData_InvalidData));
            await chat.Close();

            Assert.Contains(ResourceTextUI.BinDataRead_checkBinData_InvalidData, tracker.LoggedText());
            Assert.All(Directory.GetFiles(folder), file => Assert.Empty(File.ReadAllBytes(file)));
        }

        // The unlock window, with a code the device refuses for its locked function: the refusal is
        // logged and the function stays in the list of locked ones.
        [Fact]
        public async Task UnlockCodeTheDeviceRefusesIsReportedAsRefused()
        {
            var locked = new List<string> { TestEnvironment.LockedFunction };
            UnlockFunctionDevice window = null;
            await tracker.OnWindow(() =>
            {
                window = new UnlockFunctionDevice(tracker.Device, tracker.Form, locked);
                window.Show();
                window.Controls.Find("textEditPassword", true).Single().Text = "12345678";
                ((Button)window.Controls.Find("simpleButton1", true).Single()).PerformClick();
                return Task.CompletedTask;
            });
            await WaitFor(() => tracker.LoggedText().Contains(ResourceTextUI.UnlockFunctionDevice_Command_PasswordMismatch));
            await tracker.OnWindow(() => { window.Dispose(); return Task.CompletedTask; });

            Assert.Contains(ResourceTextUI.UnlockFunctionDevice_Command_PasswordMismatch, tracker.LoggedText());
            Assert.Equal(new[] { TestEnvironment.LockedFunction }, locked);
        }
    }
}
