/*
 * Holds the settings for reading one discrete signal from a CAN frame: the start bit, the bit
 * count, an optional status bit with the value it is compared against, and the byte order. The
 * settings travel as a six-field comma-separated string, which ToString writes and ParseString
 * reads back in the same field order. CheckValuesAndFix then resets out-of-range bit numbers to
 * defaults and returns one warning text for each reset.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using GSMConf.Domain;

namespace GSMConf.Configs.AGST
{
    /// <summary>
    /// парсер дискретные сигналы
    /// </summary>
    public class CanDiscrParcerConf : ICloneable, ICanParcerConf
    {
        /// <summary>
        /// номер начального бита сигнала
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.CanDiscrParcerConf_startBit))]
        public UInt32 startBit { get; set; }
        /// <summary>
        /// Количество бит в сигнале
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.CanDiscrParcerConf_bitNum))]
        public UInt32 bitNum { get; set; }
        /// <summary>
        /// Требуется проверка сигнала
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.CanDiscrParcerConf_isStatusUsed))]
        public bool isStatusUsed { get; set; }
        /// <summary>
        /// Номер бита статуса сигнала
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.CanDiscrParcerConf_statusBitNmb))]
        public int statusBitNmb { get; set; }
        /// <summary>
        /// Значение бита (1/0), для сигнала плохой считается диагностика
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.CanDiscrParcerConf_goodStatusMarker))]
        [Range(0, 1)]
        public int goodStatusMarker { get; set; }

        /// <summary>
        /// При чтении поля сначала идет старший байт, а затем младший
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.CanDiscrParcerConf_isBigEndian))]
        public bool isBigEndian { get; set; }

        /// <summary>
        /// A shallow copy is enough because every property is a number or a bool.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }

        public string Hint = "";
        public CanDiscrParcerConf()
        {
            // Only properties carrying a DescriptionAttribute, or a type derived from it,
            // contribute to Hint, and they appear in the order GetProperties returns them.
            List<PropertyInfo> propertyInfos = GetType().GetProperties()
                .Where(p => p.GetCustomAttributes(typeof(DescriptionAttribute), false).Length > 0).ToList();

            Hint = "";
            for (int i = 0; i < propertyInfos.Count; i++)
            {
                Hint += propertyInfos[i].GetCustomAttribute<DescriptionAttribute>()?.Description;
                // The separator goes only between entries, so two descriptions give "A, B" with no
                // trailing comma.
                if (i < propertyInfos.Count - 1)
                {
                    Hint += ", ";
                }
            }
        }

        /// <summary>
        /// Defaults are start bit 1, zero bits, status bit 1 with checking off, marker 0 and
        /// little-endian.
        /// </summary>
        public void SetDefVals()
        {
            startBit = 1;
            bitNum = 0;
            isStatusUsed = false;
            statusBitNmb = 1;
            goodStatusMarker = 0;
            isBigEndian = false;
        }

        public override string ToString()
        {
            // Note that statusBitNmb comes before isStatusUsed; for example start 5, 8 bits,
            // status bit 3, checking on, marker 1 and little-endian give "5,8,3,1,1,0".
            return string.Format("{0},{1},{2},{3},{4},{5}",
                startBit, bitNum, statusBitNmb, isStatusUsed ? 1 : 0, goodStatusMarker, isBigEndian ? 1 : 0);
        }

        public void ParseString(string str)
        {
            if (string.IsNullOrEmpty(str))
                return;
            string[] parts = str.Split(',');
            // Any other field count leaves every value unchanged, and a single field that fails to
            // parse keeps its previous value.
            if (parts.Length == 6)
            {
                // A negative text wraps on the cast to uint, so "-1" becomes 4294967295, which
                // CheckValuesAndFix later resets to 1.
                if (int.TryParse(parts[0], out int val))
                    startBit = (uint)val;
                if (int.TryParse(parts[1], out val))
                    bitNum = (uint)val;
                if (int.TryParse(parts[2], out val))
                    statusBitNmb = val;
                uint valU;
                if (uint.TryParse(parts[3], out valU))
                    isStatusUsed = valU == 0 ? false : true;
                // Any positive number maps to 1 and zero or below maps to 0, which keeps the
                // marker within its 0..1 range.
                if (int.TryParse(parts[4], out val))
                    goodStatusMarker = val > 0 ? 1 : 0;
                if (uint.TryParse(parts[5], out valU))
                    isBigEndian = valU == 0 ? false : true;
            }
        }

        public List<string> CheckValuesAndFix()
        {
            List<string> warnings = new List<string>();
            // A start bit outside 1..64 is reset to 1 with a warning, except for 256, which is
            // kept as it is.
            if (this.startBit < 1 || this.startBit > 64)
            {
                if (this.startBit != 256)
                {
                    this.startBit = 1;
                    warnings.Add(ResourceTextConfig.CanDiscrParcerConf_CheckValuesAndFix_Message_BitSetDefualt);
                }       
            }

            // For example, a bit count of 40 is reset to 0 with a warning, while 256 is kept.
            if (this.bitNum < 0 || this.bitNum > 32)
            {
                if (this.bitNum != 256)
                {
                    this.bitNum = 0;
                    warnings.Add(ResourceTextConfig.CanDiscrParcerConf_CheckValuesAndFix_Message_CountBitSetDefualt);
                }
            }

            if (this.statusBitNmb < 1 || this.statusBitNmb > 64)
            {
                if (this.statusBitNmb != 256)
                {
                    this.statusBitNmb = 1;
                    // Resetting the status bit number also turns status checking off.
                    this.isStatusUsed = false;
                    warnings.Add(ResourceTextConfig.CanDiscrParcerConf_CheckValuesAndFix_Message_BitStatusSetDefualt);
                }                
            }

            // An empty list means no value was changed.
            return warnings;
        }
    }
}
