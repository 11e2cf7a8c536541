using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Management;

namespace GSMConf.Domain.ComPort
{
    /// <summary>
    /// Список COM-портов системы
    /// </summary>
    public static class ReaderComProperties
    {
        public static List<ComPortProperties> GetComsPortProperties()
        {
            var descriptions = GetDescriptions();
            // Duplicates are dropped. Ordering by length and then by name puts COM2 before COM10.
            return SerialPort.GetPortNames()
                .Distinct()
                .OrderBy(name => name.Length)
                .ThenBy(name => name)
                .Select(name => new ComPortProperties
                {
                    PortName = name,
                    Description = descriptions.FirstOrDefault(d => d.Contains("(" + name + ")")) ?? ""
                })
                .ToList();
        }

        /// <summary>
        /// Plug-and-play captions such as "USB Serial Device (COM5)". Only Windows has them.
        /// </summary>
        private static List<string> GetDescriptions()
        {
            // Other platforms get no captions, so every Description is "".
            if (Environment.OSVersion.Platform != PlatformID.Win32NT)
                return new List<string>();

            using (var searcher = new ManagementObjectSearcher("SELECT Caption FROM Win32_PnPEntity WHERE Caption LIKE '%(COM%'"))
            {
                return searcher.Get().Cast<ManagementBaseObject>().Select(o => o["Caption"]?.ToString() ?? "").ToList();
            }
        }
    }
}
