using System;

namespace GSMConf.Domain.Device
{
    /// <summary>
    /// One parameter of a module record the device reports.
    /// </summary>
    public class HardModuleParam
    {
        public HardModuleParamType type;

        public byte[] rawValue;

        /// <summary>
        /// One, two or four bytes are an unsigned number in the record's byte order; other lengths
        /// are text.
        /// </summary>
        public string GetValue()
        {
            if (rawValue == null)
                return "";
            switch (rawValue.Length)
            {
                case 1:
                    return rawValue[0].ToString();
                case 2:
                    return BitConverter.ToUInt16(rawValue, 0).ToString();
                case 4:
                    return BitConverter.ToUInt32(rawValue, 0).ToString();
                default:
                    return EncodingDevice.Base.GetString(rawValue);
            }
        }
    }
}
