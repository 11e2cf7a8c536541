using System;
using System.Collections.Generic;
using System.Linq;

namespace GSMConf.Domain.ComPort
{
    public static class ComPortPropertiesExpression
    {
        /// <summary>
        /// The port of a USB CDC device: the last one whose description names a USB serial or CDC
        /// device, null when no description does.
        /// </summary>
        public static ComPortProperties FindAGUSBCDC(List<ComPortProperties> ports)
        {
            return ports?.LastOrDefault(p =>
                p.Description.IndexOf("CDC", StringComparison.OrdinalIgnoreCase) >= 0
                || p.Description.IndexOf("USB Serial", StringComparison.OrdinalIgnoreCase) >= 0);
        }
    }
}
