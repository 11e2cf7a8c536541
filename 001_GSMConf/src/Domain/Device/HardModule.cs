using System;
using System.Collections.Generic;
using System.Linq;
using GSMConf.Domain;

namespace GSMConf.Domain.Device
{
    /// <summary>
    /// A module record the device reports: its id (type), version and parameters.
    /// </summary>
    public class HardModule
    {
        /// <summary>
        /// Module ids the program adds itself.
        /// </summary>
        public enum Type
        {
            MODULE_GENERAL_SERVICE = 0,
            MODULE_MOTHER = 3,
            MODULE_BOOT = 50,
            CURRENT_BASE = 51,
            MODULE_CAN_1_PATH = 52,
            MODULE_CAN_2_PATH = 53,
        }

        public int type;

        public short version;

        public List<HardModuleParam> parameters = new List<HardModuleParam>();

        /// <summary>
        /// The record as received, header included.
        /// </summary>
        public byte[] AgtpRowModule;

        /// <summary>
        /// One lookup item per member of the enum.
        /// </summary>
        public static LueDataType<int>[] ParseEnum<T>() where T : Enum
        {
            return EnumHelper.GetLueDataList<T, int>().ToArray();
        }

        /// <summary>
        /// Reads the comma-separated ids of a module's supported-parameter list. Ids the enum
        /// names go to supported, the others to unknown, to be asked from the device.
        /// </summary>
        public static void fillSuppIds<T>(string ids, ICollection<T> supported, Func<int, T> toParam, ref List<int> unknown)
        {
            fillSuppIds(typeof(T), ids, supported, toParam, ref unknown);
        }

        /// <summary>
        /// The same for a list of plain ids (a base config's supportedParams); T is the enum that
        /// names the known ids.
        /// </summary>
        public static void fillSuppIds<T>(string ids, ICollection<int> supported, Func<int, int> toParam, ref List<int> unknown)
        {
            fillSuppIds(typeof(T), ids, supported, toParam, ref unknown);
        }

        private static void fillSuppIds<TParam>(System.Type enumType, string ids, ICollection<TParam> supported, Func<int, TParam> toParam, ref List<int> unknown)
        {
            if (string.IsNullOrWhiteSpace(ids))
                return;
            foreach (var s in ids.Split(new[] { ',', ';', ' ' }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (!int.TryParse(s, out var id))
                    continue;
                if (Enum.IsDefined(enumType, id))
                {
                    if (!supported.Contains(toParam(id)))
                        supported.Add(toParam(id));
                }
                else if (!unknown.Contains(id))
                {
                    unknown.Add(id);
                }
            }
        }
    }
}
