/*
 * Holds the settings for reading a bit field and scaling it: start bit, bit count, byte order,
 * coefficient and shift. ToString and ParseString exchange these settings as five comma-separated
 * fields. CheckValuesAndFix resets values that are out of range and reports each reset.
 */
using GSMConf.Domain;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace GSMConf.Configs.AGST
{
    public class CanLevelParcerConf : ICanParcerConf
    {
        [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.CanLevelParcerConf_startBit))]
        [Range(1, 64)]
        public uint startBit { get; set; } = default;

        [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.CanLevelParcerConf_bitNum))]
        [Range(1, 32)]
        public uint bitNum { get; set; } = default;

        [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.CanLevelParcerConf_isBigEndian))]
        public bool isBigEndian { get; set; }

        [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.CanLevelParcerConf_coefficient))]
        public float coefficient { get; set; } = 1f;

        [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.CanLevelParcerConf_shift))]
        public float shift { get; set; } = default;

        public string Hint = "";

        /// <summary>
        /// Joins into Hint, separated by commas, the descriptions of all properties that carry a
        /// DescriptionAttribute or a type derived from it.
        /// </summary>
        public CanLevelParcerConf ()
        {
            var list = GetType().GetProperties().Where(p => p.GetCustomAttributes(typeof(DescriptionAttribute), false).Length > 0).ToList();
            Hint = "";
            for (int i = 0; i < list.Count; i++)
            {
                Hint += list[i].GetCustomAttribute<DescriptionAttribute>()?.Description;
                if (i < list.Count - 1)
                {
                    Hint += ", ";
                }
            }
        }

        public void SetDefVals()
        {
            startBit   = 1;
            bitNum     = 1;
            isBigEndian = false;
            coefficient = 1f;
            shift      = 0;
        }

        /// <summary>
        /// Writes startBit, bitNum, the byte order as 1 or 0, and the two floats in invariant
        /// culture, so the defaults give 1,1,0,1,0.
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0},{1},{2},{3},{4}", startBit, bitNum, isBigEndian ? 1 : 0, coefficient.ToString("G", CultureInfo.InvariantCulture), shift.ToString("G", CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Reads the ToString format back. Null or empty text sets the defaults; other text needs
        /// exactly five fields or nothing changes. A field that fails to parse keeps its previous
        /// value, and any non-zero byte-order field counts as big-endian.
        /// </summary>
        public void ParseString(string str)
        {
            if(string.IsNullOrEmpty(str))
            {
                SetDefVals();
                return;
            }
            string[] lst = str.Split(',');
            if (lst.Length == 5)
            {
                uint intVal;
                if (uint.TryParse(lst[0], out intVal))
                {
                    startBit = intVal;
                }
                if (uint.TryParse(lst[1], out intVal))
                {
                    bitNum = intVal;
                }
                if (uint.TryParse(lst[2], out intVal))
                {
                    isBigEndian = (intVal != 0);
                }
                if (float.TryParse(lst[3], NumberStyles.Float, CultureInfo.InvariantCulture.NumberFormat, out var val))
                {
                    coefficient = val;
                }
                if (float.TryParse(lst[4], NumberStyles.Float, CultureInfo.InvariantCulture.NumberFormat, out val))
                {
                    shift = val;
                }
            }
        }

        /// <summary>
        /// startBit and bitNum must lie in 1 to 64 or equal 256, and coefficient must be non-zero;
        /// any other value is reset to 1 with one message for each reset. A fresh instance has
        /// startBit and bitNum at 0, so checking it before ParseString or SetDefVals resets both
        /// and returns two messages.
        /// </summary>
        public List<string> CheckValuesAndFix()
        {
            List<string> errors = new List<string>();
            if(startBit < 1 || startBit > 64)
            {
                if (startBit != 256)
                {
                    startBit = 1;
                    errors.Add(ResourceTextConfig.CanLevelParcerConf_CheckValuesAndFix_StartBitSetDefualt);
                }
            }
            if (bitNum < 1 || bitNum > 64)
            {
                if (bitNum != 256)
                {
                    bitNum = 1;
                    errors.Add(ResourceTextConfig.CanLevelParcerConf_CheckValuesAndFix_CountBitSetDefualt);
                }
            }
            if (coefficient == 0)
            {
                coefficient = 1f;
                errors.Add(ResourceTextConfig.CanLevelParcerConf_CheckValuesAndFix_CoefficientSetDefualt);
            }

            return errors;
        }
    }
}
