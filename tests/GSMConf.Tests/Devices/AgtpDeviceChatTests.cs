using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GSMConf.Devices;
using GSMConf.Domain;
using GSMConf.Domain.Device;
using Microsoft.Extensions.Logging.Abstractions;
using Xunit;

namespace GSMConf.Tests.Devices
{
    public class AgtpDeviceChatTests
    {
        /// <summary>
        /// The chat asks for the device info when it starts; commands go after that.
        /// </summary>
        private static async Task<AgtpDeviceChat> StartChat(FakeAgtpDevice device)
        {
            var chat = new AgtpDeviceChat(NullLogger<DeviceChat>.Instance, new InvokeContainer(), device);
            // Waits at most 200 × 10 ms, about 2 s. If the info never comes the chat is still
            // returned, so the test fails on its asserts rather than hanging.
            for (var i = 0; i < 200 && chat.currentVersion == null; i++)
                await Task.Delay(10);
            return chat;
        }

        private static async Task WaitCancelled(CancellationTokenSource source)
        {
            // Waits at most 1000 × 10 ms, about 10 s. The source returned by ProcessSendFileToDev
            // is cancelled once the send ends, including when nothing was sent.
            for (var i = 0; i < 1000 && !source.IsCancellationRequested; i++)
                await Task.Delay(10);
        }

        [Fact]
        public async Task CommandsGoInFramesOfTheDeviceSizeAndRepliesLandInTheirEntries()
        {
            var device = new FakeAgtpDevice();
            for (var i = 0; i < 40; i++)
                device.Values[$"PARAM{i:00}"] = $"value {i}";
            var chat = await StartChat(device);
            Assert.Equal("COM_12HZ-13.30", chat.currentVersion?.Version);

            // 40 reads plus a write are too many for one frame, so the batch must be split.
            var commands = Enumerable.Range(0, 40).Select(i => new CommandEntry { command = $"GPARAM{i:00};" }).ToList();
            commands.Add(new CommandEntry { command = "ALIAS=car 7;" });
            var ok = await chat.SendCommands(commands, CancellationToken.None, new ChatContext("test"));

            Assert.True(ok);
            Assert.Equal("value 7", commands[7].reply.reply);
            Assert.Equal("PARAM07", commands[7].baseCommand);
            Assert.Equal(CommandResult.NO_ERRORS, commands[40].reply.status);
            Assert.Equal("car 7", device.Values["ALIAS"]);
            // Only frames carrying a packet of type 0x01 count as command frames; the info request
            // at start is left out.
            var commandFrames = device.FramesReceived.Where(f => AgtpWire.Packets(f).Any(p => p.type == 0x01)).ToList();
            Assert.True(commandFrames.Count > 1);
            Assert.All(commandFrames, f => Assert.True(f.Length <= 350));
            await chat.Close();
        }

        [Fact]
        public async Task RefusedCommandGetsTheDeviceCodeAndFailsTheBatch()
        {
            var device = new FakeAgtpDevice();
            device.Values["ALIAS"] = "car";
            device.Refused.Add("SPEED");
            var chat = await StartChat(device);

            var commands = new[] { new CommandEntry { command = "GALIAS;" }, new CommandEntry { command = "SPEED=500;" } }.ToList();
            var ok = await chat.SendCommands(commands, CancellationToken.None, new ChatContext("test"));

            // One refused command fails the whole batch even though the other command got its
            // reply.
            Assert.False(ok);
            Assert.Equal(CommandResult.NO_ERRORS, commands[0].reply.status);
            Assert.Equal(CommandResult.PARM_ERROR, commands[1].reply.status);
            Assert.False(device.Values.ContainsKey("SPEED"));
            await chat.Close();
        }

        [Fact]
        public async Task FileGoesToTheDeviceInPiecesAndArrivesWhole()
        {
            var device = new FakeAgtpDevice();
            var chat = await StartChat(device);
            var path = Path.Combine(Path.GetTempPath(), $"agtp-{Guid.NewGuid():N}.bin");
            // The i * 7 pattern wraps around the byte range, so a dropped or reordered piece
            // changes the content.
            var content = Enumerable.Range(0, 1000).Select(i => (byte)(i * 7)).ToArray();
            File.WriteAllBytes(path, content);
            try
            {
                var source = chat.ProcessSendFileToDev(path, "SPI", 30, CancellationToken.None, new ChatContext("test"), (done, all, text) => { });
                await WaitCancelled(source);

                // The device keeps the file under the target folder joined with the file name.
                Assert.Equal(content, device.Files[Path.Combine("SPI", Path.GetFileName(path))]);
                Assert.True(device.FramesReceived.Count(f => AgtpWire.Packets(f).Any(p => p.type == 0x05)) > 2);
            }
            finally
            {
                File.Delete(path);
                await chat.Close();
            }
        }

        [Fact]
        public async Task FileTheDeviceHoldsWithTheSameChecksumIsNotSent()
        {
            var device = new FakeAgtpDevice();
            var chat = await StartChat(device);
            var path = Path.Combine(Path.GetTempPath(), $"agtp-{Guid.NewGuid():N}.bin");
            var content = Enumerable.Range(0, 500).Select(i => (byte)i).ToArray();
            File.WriteAllBytes(path, content);
            // Same path and same bytes on the device give the same checksum, so no 0x05 frame may
            // follow.
            device.Files[Path.Combine("SPI", Path.GetFileName(path))] = content;
            try
            {
                var source = chat.ProcessSendFileToDev(path, "SPI", 30, CancellationToken.None, new ChatContext("test"), (done, all, text) => { });
                await WaitCancelled(source);

                Assert.True(source.IsCancellationRequested);
                Assert.DoesNotContain(device.FramesReceived, f => AgtpWire.Packets(f).Any(p => p.type == 0x05));
            }
            finally
            {
                File.Delete(path);
                await chat.Close();
            }
        }
    }
}
