/*
 * Checks whether files fit in the device memory chosen by the current directory, then uploads them
 * there. SetCurrentDir has to be called before CheckFileSpace or SendFileInDevice, because both
 * read that directory string. SendFileInDevice tests a flag in the license message, then runs the
 * space check, then starts a single- or multi-file transfer through the device chat and waits for
 * it to end.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GSMConf.Domain.DebugExpansion;
using GSMConf.Domain.Device;
using GSMConf.Domain.FileManager;
using Microsoft.Extensions.Logging;

namespace GSMConf.Domain
{
    public class DeviceFileManager
    {
        private readonly IAGDeviceBase _agDevice;
        private readonly DeviceMemoryStorage _deviceMemoryStorage;
        private string _currentdir;

        public DeviceFileManager(IAGDeviceBase agDevice, DeviceMemoryStorage deviceMemoryStorage)
        {
            _agDevice = agDevice;
            _deviceMemoryStorage = deviceMemoryStorage;
        }

        public void SetCurrentDir(string currentdir)
        {
            _currentdir = currentdir;
        }

        public DebugMessage CheckFileSpace(string[] paths)
        {
            // Byte lengths are summed, then divided by 1000; for example, files of 2500 and 1500
            // bytes give 4000 / 1000 = 4.
            long requiredSize = paths.Sum(f => new FileInfo(f).Length) / 1000L;
            // Each .agl file is counted as 4000 bytes. A 1500-byte .agl adds (4000 - 1500) / 1000
            // = 2, using integer division on the summed padding.
            requiredSize += paths.Where(p => p.EndsWith(".agl")).Sum(f => 4000L - new FileInfo(f).Length) / 1000L;

            SizeMemory memory;
            // "MCU" anywhere in the path wins. Otherwise, external memory is used only if it
            // exists with a positive size and the path lacks "SPI". SPI memory is the fallback.
            if (_currentdir.Contains("MCU"))
            {
                memory = _deviceMemoryStorage.MemoryMCU;
            }
            else if (!_currentdir.Contains("SPI") && _deviceMemoryStorage.MemoryExternal?.AllSize > 0d)
            {
                memory = _deviceMemoryStorage.MemoryExternal;
            }
            else
            {
                memory = _deviceMemoryStorage.MemorySPI;
            }

            // A failed check yields a message with the directory, required size and free size;
            // null means there is enough space.
            if (!memory.CheckStorageSize(requiredSize))
            {
                return new DebugMessage(string.Format(GSMConf.ResourceTextUI.DeviceFileManager_CheckFileSpace_NotEnoughMemory, _currentdir, requiredSize, memory.FreeSize), true);
            }

            return null;
        }

        public async Task SendFileInDevice(string[] paths, Action<int, int, string> onProgress)
        {
            // The message is reversed and Base64-decoded, then each byte is XORed with 90 before a
            // bit in its first eight bytes is tested.
            byte[] license = Convert.FromBase64String(new string(GlobalParams.mainForm.LicenseManager.GetMessage(_agDevice).Reverse().ToArray()));
            for (int i = 0; i < license.Length; i++)
            {
                license[i] ^= 90;
            }

            // If that bit is clear, an error is logged and nothing is sent.
            if ((BitConverter.ToUInt64(license, 0) & 524288ul) == 0ul)
            {
                GSMConf.MainForm.logger.LogError(GSMConf.ResourceTextUI.DeviceFileManager_SendFileInDevice_UncorrectedLicense);
                return;
            }

            // A lack of space returns silently here, because the message from CheckFileSpace is
            // discarded.
            if (CheckFileSpace(paths) != null)
            {
                return;
            }

            // This source only supplies the token passed to the chat. It is replaced by the source
            // that the chat call returns.
            var cancellation = new CancellationTokenSource();
            if (paths.Length > 1)
            {
                cancellation = _agDevice.chat.ProcessSendMultipleFileToDev(paths, _currentdir.TrimStart('\\'), 3600000, cancellation.Token,
                    new ChatContext("SendFileInDevice", "C:\\builds\\runner\\conf\\Devices\\DeviceFileManager\\DeviceFileManager.cs", 76), onProgress, null);
            }
            else if (paths.Length == 1)
            {
                cancellation = _agDevice.chat.ProcessSendFileToDev(paths[0], _currentdir?.TrimStart('\\'), 3600000, cancellation.Token,
                    new ChatContext("SendFileInDevice", "C:\\builds\\runner\\conf\\Devices\\DeviceFileManager\\DeviceFileManager.cs", 80), onProgress, null, 0, 0);
            }
            else
            {
                // An empty path array sends nothing.
                return;
            }

            // Polls every 100 ms until the returned source is cancelled. If it is never cancelled,
            // this task never completes.
            while (!cancellation.IsCancellationRequested)
            {
                await Task.Delay(100);
            }
        }
    }
}
