// Stands in for the tracker device (no device can be had here): the text commands of COMMAND_REQ
// (cp1251). "GNAME;" reads a setting ("NAME=value;"), "NAME=value;" stores it (the command comes
// back), a name the device does not know is answered NOT_EXISTS. Some commands are worked out by
// the device itself: the clock, restart and boot loader, saving, locks and keys, the record
// memory and the flash files. A reply of binary data follows "NAME=".
using System;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace TrackerDevice
{
    public partial class SimulatedTracker
    {
        private static readonly Encoding Text = Encoding.GetEncoding(1251);

        private Packet CommandReply(Packet request)
        {
            var (code, reply) = Run(Text.GetString(request.body));
            var body = new byte[3 + reply.Length];
            BitConverter.GetBytes(request.uid).CopyTo(body, 0);
            body[2] = (byte)code;
            reply.CopyTo(body, 3);
            return Out(PacketType.COMMAND_RESP, body);
        }

        private (ResponseCode, byte[]) Run(string command)
        {
            var text = command.Trim('\r', '\n', ' ', '\0');
            var body = text.TrimEnd(';');
            var eq = body.IndexOf('=');
            var name = eq < 0 ? body : body.Substring(0, eq);
            var arg = eq < 0 ? null : body.Substring(eq + 1);
            var echo = Text.GetBytes(text);

            if (inLoader)
            {
                if (name != "RESET")
                    return (ResponseCode.NOT_EXISTS, echo);
                ScheduleReboot(false, true);
                return (ResponseCode.NO_ERRORS, echo);
            }

            switch (name)
            {
                case "RESET":
                    ScheduleReboot(false, true);
                    return (ResponseCode.NO_ERRORS, echo);
                case "START_BOOT_LOADER":
                    ScheduleReboot(true, true);
                    return (ResponseCode.NO_ERRORS, echo);
                case "SAVECONF":
                    settings.Save();
                    Log("configuration saved");
                    return (ResponseCode.NO_ERRORS, echo);
                case "GRTCTIMER":
                    return Value("RTCTIMER", Now().ToUnixTimeSeconds().ToString(CultureInfo.InvariantCulture));
                case "status at time":
                    return Value(name, Now().ToUnixTimeSeconds().ToString(CultureInfo.InvariantCulture));
                case "RTCTIMER":
                    if (!long.TryParse(arg, NumberStyles.Integer, CultureInfo.InvariantCulture, out var time))
                        return (ResponseCode.PARM_ERROR, echo);
                    SetClock(time);
                    return (ResponseCode.NO_ERRORS, echo);
                case "GLOCK":
                    return Value("LOCK", lockedFunctions.ToString("X", CultureInfo.InvariantCulture));
                case "UNLOCK":
                    return (Unlock(arg), echo);
                case "MAKEKEY":
                    return Value(name, KeyRequest());
                case "DEKEY":
                    // The answer code comes from the maker's service, and nothing here can check
                    // it: every code is refused.
                    var serial = arg?.Split(',')[0];
                    return (serial == Serial ? ResponseCode.PERMISSION_ERROR : ResponseCode.PARM_ERROR, echo);
                case "GSTORAGESIZE":
                    return Value("STORAGESIZE", flash.StorageSize());
                case "GRECORDSNUM":
                    // All records, the ones each of the three servers still has to get (all were
                    // sent), the most the memory holds.
                    return Value("RECORDSNUM", $"{records.Count},0,0,0,{records.Capacity}");
                case "FL_GET_NUM":
                    var last = (ushort)(records.Pages - 1);
                    return Binary(name, new byte[] { 0, 0, (byte)last, (byte)(last >> 8) });
                case "FL_ERASE":
                    records.Erase();
                    Log("records erased");
                    return (ResponseCode.NO_ERRORS, echo);
                case "READDIR":
                    return ReadDir(arg);
                case "READFILE":
                    return ReadFile(arg);
                case "DEL_FILE":
                    return (flash.Delete(arg) ? ResponseCode.NO_ERRORS : ResponseCode.NOT_EXISTS, echo);
                case "MKFS":
                    if (!flash.Format(arg))
                        return (ResponseCode.NOT_EXISTS, echo);
                    Log("format " + arg);
                    return (ResponseCode.NO_ERRORS, echo);
            }

            if (name.StartsWith("FL_READ_CRC,") && arg == null)
                return ReadRecordPage(name.Substring("FL_READ_CRC,".Length), echo);

            // "q<unix seconds>" sets the clock; the answer is the time the clock then shows.
            if (name.Length > 1 && name[0] == 'q' && arg == null && long.TryParse(name.Substring(1), NumberStyles.None, CultureInfo.InvariantCulture, out var q))
            {
                SetClock(q);
                return Value("q", Now().ToUnixTimeSeconds().ToString(CultureInfo.InvariantCulture));
            }

            if (settings.Has(name))
            {
                if (arg == null)
                    return Value(name, settings.Get(name));
                settings.Set(name, arg);
                return (ResponseCode.NO_ERRORS, echo);
            }

            // A read may carry arguments ("GGSMSTAGE=0,1;"); the stored value is the answer.
            if (name.Length > 1 && name[0] == 'G' && settings.Has(name.Substring(1)))
                return Value(name.Substring(1), settings.Get(name.Substring(1)));

            return (ResponseCode.NOT_EXISTS, echo);
        }

        private static (ResponseCode, byte[]) Value(string name, string value)
        {
            return (ResponseCode.NO_ERRORS, Text.GetBytes(name + "=" + value + ";"));
        }

        private static (ResponseCode, byte[]) Binary(string name, byte[] data)
        {
            return (ResponseCode.NO_ERRORS, Text.GetBytes(name + "=").Concat(data).ToArray());
        }

        /// <summary>
        /// "UNLOCK=NN,password": a function that is not locked needs nothing; a locked one needs
        /// the maker's password for this device, which nothing here can check, so it is refused.
        /// </summary>
        private ResponseCode Unlock(string arg)
        {
            var parts = arg?.Split(',');
            if (parts == null || parts.Length != 2 || !int.TryParse(parts[0], out var function) || function < 1 || function > 32)
                return ResponseCode.PARM_ERROR;
            return (lockedFunctions & (1u << (function - 1))) == 0 ? ResponseCode.NO_ERRORS : ResponseCode.PERMISSION_ERROR;
        }

        /// <summary>
        /// A new request for a password reset key: the serial and a random code.
        /// </summary>
        private string KeyRequest()
        {
            var code = new byte[8];
            using (var random = RandomNumberGenerator.Create())
                random.GetBytes(code);
            return Serial + "-" + string.Concat(code.Select(b => b.ToString("X2", CultureInfo.InvariantCulture)));
        }

        /// <summary>
        /// "FL_READ_CRC,n;": page n of the record memory followed by its CRC-16/MODBUS, low byte
        /// first.
        /// </summary>
        private (ResponseCode, byte[]) ReadRecordPage(string number, byte[] echo)
        {
            if (!int.TryParse(number, NumberStyles.None, CultureInfo.InvariantCulture, out var index) || index >= records.Pages)
                return (ResponseCode.PARM_ERROR, echo);
            var page = records.Page(index);
            var crc = Agtp.Crc16(page, 0, page.Length);
            return Binary("FL_READ_CRC", page.Concat(new[] { (byte)crc, (byte)(crc >> 8) }).ToArray());
        }

        /// <summary>
        /// "READDIR=i,path;": entry i (from 1) of the folder as "size,path" (size zero-padded, "D"
        /// for a folder), "NO FILE," past the last one. The root holds the memories; a memory
        /// folder lists every file below it by its full path.
        /// </summary>
        private (ResponseCode, byte[]) ReadDir(string arg)
        {
            var comma = arg?.IndexOf(',') ?? -1;
            if (comma < 0 || !int.TryParse(arg.Substring(0, comma), out var index))
                return (ResponseCode.PARM_ERROR, Text.GetBytes("READDIR=" + arg + ";"));

            var dir = TrackerFlash.Normalize(arg.Substring(comma + 1));
            var entries = flash.List(dir);
            if (index < 1 || index > entries.Count)
                return Value("READDIR", "NO FILE,");
            var path = entries[index - 1];
            var data = flash.IsDirectory(path) ? null : flash.Read(path);
            return Value("READDIR", (data == null ? "D" : data.Length.ToString("D6", CultureInfo.InvariantCulture)) + "," + path);
        }

        /// <summary>
        /// "READFILE=start,length,path;": "READFILE=length," then the bytes and ';'; an error
        /// names itself before the comma ("ERR...").
        /// </summary>
        private (ResponseCode, byte[]) ReadFile(string arg)
        {
            var parts = arg?.Split(new[] { ',' }, 3);
            if (parts == null || parts.Length != 3 || !int.TryParse(parts[0], out var start) || !int.TryParse(parts[1], out var length))
                return Value("READFILE", "ERR_PARAM,");
            var data = flash.Read(parts[2]);
            if (data == null)
                return Value("READFILE", "ERR_NO_FILE,");
            if (start < 0 || length <= 0 || start >= data.Length)
                return Value("READFILE", "ERR_RANGE,");

            length = Math.Min(length, data.Length - start);
            var reply = Text.GetBytes("READFILE=" + length.ToString(CultureInfo.InvariantCulture) + ",")
                .Concat(data.Skip(start).Take(length))
                .Concat(Text.GetBytes(";"));
            return (ResponseCode.NO_ERRORS, reply.ToArray());
        }
    }
}
