// Stands in for the USB firmware loader (usbfwloader.exe), the outside program that GSMConf unpacks
// into its DevsUpdates folder and starts to flash a tracker that runs its boot loader (FwUpdater):
//   usbfwloader "<firmware file .eraw>" "-autowrite" "-disableftdi" "-autoclose" "-startapp"
// The tracker here is the simulated one (stubs/TrackerDevice), which runs inside GSMConf's process;
// the two meet in the device's folder: while in its boot loader the device keeps the file
// "bootloader" there (its content: the bridge it is on, ag or ftdi). The loader checks the firmware
// file, writes its version (firmware.txt) and image (firmware.bin) into that folder and, with
// -startapp, removes "bootloader", which makes the device start the new firmware. It has no window:
// it always writes at once and ends (-autowrite, -autoclose). -disableftdi leaves devices on the
// FTDI bridge out. Exit code 1: written; 0: not (no or a damaged firmware file, no device in its
// boot loader within 10 s).
// Device folders, as the simulator places them: GSMCONF_SIM_DIR when set, else each folder under
// <temp>/gsmconf-sim.
using System;
using System.IO;
using System.Linq;
using System.Threading;

namespace UsbFwLoader
{
    internal static class Program
    {
        private const string LoaderMarker = "bootloader";
        private const int WaitDeviceMs = 10000;

        private static int Main(string[] args)
        {
            var file = args.FirstOrDefault(a => !a.StartsWith("-"));
            var options = args.Where(a => a.StartsWith("-")).Select(a => a.ToLowerInvariant()).ToList();
            if (file == null || !File.Exists(file))
            {
                Console.Error.WriteLine("usbfwloader: no firmware file " + file);
                return 0;
            }

            var image = Firmware.Read(File.ReadAllBytes(file));
            if (image == null)
            {
                Console.Error.WriteLine("usbfwloader: not a firmware file: " + file);
                return 0;
            }

            var device = WaitDevice(options.Contains("-disableftdi"));
            if (device == null)
            {
                Console.Error.WriteLine("usbfwloader: no device in its boot loader");
                return 0;
            }

            Console.WriteLine("usbfwloader: writing " + image.version + " (" + image.data.Length + " bytes) to " + device);
            File.WriteAllBytes(Path.Combine(device, "firmware.bin"), image.data);
            File.WriteAllText(Path.Combine(device, "firmware.txt"), image.version);
            if (options.Contains("-startapp"))
                File.Delete(Path.Combine(device, LoaderMarker));
            Console.WriteLine("usbfwloader: done");
            return 1;
        }

        /// <summary>
        /// The folder of the first device found in its boot loader, waiting for one a while (it
        /// may still be restarting into it); null when none comes.
        /// </summary>
        private static string WaitDevice(bool disableFtdi)
        {
            var until = DateTime.UtcNow.AddMilliseconds(WaitDeviceMs);
            while (true)
            {
                foreach (var folder in DeviceFolders())
                {
                    var marker = Path.Combine(folder, LoaderMarker);
                    if (File.Exists(marker) && !(disableFtdi && File.ReadAllText(marker).Trim() == "ftdi"))
                        return folder;
                }
                if (DateTime.UtcNow >= until)
                    return null;
                Thread.Sleep(200);
            }
        }

        private static string[] DeviceFolders()
        {
            var dir = Environment.GetEnvironmentVariable("GSMCONF_SIM_DIR");
            if (!string.IsNullOrWhiteSpace(dir))
                return new[] { dir.Trim() };
            var root = Path.Combine(Path.GetTempPath(), "gsmconf-sim");
            return Directory.Exists(root) ? Directory.GetDirectories(root) : new string[0];
        }
    }
}
