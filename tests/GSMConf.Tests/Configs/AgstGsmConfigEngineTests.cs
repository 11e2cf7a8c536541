using System.Collections.Generic;
using System.Linq;
using GSMConf.Configs.AGST;
using GSMConf.Devices;
using GSMConf.Domain;
using GSMConf.Domain.Command;
using GSMConf.Domain.Device;
using Microsoft.Extensions.Logging.Abstractions;
using Moq;
using Xunit;

namespace GSMConf.Tests.Configs
{
    /// <summary>
    /// The GSM page's config through the command engine: the read commands its attributes make,
    /// the device's replies parsed back into it, and its write commands.
    /// </summary>
    public class AgstGsmConfigEngineTests
    {
        private static IAGDevice Device(TypeDevevice type)
        {
            var device = new Mock<IAGDevice>();
            device.Setup(d => d.TypeDevevice).Returns(type);
            return device.Object;
        }

        /// <summary>
        /// ClassArray carries the SIM count as text, and the config's SIM list grows to it: 3 gives
        /// SimTab.Count 3.
        /// </summary>
        private static ConfigModule GsmModule(int version, int simCount = 2)
        {
            var module = new ConfigModule { id = 2, name = "gsm", version = version };
            module.confParams[HardModuleParamType.ClassArray] = simCount.ToString();
            module.confParams[HardModuleParamType.ClassList] = "0";
            return module;
        }

        private static AgstGsmConfig NewConfig() => new AgstGsmConfig(NullLogger<AgstGsmConfig>.Instance);

        /// <summary>
        /// Replies are keyed by base command (ALIAS answers GALIAS;). Commands without a key get
        /// NOT_EXISTS, so a test need only answer the keys it checks.
        /// </summary>
        private static List<CommandEntry> Answer(IEnumerable<CommandEntry> commands, Dictionary<string, string> replies)
        {
            var list = commands.ToList();
            foreach (var c in list)
            {
                c.reply = replies.TryGetValue(c.baseCommand, out var r)
                    ? new CommandReplyEntry { status = CommandResult.NO_ERRORS, reply = r }
                    : new CommandReplyEntry { status = CommandResult.NOT_EXISTS };
            }
            return list;
        }

        [Fact]
        public void ReadCommandsRepliesAndWriteCommands()
        {
            var config = NewConfig();
            var module = GsmModule(8);
            var device = Device(TypeDevevice.Agst);

            var read = config.GetReadCommandList(module, false, device).ToList();
            Assert.Contains("GALIAS;", read.Select(c => c.command));
            Assert.Contains("GMODEM1NETMODE;", read.Select(c => c.command));
            // TELNUM2 belongs to the second SIM, so its reply lands in SimTab[1].
            Assert.Contains("GMODEM1TELNUM2;", read.Select(c => c.command));

            config.ParseCommandReplies(Answer(read, new Dictionary<string, string>
            {
                ["ALIAS"] = "tracker1",
                ["MODEM1NETMODE"] = "2",
                ["MODEM1TELNUM2"] = "+70001112233",
            }));
            Assert.Equal("tracker1", config.alias);
            Assert.Equal(2, config.ModemNetType);
            Assert.Equal("+70001112233", config.SimTab[1].number);

            var write = config.GetFullCommandsToWrite(module, false).Select(c => c.command).ToList();
            Assert.Contains("ALIAS=tracker1;", write);
            Assert.Contains("MODEM1NETMODE=2;", write);
            Assert.Contains("MODEM1TELNUM2=+70001112233;", write);

            // The status-only read (last argument true) asks for the stage of neededSim alone.
            config.neededSim = 1;
            var status = config.GetReadCommandList(module, false, device, false, true).ToList();
            Assert.Contains("GGSMSTAGE=0,1;", status.Select(c => c.command));
            // The six GSMSTAGE fields read as maxStage 3, currSim 1, currStage 2, an unchecked 0,
            // ber 5, and a final 1 meaning the button is pressed.
            config.ParseCommandReplies(Answer(status, new Dictionary<string, string> { ["GSMSTAGE"] = "3,1,2,0,5,1" }), true);
            Assert.Equal(3, config.maxStage);
            Assert.Equal(1, config.currSim);
            Assert.Equal(2, config.currStage);
            Assert.Equal(5, config.ber);
            Assert.True(config.IsTangentButtonPressed);
        }

