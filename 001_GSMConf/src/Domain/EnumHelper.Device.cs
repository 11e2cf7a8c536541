using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using GSMConf.Devices;

namespace GSMConf.Domain
{
    public static partial class EnumHelper
    {
        /// <summary>
        /// The look-up list of GetLueDataList, less the members this device cannot use: a member
        /// with MinVersion needs the module of that page on the device at that version or later,
        /// and a member with NeedCan needs the device's CAN module.
        /// </summary>
        public static List<LueDataType<TId>> GetLueDataList<TEnum, TId>(IAGDevice agDevice, bool showChMenu = false,
            bool showValue = false, bool isDistinct = true) where TEnum : Enum
        {
            return GetLueDataList<TEnum, TId>(showChMenu, showValue, isDistinct)
                .Where(item => IsOffered(agDevice, (Enum)Enum.ToObject(typeof(TEnum), Convert.ToInt64(item.id))))
                .ToList();
        }

        private static bool IsOffered(IAGDevice agDevice, Enum member)
        {
            var minVersion = GetAttribute<MinVersionAttribute>(member);
            if (minVersion != null && !(agDevice.GetModuleConfig(minVersion.control, true)?.version >= minVersion.version))
            {
                return false;
            }
            return GetAttribute<NeedCanAttribute>(member) == null || agDevice.ContainsModule(CanModuleId);
        }

        /// <summary>The device's CAN module (agst_modules id 43, "can").</summary>
        private const int CanModuleId = 43;
    }
}
