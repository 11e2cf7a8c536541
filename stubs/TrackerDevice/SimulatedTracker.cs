// Stands in for the tracker device (no device can be had here): one simulated tracker attached to
// the USB bridge stand-ins (LowLevelAPI.USBAGAPI, or LowLevelAPI.FTDI when asked). It takes the
// AGTP frames the program writes and answers them in the program's protocol (AgtpFrame.cs):
// device info and module list, settings commands (SimulatedTracker.Commands.cs), reading and
// writing files of its flash. Which device it is comes from environment variables:
//   GSMCONF_SIM_DEVICE    ag (default): attached through USBAGAPI; ftdi: through FTDI; 0: none
//   GSMCONF_SIM_SERIAL    USB serial number (default 2400001)
//   GSMCONF_SIM_CLASS     device class, the firmware name before '-' (default COM_12HZ)
//   GSMCONF_SIM_FIRMWARE  firmware version number (default 13.30)
//   GSMCONF_SIM_LOCKED    hex mask of locked functions GLOCK reports (default 0)
//   GSMCONF_SIM_SECURE    version of its security module (default 1; from 2 on it offers the
//                         factory reset)
//   GSMCONF_SIM_DIR       folder of its settings, clock, flash and records
//                         (default <temp>/gsmconf-sim/<serial>)
// In its boot loader the device is flashed by the USB loader stand-in (stubs/UsbFwLoader), another
// process: they meet in that folder (bootloader, firmware.txt, firmware.bin; see LoaderMarker).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace TrackerDevice
{
    public partial class SimulatedTracker
    {
        public const uint VendorId = 0x1209;
        public const uint ProductId = 0x0001;

        /// <summary>
        /// Name the firmware reports while the boot loader runs.
        /// </summary>
        private const string LoaderVersion = "ATBL";

        /// <summary>
        /// File in its folder while the boot loader runs (content: its bridge, ag or ftdi); the
        /// USB loader finds the device by it and removes it to start the application.
        /// </summary>
        private const string LoaderMarker = "bootloader";

        /// <summary>
        /// The version of the firmware the USB loader wrote (beside it firmware.bin, the image).
        /// </summary>
        private const string FlashedVersionFile = "firmware.txt";

        private const int RebootMs = 3000;
        private const int MaxPieceData = 1024 - 7;

        private static readonly Lazy<SimulatedTracker> instance = new Lazy<SimulatedTracker>(Create);

        private readonly object sync = new object();
        private readonly string deviceClass;
        private readonly string madeFirmware;
        private readonly string folder;
        private readonly string bridge;
        private string firmware;
        private readonly uint lockedFunctions;
        private readonly string clockPath;
        private readonly TrackerSettings settings;
        private readonly TrackerFlash flash;
        private readonly TrackerRecords records;
        private readonly Dictionary<int, int> handles = new Dictionary<int, int>();
        private readonly Dictionary<byte, Upload> uploads = new Dictionary<byte, Upload>();
        private readonly Queue<byte[]> output = new Queue<byte[]>();

        private AgtpReader reader = new AgtpReader();
        private byte[] partial;
        private long clockOffset;
        private int generation;
        private int nextHandle;
        private ushort uid;
        private byte nextUpload;
        private bool inLoader;
        private bool? rebootInto;
        private DateTime rebootDue;
        private DateTime rebootUntil;

        private class Upload
        {
            public string path;
            public int size;
            public ushort crc;
            public MemoryStream data = new MemoryStream();
        }

        public string Serial { get; }

        private SimulatedTracker(string serial, string deviceClass, string version, uint locked, string folder)
        {
            Serial = serial;
            this.deviceClass = deviceClass;
            madeFirmware = deviceClass + "-" + version;
            this.folder = folder;
            bridge = (Environment.GetEnvironmentVariable("GSMCONF_SIM_DEVICE") ?? "").Trim().ToLowerInvariant() == "ftdi" ? "ftdi" : "ag";
            lockedFunctions = locked;
            clockPath = Path.Combine(folder, "clock.txt");
            if (File.Exists(clockPath))
                long.TryParse(File.ReadAllText(clockPath).Trim(), out clockOffset);

            var isNew = !Directory.Exists(folder);
            settings = new TrackerSettings(Path.Combine(folder, "settings.txt"));
            flash = new TrackerFlash(Path.Combine(folder, "flash"));
            records = new TrackerRecords(Path.Combine(folder, "records.bin"), Now().UtcDateTime);
            if (isNew)
                flash.Write(@"SPI\LOG\TRACK.CSV", Encoding.ASCII.GetBytes(TrackText()));
            // Powered on, it starts its application, not the boot loader.
            File.Delete(Path.Combine(folder, LoaderMarker));
            firmware = Flashed();
            Log("boot " + firmware + " serial " + Serial);
        }

        /// <summary>
        /// The device on the named bridge ("ag" or "ftdi"), or null when none is attached there.
        /// </summary>
        public static SimulatedTracker On(string bridgeName)
        {
            var setting = (Environment.GetEnvironmentVariable("GSMCONF_SIM_DEVICE") ?? "ag").Trim().ToLowerInvariant();
            var wanted = setting == "ftdi" ? "ftdi" : "ag";
            if (setting == "0" || setting == "none" || wanted != bridgeName)
                return null;
            return instance.Value;
        }

        /// <summary>
        /// False while the device restarts: it is then off the bus.
        /// </summary>
        public bool Present
        {
            get
            {
                lock (sync)
                {
                    Tick();
                    return DateTime.UtcNow >= rebootUntil;
                }
            }
        }

        /// <summary>
        /// Opens the device: a handle above zero, or -1 while it restarts.
        /// </summary>
        public int Open()
        {
            lock (sync)
            {
                Tick();
                if (DateTime.UtcNow < rebootUntil)
                    return -1;
                handles[++nextHandle] = generation;
                return nextHandle;
            }
        }

        public void Close(int handle)
        {
            lock (sync)
                handles.Remove(handle);
        }

        /// <summary>
        /// Takes bytes from the program; -1 when the handle is not open on the running device.
        /// </summary>
        public int Write(int handle, byte[] data)
        {
            lock (sync)
            {
                Tick();
                if (!IsValid(handle))
                    return -1;
                reader.Push(data);
                foreach (var frame in reader.TakeFrames())
                    Answer(frame);
                foreach (var text in reader.TakeTextCommands())
                    if (text == "START_BOOT_LOADER;")
                        ScheduleReboot(true, false);
                Tick();
                return data.Length;
            }
        }

        /// <summary>
        /// Up to max bytes of the next frame waiting for the program (one frame per read, so an ACK
        /// and the data that follows it arrive in separate reads); empty when none waits, null
        /// when the handle is not open on the running device.
        /// </summary>
        public byte[] Read(int handle, int max)
        {
            lock (sync)
            {
                Tick();
                if (!IsValid(handle))
                    return null;
                if (partial == null && output.Count > 0)
                    partial = output.Dequeue();
                if (partial == null || max <= 0)
                    return new byte[0];

                var bytes = partial.Take(max).ToArray();
                partial = bytes.Length < partial.Length ? partial.Skip(bytes.Length).ToArray() : null;
                if (partial == null && output.Count == 0 && rebootInto.HasValue)
                    rebootDue = DateTime.UtcNow;
                return bytes;
            }
        }

        private static SimulatedTracker Create()
        {
            string Env(string name, string fallback)
            {
                var value = Environment.GetEnvironmentVariable(name);
                return string.IsNullOrWhiteSpace(value) ? fallback : value.Trim();
            }

            var serial = Env("GSMCONF_SIM_SERIAL", "2400001");
            uint.TryParse(Env("GSMCONF_SIM_LOCKED", "0"), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out var locked);
            return new SimulatedTracker(serial, Env("GSMCONF_SIM_CLASS", "COM_12HZ"),
                Env("GSMCONF_SIM_FIRMWARE", "13.30"), locked,
                Env("GSMCONF_SIM_DIR", Path.Combine(Path.GetTempPath(), "gsmconf-sim", serial)));
        }

        private bool IsValid(int handle)
        {
            return DateTime.UtcNow >= rebootUntil && handles.TryGetValue(handle, out var opened) && opened == generation;
        }

        /// <summary>
        /// A restart asked for begins once its reply has been read (or soon after, if it never
        /// is): the device leaves the bus, its handles die, and it comes back after RebootMs.
        /// </summary>
        private void ScheduleReboot(bool intoLoader, bool afterReply)
        {
            rebootInto = intoLoader;
            rebootDue = afterReply ? DateTime.UtcNow.AddMilliseconds(500) : DateTime.UtcNow;
        }

        private void Tick()
        {
            var now = DateTime.UtcNow;
            // The USB loader removed the marker: it asks the boot loader to start the application.
            if (inLoader && !rebootInto.HasValue && !File.Exists(Path.Combine(folder, LoaderMarker)))
                ScheduleReboot(false, false);
            if (rebootInto.HasValue && now >= rebootDue)
            {
                inLoader = rebootInto.Value;
                if (inLoader)
                    File.WriteAllText(Path.Combine(folder, LoaderMarker), bridge);
                else
                {
                    File.Delete(Path.Combine(folder, LoaderMarker));
                    firmware = Flashed();
                }
                rebootInto = null;
                generation++;
                rebootUntil = rebootDue.AddMilliseconds(RebootMs);
                output.Clear();
                partial = null;
                uploads.Clear();
                reader = new AgtpReader();
                settings.Save();
                Log(inLoader ? "boot loader " + LoaderVersion : "boot " + firmware + " serial " + Serial);
            }
        }

        /// <summary>
        /// The firmware it runs: the one the USB loader wrote last (firmware.txt: the firmware
        /// file's version, e.g. COM_-13.31), else the one it was made with. A firmware of its family
        /// (its class starts with the firmware's name before '-') keeps its class with the
        /// firmware's version number: COM_-13.31 makes a COM_12HZ report COM_12HZ-13.31.
        /// </summary>
        private string Flashed()
        {
            var path = Path.Combine(folder, FlashedVersionFile);
            var written = File.Exists(path) ? File.ReadAllText(path).Trim() : "";
            var dash = written.IndexOf('-');
            if (written.Length == 0)
                return madeFirmware;
            if (dash > 0 && deviceClass.StartsWith(written.Substring(0, dash), StringComparison.OrdinalIgnoreCase))
                return deviceClass + written.Substring(dash);
            return written;
        }

        private void Answer(List<Packet> frame)
        {
            var replies = new List<Packet>();
            var following = new List<List<Packet>>();
            foreach (var p in frame)
            {
                switch (p.type)
                {
                    case PacketType.COMMAND_REQ:
                        replies.Add(CommandReply(p));
                        break;
                    case PacketType.INFO_REQ:
                        replies.AddRange(Info(p));
                        break;
                    case PacketType.DIRECTORY_REQ:
                        var dir = Encoding.Unicode.GetString(p.body);
                        var exists = !inLoader && flash.IsDirectory(dir);
                        replies.Add(Ack(p, exists ? ResponseCode.NO_ERRORS : ResponseCode.NOT_EXISTS));
                        following.Add(Listing(exists ? dir : null));
                        break;
                    case PacketType.FILE_OPEN_RESP:
                        var piece = FilePiece(p.body);
                        replies.Add(Ack(p, piece != null ? ResponseCode.NO_ERRORS : ResponseCode.NOT_EXISTS));
                        if (piece != null)
                            following.Add(new List<Packet> { piece });
                        break;
                    case PacketType.FILE_OPEN_REQ:
                        replies.Add(OpenUpload(p));
                        break;
                    case PacketType.FILE_PIECE_DATA_REQ:
                        replies.Add(TakePiece(p));
                        break;
                    default:
                        replies.Add(Ack(p, ResponseCode.PARM_ERROR));
                        break;
                }
            }

            foreach (var f in Agtp.Frames(replies))
                output.Enqueue(f);
            foreach (var packets in following)
                foreach (var f in Agtp.Frames(packets))
                    output.Enqueue(f);
        }

        private Packet Out(PacketType type, byte[] body)
        {
            return new Packet { type = type, uid = ++uid, body = body };
        }

        private Packet Ack(Packet request, ResponseCode code)
        {
            var body = new byte[3];
            BitConverter.GetBytes(request.uid).CopyTo(body, 0);
            body[2] = (byte)code;
            return Out(PacketType.ACK, body);
        }

        /// <summary>
        /// INFO_REQ 24: INFO_RESP (info id, largest frame taken, firmware version); 37: the module
        /// list.
        /// </summary>
        private IEnumerable<Packet> Info(Packet request)
        {
            var id = request.body.Length >= 4 ? BitConverter.ToInt32(request.body, 0) : -1;
            if (id == 24)
            {
                var body = new byte[256];
                BitConverter.GetBytes(24).CopyTo(body, 0);
                BitConverter.GetBytes(Agtp.MaxFrameSize).CopyTo(body, 4);
                var version = Encoding.ASCII.GetBytes(inLoader ? LoaderVersion : firmware);
                Array.Copy(version, 0, body, 8, Math.Min(16, version.Length));
                return new[] { Out(PacketType.INFO_RESP, body) };
            }
            if (id == 37)
                return TrackerModules.Bodies(inLoader, 512).Select(b => Out(PacketType.MODULES_RESP, b)).ToList();
            return new[] { Ack(request, ResponseCode.PARM_ERROR) };
        }

        /// <summary>
        /// One FILE_OPEN_REQ a file below the folder (empty files are left out, as size 0 ends the
        /// listing), then the end of the listing.
        /// </summary>
        private List<Packet> Listing(string dir)
        {
            var packets = new List<Packet>();
            if (dir != null)
            {
                foreach (var path in flash.List(dir))
                {
                    var data = flash.Read(path);
                    if (data != null && data.Length > 0)
                        packets.Add(Out(PacketType.FILE_OPEN_REQ, FileHeader(data.Length, Agtp.Crc16(data, 0, data.Length), path)));
                }
            }
            packets.Add(Out(PacketType.FILE_OPEN_REQ, FileHeader(0, 0, "")));
            return packets;
        }

        private static byte[] FileHeader(int size, ushort crc, string path)
        {
            var name = Encoding.Unicode.GetBytes(path);
            var body = new byte[10 + name.Length];
            BitConverter.GetBytes(size).CopyTo(body, 0);
            BitConverter.GetBytes(crc).CopyTo(body, 4);
            BitConverter.GetBytes((ushort)name.Length).CopyTo(body, 8);
            name.CopyTo(body, 10);
            return body;
        }

        /// <summary>
        /// FILE_OPEN_RESP asks for the piece of a listed file from an offset (uint16 UID of the
        /// listing entry, 2 bytes, int32 offset, byte handle, uint16 CRC, uint16 name length,
        /// name); the device sends it as FILE_PIECE_DATA_REQ (byte handle, int32 offset, uint16
        /// length, data).
        /// </summary>
        private Packet FilePiece(byte[] request)
        {
            if (inLoader || request.Length < 13)
                return null;
            var offset = BitConverter.ToInt32(request, 4);
            int nameLength = BitConverter.ToUInt16(request, 11);
            if (13 + nameLength > request.Length)
                return null;
            var data = flash.Read(Encoding.Unicode.GetString(request, 13, nameLength));
            if (data == null || offset < 0 || offset >= data.Length)
                return null;

            var length = Math.Min(MaxPieceData, data.Length - offset);
            var body = new byte[7 + length];
            body[0] = request[8];
            BitConverter.GetBytes(offset).CopyTo(body, 1);
            BitConverter.GetBytes((ushort)length).CopyTo(body, 5);
            Array.Copy(data, offset, body, 7, length);
            return Out(PacketType.FILE_PIECE_DATA_REQ, body);
        }

        /// <summary>
        /// FILE_OPEN_REQ (int32 size, uint16 CRC, uint16, uint16 name length, name): the device
        /// answers FILE_OPEN_RESP (UID of the request, code, 0, int32 bytes of the file already
        /// there, byte handle for the pieces, uint16 CRC of the file it holds under that name, 0
        /// when none).
        /// </summary>
        private Packet OpenUpload(Packet request)
        {
            var body = request.body;
            var code = ResponseCode.PARM_ERROR;
            var upload = new Upload();
            ushort held = 0;
            byte handle = 0;
            if (inLoader)
                code = ResponseCode.BAD_CONDITION;
            else if (body.Length >= 10 && 10 + BitConverter.ToUInt16(body, 8) <= body.Length)
            {
                upload.size = BitConverter.ToInt32(body, 0);
                upload.crc = BitConverter.ToUInt16(body, 4);
                upload.path = TrackerFlash.Normalize(Encoding.Unicode.GetString(body, 10, BitConverter.ToUInt16(body, 8)));
                var existing = flash.Read(upload.path);
                if (existing != null)
                    held = Agtp.Crc16(existing, 0, existing.Length);
                handle = ++nextUpload;
                uploads[handle] = upload;
                code = ResponseCode.NO_ERRORS;
            }

            var reply = new byte[11];
            BitConverter.GetBytes(request.uid).CopyTo(reply, 0);
            reply[2] = (byte)code;
            reply[8] = handle;
            BitConverter.GetBytes(held).CopyTo(reply, 9);
            return Out(PacketType.FILE_OPEN_RESP, reply);
        }

        /// <summary>
        /// A piece of a file being sent: taken when it starts where the file ends so far. The
        /// answer (FILE_PIECE_DATA_RESP: UID of the piece, code, 0, int32 bytes held) tells where
        /// the next piece starts; a whole file goes to the flash when its CRC matches, else the
        /// code stops the sending.
        /// </summary>
        private Packet TakePiece(Packet request)
        {
            var piece = request.body;
            var code = ResponseCode.NO_ERRORS;
            var held = 0;
            if (piece.Length < 7 || !uploads.TryGetValue(piece[0], out var upload))
                code = ResponseCode.NOT_EXISTS;
            else
            {
                var offset = BitConverter.ToInt32(piece, 1);
                int length = BitConverter.ToUInt16(piece, 5);
                if (offset == upload.data.Length && 7 + length <= piece.Length && offset + length <= upload.size)
                    upload.data.Write(piece, 7, length);
                held = (int)upload.data.Length;

                if (held == upload.size)
                {
                    uploads.Remove(piece[0]);
                    var data = upload.data.ToArray();
                    if (Agtp.Crc16(data, 0, data.Length) == upload.crc)
                    {
                        flash.Write(upload.path, data);
                        Log("file received " + upload.path);
                    }
                    else
                        code = ResponseCode.PARM_ERROR;
                }
            }

            var reply = new byte[8];
            BitConverter.GetBytes(request.uid).CopyTo(reply, 0);
            reply[2] = (byte)code;
            BitConverter.GetBytes(held).CopyTo(reply, 4);
            return Out(PacketType.FILE_PIECE_DATA_RESP, reply);
        }

        private DateTimeOffset Now()
        {
            return DateTimeOffset.UtcNow.AddSeconds(clockOffset);
        }

        private void SetClock(long unixSeconds)
        {
            clockOffset = unixSeconds - DateTimeOffset.UtcNow.ToUnixTimeSeconds();
            File.WriteAllText(clockPath, clockOffset.ToString(CultureInfo.InvariantCulture));
            Log("clock set");
        }

        private void Log(string line)
        {
            flash.Append(@"SPI\LOG\SYSTEM.LOG", Now().UtcDateTime.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + " " + line);
        }

        private string TrackText()
        {
            var text = new StringBuilder("time,latitude,longitude,speed,course\r\n");
            for (int i = 0; i < records.Count; i++)
            {
                var r = records.Record(i);
                text.AppendFormat(CultureInfo.InvariantCulture, "{0:yyyy-MM-dd HH:mm:ss},{1:F6},{2:F6},{3:F1},{4}\r\n",
                    DateTimeOffset.FromUnixTimeSeconds(r.time).UtcDateTime, r.lat, r.lon, r.speed, r.course);
            }
            return text.ToString();
        }
    }
}