        [Fact]
        public void ModuleVersionBoundsAreInclusive()
        {
            var device = Device(TypeDevevice.Agst);

            // Version 10 still reads the locator and 11 does not, so the upper bound is inclusive.
            Assert.Contains("GGSMLOCATOR;", NewConfig().GetReadCommandList(GsmModule(10), false, device).Select(c => c.command));
            Assert.DoesNotContain("GGSMLOCATOR;", NewConfig().GetReadCommandList(GsmModule(11), false, device).Select(c => c.command));
        }

        [Fact]
        public void SecondModemSettingsOnlyForDevicesWithTheFilterFlag()
        {
            var module = GsmModule(8);

            // Only AgstAgls carries the filter flag that adds the second modem's commands.
            Assert.DoesNotContain("GMODEM2DISABLE;", NewConfig().GetReadCommandList(module, false, Device(TypeDevevice.Agst)).Select(c => c.command));
            Assert.Contains("GMODEM2DISABLE;", NewConfig().GetReadCommandList(module, false, Device(TypeDevevice.AgstAgls)).Select(c => c.command));
        }

        [Fact]
        public void ListGrowsToTheModuleCountAndEachReplyLandsInItsItem()
        {
            var config = NewConfig();
            var read = config.GetReadCommandList(GsmModule(8, simCount: 3), false, Device(TypeDevevice.Agst)).ToList();

            config.ParseCommandReplies(Answer(read, new Dictionary<string, string> { ["MODEM1TELNUM3"] = "+79990000003" }));

            Assert.Equal(3, config.SimTab.Count);
            Assert.Equal("+79990000003", config.SimTab[2].number);
            // Items whose commands got no reply keep their defaults.
            Assert.Null(config.SimTab[0].number);
        }

        [Fact]
        public void ReplyThatIsNoNumberRestoresTheDefault()
        {
            var config = NewConfig();
            config.ModemNetType = 2;
            var read = config.GetReadCommandList(GsmModule(8), false, Device(TypeDevevice.Agst));

            // "auto" is no number, so the value falls back to 0 rather than keeping the 2 set
            // before.
            config.ParseCommandReplies(Answer(read, new Dictionary<string, string> { ["MODEM1NETMODE"] = "auto" }));

            Assert.Equal(0, config.ModemNetType);
        }

        [Fact]
        public void EveryTemperatureSensorGetsItsAddressFromTheReply()
        {
            var config = new Agst1WireConfig(NullLogger<Agst1WireConfig>.Instance);
            config.temps.Add(new Agst1WireTemp());
            config.temps.Add(new Agst1WireTemp());

            // One comma-separated reply fills the sensors in order, one address each.
            config.Addr(1, new CommandReplyEntry { reply = "28FF01,28FF02" }, CommandWorkActions.Parse);

            Assert.Equal("28FF01", config.temps[0].addr);
            Assert.Equal("28FF02", config.temps[1].addr);
        }

        [Fact]
        public void CanBufferRecordWithoutTimeKeepsTheFollowingRecords()
        {
            var config = new AgstCanConfig(NullLogger<AgstCanConfig>.Instance);
            config.GetCanBuffer(1, new CommandReplyEntry { reply = "2:0,1A0,11,1,500:0,2B0,22,1,500" }, CommandWorkActions.DeviceToCurValue);

            // The first record here has no time field. The record after it must still update its
            // part, to Data1 44 and time 600.
            config.GetCanBuffer(1, new CommandReplyEntry { reply = "2:0,1A0,33,1:0,2B0,44,1,600" }, CommandWorkActions.DeviceToCurValue);

            Assert.Equal("44", config.Parts["02B01"].Data1);
            Assert.Equal(600UL, config.Parts["02B01"].time);
        }
    }
}
