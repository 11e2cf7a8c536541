/*
 * Base class for the device config classes in this namespace. It adds an event raised with command
 * entries after a read, a reader for a property's DefaultValueAttribute, a parser for "flag,value"
 * control replies, and the decoration that turns a command name into a Get request. It also
 * carries static and instance helpers that convert between hex, binary bit strings and
 * comma-joined lists.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using GSMConf.Domain;
using Microsoft.Extensions.Logging;
using Device = GSMConf.Domain.Device;

namespace GSMConf.Configs.AGST
{
    public class AgstBaseConfig : BaseConfig
    {
        protected ILogger log;

        public delegate void ConfigReadHandle(IEnumerable<Device.CommandEntry> commands);
        public event ConfigReadHandle ConfigReaded;
        /// <summary>
        /// Raises ConfigReaded only when there are subscribers.
        /// </summary>
        public void InvokeConfigReaded(IEnumerable<Device.CommandEntry> commands)
        {
            ConfigReaded?.Invoke(commands);
        }

        public LueDataType<int>[] ListParam;
        public List<int> supportedParams = new List<int>();
        public AgstBaseConfig(ILogger logger) : base(logger)
        {
            log = logger;
        }

        /// <summary>
        /// The type parameter named Type is chosen by the caller and shadows System.Type here; for
        /// example GetDefaultFromAttribute&lt;int&gt;(cfg, "period") on the analog inputs config
        /// returns 3600.
        /// </summary>
        public Type GetDefaultFromAttribute<Type>(object p,string property)
        {
            return (Type)((DefaultValueAttribute)TypeDescriptor.GetProperties(p)[property].Attributes[typeof(DefaultValueAttribute)]).Value;
        }

        /// <summary>
        /// Only a reply that splits into exactly two comma parts is used, and it returns true only
        /// when the first part is "1". Trailing zeros after a decimal point are trimmed but one
        /// digit is kept: "1,12.500" sets val to "12.5" and returns true, and "0,3.000" sets "3.0"
        /// and returns false. Any other reply leaves val untouched.
        /// </summary>
        public static bool ParseControlReply(string reply, ref string val)
        {
            if (reply == null)
                return false;
            string[] parts = reply.Split(',');
            if (parts.Length == 2)
            {
                if (parts[1].Contains('.'))
                {
                    string trimed = parts[1].TrimEnd('0');
                    if (trimed.LastOrDefault() == '.')
                    {
                        trimed += '0';
                    }
                    val = trimed;
                }
                else
                {
                    val = parts[1];
                }
                return parts[0] == "1";
            }
            return false;
        }

        protected override string DecorateGetCommand(string command)
        {
            // "PERIODANALOG" becomes "GPERIODANALOG;".
            return 'G' + command + ';';
        }

        /// <summary>
        /// Parses a hex string and returns its binary digits least-significant first, so index 0 is
        /// bit 0: "6" gives binary "110", returned as '0','1','1'. The array has no padding, so its
        /// length depends on the highest set bit.
        /// </summary>
        public static char[] GetBinaryFromBitField(string vl)
        {
            return new string(Convert.ToString(Convert.ToUInt32(vl, 16), 2).Reverse().ToArray()).ToArray();
        }
        /// <summary>
        /// Appends ch, putting split before it unless str is empty.
        /// </summary>
        public string PushString(string str, string ch, string split = ",")
        {
            if (str == "") { str = ch; }
            else { str += split + ch; }
            return str;
        }
        /// <summary>
        /// Left-pads the bit string to a whole number of bytes and emits two hex digits per byte:
        /// "101" becomes "00000101" and gives "05", and nine ones become sixteen bits and give
        /// "01FF". Null or empty input is returned as is.
        /// </summary>
        public static string BinaryStringToHexString(string binary)
        {
            if (string.IsNullOrEmpty(binary))
                return binary;

            var result = new System.Text.StringBuilder(binary.Length / 8 + 1);

            if (binary.Length % 8 != 0) binary = binary.PadLeft((binary.Length / 8 + 1) * 8, '0');
            {
                for (int j = 0; j < binary.Length; j += 8)
                {
                    string sixBit = binary.Substring(j, 8);
                    result.AppendFormat("{0:X2}", Convert.ToByte(sixBit, 2));
                }
            }

            return result.ToString();
        }
    }

    
}
