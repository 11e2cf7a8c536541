using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GSMConf.Devices;
using GSMConf.Domain.Device;
using Microsoft.Extensions.Logging.Abstractions;
using Moq;
using Xunit;

namespace GSMConf.Tests.Devices
{
    /// <summary>
    /// The profile file as the program writes and reads it (DeviceProfile): what opening and
    /// applying a profile rest on.
    /// </summary>
    public class DeviceProfileTests
    {
        private static byte[] Profile(string version, string commands)
        {
            return DeviceProfile.GetProfileBytes(new DeviceProfileContent
            {
                Version = version,
                ModulesContent = DeviceProfile.ParseProfileContent(ResourcesFiles.profile).ModulesContent,
                CommandContent = commands
            });
        }

        // A file holding several whole profiles one after another (the remote server's data file
        // gathers a device's exports) is read as its last profile: its version, modules and
        // commands, nothing of the one before.
        [Fact]
        public void FileOfSeveralProfilesGivesTheLastOneWhole()
        {
            var last = Profile("COM_12I3-13.31", "ALIAS=Second;\r\nMODEM1NETINFOPERIOD=90;\r\n");
            var alone = DeviceProfile.ParseProfileContent(last);

            var read = DeviceProfile.ParseProfileContent(Profile("COM_12HZ-13.30", "ALIAS=First;\r\nTELUP1=+700;\r\n").Concat(last).ToArray());

            Assert.Equal("COM_12I3-13.31", read.Version);
            Assert.Equal(alone.ModulesContent, read.ModulesContent);
            Assert.Equal("ALIAS=Second;\r\nMODEM1NETINFOPERIOD=90;\r\n", read.CommandContent);
        }

        // The settings read from a profile: what follows the first '=' is the value (an event's
        // command "OUT1=1" stays whole), spaces around name and value are dropped, the later line
        // of a setting wins, and a setting the file lacks is not taken as read.
        [Fact]
        public async Task ProfileValuesAreReadWhole()
        {
            var commands = new[] { "EVENTCOMMAND01", "TELUP1", "ALIAS", "MODEM1NETINFOPERIOD" }
                .Select(name => new CommandEntry { baseCommand = name, command = "G" + name + ";" }).ToList();
            var tasks = new List<MultiCommandTaskEntry> { new MultiCommandTaskEntry { commands = commands } };

            await DeviceProfile.ReadConfigFromByteArray(Profile("COM_12HZ-13.30", "EVENTCOMMAND01=OUT1=1;\r\n TELUP1 = +700 ;\r\nALIAS=First;\r\nALIAS=Second;\r\n"),
                new Mock<IAGDevice>().Object, tasks, NullLogger.Instance, (current, total, text) => { }, commands.Count);

            Assert.Equal(new[] { "OUT1=1", "+700", "Second", null }, commands.Select(c => c.reply.reply));
            Assert.Equal(new[] { CommandResult.Ok, CommandResult.Ok, CommandResult.Ok, CommandResult.Unkwnown }, commands.Select(c => c.reply.status).ToArray());
        }
    }
}
