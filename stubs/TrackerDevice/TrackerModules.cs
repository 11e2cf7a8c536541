// Stands in for the tracker device (no device can be had here): the modules it reports in
// MODULES_RESP, which make the program's settings tree. A record is a uint16 length (header
// included), a uint32 module id, a uint16 version, then parameters (byte value length, uint16
// parameter id, value); the list ends with a record of id 0xFFFFFFFF. The ids are those of the
// program's module list (agst_modules.json); the parameter ids are HardModuleParamType's.
using System;
using System.Collections.Generic;
using System.IO;

namespace TrackerDevice
{
    internal static class TrackerModules
    {
        private const ushort ClassArray = 1;
        private const ushort ClassList = 2;

        private class Module
        {
            public uint id;
            public ushort version;
            public (ushort id, byte value)[] parameters;

            public Module(uint id, ushort version, params (ushort, byte)[] parameters)
            {
                this.id = id;
                this.version = version;
                this.parameters = parameters;
            }
        }

        private static readonly Module[] Application =
        {
            new Module(1, 12),                                  // navigation
            new Module(2, 10, (ClassArray, 2), (ClassList, 0)), // gsm: one modem with two SIM cards
            new Module(7, 7, (ClassArray, 3)),                  // servers: three
            new Module(8, 5),                                   // records
            new Module(63, 1),                                  // file_manager
            new Module(73, 1)                                   // allcontrol: the manual-commands node opens its page
        };

        private static readonly Module[] Loader =
        {
            new Module(50, 1)                                   // MODULE_BOOT
        };

        /// <summary>
        /// MODULES_RESP bodies: whole records, at most maxBody bytes each.
        /// </summary>
        public static List<byte[]> Bodies(bool inLoader, int maxBody)
        {
            var records = new List<byte[]>();
            foreach (var m in inLoader ? Loader : Application)
                records.Add(Record(m.id, m.version, m.parameters));
            records.Add(Record(0xFFFFFFFF, 0, new (ushort, byte)[0]));

            var bodies = new List<byte[]>();
            var body = new MemoryStream();
            foreach (var r in records)
            {
                if (body.Length > 0 && body.Length + r.Length > maxBody)
                {
                    bodies.Add(body.ToArray());
                    body = new MemoryStream();
                }
                body.Write(r, 0, r.Length);
            }
            bodies.Add(body.ToArray());
            return bodies;
        }

        private static byte[] Record(uint id, ushort version, (ushort id, byte value)[] parameters)
        {
            var record = new MemoryStream();
            record.Write(new byte[2], 0, 2);
            record.Write(BitConverter.GetBytes(id), 0, 4);
            record.Write(BitConverter.GetBytes(version), 0, 2);
            foreach (var p in parameters)
            {
                record.WriteByte(1);
                record.Write(BitConverter.GetBytes(p.id), 0, 2);
                record.WriteByte(p.value);
            }
            var bytes = record.ToArray();
            BitConverter.GetBytes((ushort)bytes.Length).CopyTo(bytes, 0);
            return bytes;
        }
    }
}
