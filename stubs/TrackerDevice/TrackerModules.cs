// Stands in for the tracker device (no device can be had here): the modules it reports in
// MODULES_RESP, which make the program's settings tree. A record is a uint16 length (header
// included), a uint32 module id, a uint16 version, then parameters (byte value length, uint16
// parameter id, value); the list ends with a record of id 0xFFFFFFFF. The ids are those of the
// program's module list (agst_modules.json); the parameter ids are HardModuleParamType's.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace TrackerDevice
{
    internal static class TrackerModules
    {
        private const ushort ClassArray = 1;
        private const ushort ClassList = 2;
        private const ushort Nmb = 6;
        private const ushort Send = 8;
        private const ushort Receive = 9;
        private const ushort Fix = 10;
        private const ushort DataCount = 11;
        private const ushort CList = 4;
        private const ushort CanComIn = 19;
        private const ushort ModuleIdCount = 21;
        private const ushort ServersCount = 30;
        private const ushort UmAnalog = 35;
        private const ushort KInpOutCount = 36;
        private const ushort KDevVer = 37;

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
            new Module(7, 7, (ClassArray, 3), (ServersCount, 3)), // servers: three (the status bar's count)
            new Module(8, 5),                                   // records
            new Module(12, SecureVersion()),                    // secure (the author a written profile carries)
            new Module(9, 6),                                   // economy
            new Module(58, 1),                                  // ecoevents (economy's events)
            new Module(10, 3, (Send, 4), (Receive, 4)),         // events: four sent, four received
            new Module(29, 1),                                  // adaptive (its parameter lists serve the events page)
            // discrete_inputs: three; the page takes kDevVer as the count and kInpOutCount as the mask
            // of the inputs' numbers (CreateAndFillSupportedInputs)
            new Module(4, 2, (Fix, 3), (KDevVer, 3), (KInpOutCount, 7)),
            new Module(5, 2, (Fix, 2)),                         // discrete_outputs: two
            // analog_input: two; its list names no count parameter, so the count goes under id 0 (read
            // also as the second-set flag: the page shows three rows)
            new Module(6, 1, (0, 2)),
            new Module(20, 3, (ModuleIdCount, 4), (UmAnalog, 4)), // universal_inputs: four
            new Module(39, 4, (Nmb, 8)),                        // modbus_params: eight slots
            new Module(43, 1, (ModuleIdCount, 2)),              // can: two
            new Module(63, 1),                                  // file_manager
            new Module(73, 1),                                  // allcontrol
            new Module(74, 1),                                  // chat
            new Module(14, 1),                                  // voice
            new Module(15, 2, (DataCount, 1)),                  // rs232: one port (version 2: IGLA sensors)
            new Module(16, 2, (Nmb, 1)),                        // rs485: one bus (version 2: the bus grid)
            new Module(22, 1),                                  // wifi
            new Module(23, 1),                                  // ntptime
            new Module(24, 2),                                  // tacho (version 2: TACHOSTATE)
            new Module(64, 1, (CList, 4)),                      // can_filters: four
            new Module(65, 1, (ModuleIdCount, 4)),              // can_discr_params: four
            new Module(66, 1, (CList, 4)),                      // can_level_params: four
            new Module(67, 1, (CanComIn, 4)),                   // can_long_params: four
            new Module(68, 1, (CList, 4)),                      // can_generic_params: four
            new Module(69, 1),                                  // can_service
            new Module(70, 1),                                  // canerror
            // canreq: its list names no count parameter, so the count (4) goes under id 0; the program
            // reads that id also as its second-set flag and shows five rows
            new Module(71, 1, (0, 4))
        };

        private static readonly Module[] Loader =
        {
            new Module(50, 1)                                   // MODULE_BOOT
        };

        /// <summary>
        /// The security module's version: GSMCONF_SIM_SECURE, default 1; from 2 on the program offers
        /// the factory reset.
        /// </summary>
        private static ushort SecureVersion()
        {
            return ushort.TryParse(Environment.GetEnvironmentVariable("GSMCONF_SIM_SECURE"), out var version) ? version : (ushort)1;
        }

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

        /// <summary>
        /// The record of one of the application's modules (also the profile of the
        /// remote-configuration server stand-in's devices, which links this file).
        /// </summary>
        public static byte[] Record(uint id)
        {
            Module m = Application.Single(a => a.id == id);
            return Record(m.id, m.version, m.parameters);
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
