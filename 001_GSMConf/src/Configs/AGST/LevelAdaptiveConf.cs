/*
 * Holds the settings for an analog level channel and converts them to and from the comma-separated
 * text that ChannelConf embeds in the ADAPTIVE command. Each float has a matching string accessor
 * that writes invariant "G" format and accepts either "." or "," as the decimal separator. The
 * three edge and threshold switches travel as one hex bitmask: bit 0 is down, bit 1 is up and bit
 * 2 is threshold. The parse method expects the channel type in front of its own nine fields, which
 * is the layout ChannelConf writes.
 */
using System;
using System.Globalization;
using GSMConf.Controls.ControlAssistant;
using GSMConf.Domain;

namespace GSMConf.Configs.AGST
{
    public class LevelAdaptiveConf : IAdaptiveConf
    {
        public ParamGroupForLevel paramGroup { get; set; }
        public int AdaptiveGroup
        {
            get { return (int)paramGroup; }
            set
            {
                // Values outside ParamGroupForLevel are ignored and the current group is kept.
                if (Enum.IsDefined(typeof(ParamGroupForLevel), value))
                {
                    paramGroup = (ParamGroupForLevel)value;
                }
            }
        }

        public string Text
        {
            get
            {
                // The summary always starts with the averaging period. Each enabled feature then
                // adds its own formatted fragment, and a disabled feature adds nothing.
                string str = string.Format(ResourceTextConfig.LevelAdaptiveConf_Text_AveragePeriod, AveragePeriod);

                if (ThresholdEnabled)
                {
                    str += string.Format(ResourceTextConfig.LevelAdaptiveConf_Text_Threshold, Threshold);
                }

                if (UpEdgeEnabled)
                {
                    str += string.Format(ResourceTextConfig.LevelAdaptiveConf_Text_UpEdgeLevel, UpEdgeLevel, UpEdgeLevelHyst);
                }

                if (DownEdgeEnabled)
                {
                    str += string.Format(ResourceTextConfig.LevelAdaptiveConf_Text_DownEdgeLevel, DownEdgeLevel, DownEdgeLevelHyst);
                }

                if (PeakDetectEnable)
                {
                    str += ResourceTextConfig.LevelAdaptiveConf_Text_PeakDetectEnable;
                }

                // The "not set" text replaces the result only when the assembled string is empty.
                if (str == "")
                {
                    str = ResourceTextConfig.LevelAdaptiveConf_Text_NotSetting;
                }

                return str;
            }
        }

        public int ParamId { get; set; }
        public uint AveragePeriod { get; set; }
        public bool ThresholdEnabled { get; set; }
        public float Threshold { get; set; }

        public string stringThreshold
        {
            get { return Threshold.ToString("G", CultureInfo.InvariantCulture.NumberFormat); }
            set
            {
                // The comma is swapped for a dot so that "1,5" and "1.5" both give 1.5. Text that
                // still fails to parse leaves Threshold unchanged.
                if (float.TryParse(value.Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture.NumberFormat, out float f))
                {
                    Threshold = f;
                }
            }
        }

        public bool PeakDetectEnable { get; set; }
        public bool UpEdgeEnabled { get; set; }
        public float UpEdgeLevel { get; set; }

        public string stringUpEdgeLevel
        {
            get { return UpEdgeLevel.ToString("G", CultureInfo.InvariantCulture.NumberFormat); }
            set
            {
                if (float.TryParse(value.Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture.NumberFormat, out float f))
                {
                    UpEdgeLevel = f;
                }
            }
        }

        public float UpEdgeLevelHyst { get; set; }

        public string stringUpEdgeLevelHyst
        {
            get { return UpEdgeLevelHyst.ToString("G", CultureInfo.InvariantCulture.NumberFormat); }
            set
            {
                if (float.TryParse(value.Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture.NumberFormat, out float f))
                {
                    UpEdgeLevelHyst = f;
                }
            }
        }

        public bool DownEdgeEnabled { get; set; }
        public float DownEdgeLevel { get; set; }

        public string stringDownEdgeLevel
        {
            get { return DownEdgeLevel.ToString("G", CultureInfo.InvariantCulture.NumberFormat); }
            set
            {
                if (float.TryParse(value.Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture.NumberFormat, out float f))
                {
                    DownEdgeLevel = f;
                }
            }
        }

        public float DownEdgeLevelHyst { get; set; }

        public string stringDownEdgeLevelHyst
        {
            get { return DownEdgeLevelHyst.ToString("G", CultureInfo.InvariantCulture.NumberFormat); }
            set
            {
                if (float.TryParse(value.Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture.NumberFormat, out float f))
                {
                    DownEdgeLevelHyst = f;
                }
            }
        }


        public string GetCmdSting(int version)
        {
            // This packs the switches into the bitmask. For example, Down and Threshold enabled
            // give 1 | 4 = 5, and all three give 7.
            int flags = (DownEdgeEnabled ? 1 : 0) |
                (UpEdgeEnabled ? 1 : 0) << 1 |
                (ThresholdEnabled ? 1 : 0) << 2;

            // This produces nine fields: group, ParamId, AveragePeriod, the flags in hex, then
            // down level, down hysteresis, up level, up hysteresis and threshold. PeakDetectEnable
            // is not included.
            string result = $"{(int)paramGroup},{ParamId},{AveragePeriod},{flags:X},{stringDownEdgeLevel}" +
                            "," + stringDownEdgeLevelHyst +
                            "," + stringUpEdgeLevel +
                            "," + stringUpEdgeLevelHyst +
                            "," + stringThreshold;

            return result;
        }

        public void ParceCmdString(string ans)
        {
            string[] chanels = ans.Split(',');
            // The reply must have exactly ten fields, with the channel type at index 0, and any
            // other count is ignored. Index 0 is skipped here because ChannelConf has already used
            // it. Each later field is applied only if it parses, so one bad field leaves only that
            // value unchanged.
            if (chanels.Length == 10)
            {

                if (int.TryParse(chanels[1], out var value))
                {
                    if (Enum.IsDefined(typeof(ParamGroupForLevel), value))
                    {
                        paramGroup = (ParamGroupForLevel)value;
                    }
                }

                if (int.TryParse(chanels[2], out value))
                {
                    ParamId = value;
                }

                if (uint.TryParse(chanels[3], out uint uvalue))
                {
                    AveragePeriod = uvalue;
                }

                if (uint.TryParse(chanels[4], NumberStyles.HexNumber, CultureInfo.InvariantCulture.NumberFormat, out uvalue))
                {
                    // A mask of 8 or more is rejected as a whole, so all three switches keep their
                    // previous values.
                    if (uvalue < 8)
                    {
                        DownEdgeEnabled = (uvalue & 1) == 1;
                        UpEdgeEnabled = ((uvalue >> 1) & 1) == 1;
                        ThresholdEnabled = ((uvalue >> 2) & 1) == 1;
                    }
                }

                // Floats are parsed in invariant culture only, so replies must use "." as the
                // decimal separator.
                if (float.TryParse(chanels[5], NumberStyles.Float, CultureInfo.InvariantCulture.NumberFormat, out float fvalue))
                {
                    DownEdgeLevel = fvalue;
                }

                if (float.TryParse(chanels[6], NumberStyles.Float, CultureInfo.InvariantCulture.NumberFormat, out fvalue))
                {
                    DownEdgeLevelHyst = fvalue;
                }

                if (float.TryParse(chanels[7], NumberStyles.Float, CultureInfo.InvariantCulture.NumberFormat, out fvalue))
                {
                    UpEdgeLevel = fvalue;
                }

                if (float.TryParse(chanels[8], NumberStyles.Float, CultureInfo.InvariantCulture.NumberFormat, out fvalue))
                {
                    UpEdgeLevelHyst = fvalue;
                }

                if (float.TryParse(chanels[9], NumberStyles.Float, CultureInfo.InvariantCulture.NumberFormat, out fvalue))
                {
                    Threshold = fvalue;
                }

            }
        }

        public string ChannelDescription()
        {
            return ResourceTextConfig.LevelAdaptiveConf_ChannelDescription;
        }

        /// <summary>
        /// Every member of this class is a value type, so the clone can be edited without affecting
        /// the original.
        /// </summary>
        public LevelAdaptiveConf ShallowCopy()
        {
            return (LevelAdaptiveConf)MemberwiseClone();
        }

        /// <summary>
        /// paramGroup is not copied, so the target keeps its own group.
        /// </summary>
        public void CopyFrom(LevelAdaptiveConf src)
        {
            ParamId = src.ParamId;
            AveragePeriod = src.AveragePeriod;
            ThresholdEnabled = src.ThresholdEnabled;
            Threshold = src.Threshold;
            DownEdgeEnabled = src.DownEdgeEnabled;
            PeakDetectEnable = src.PeakDetectEnable;
            DownEdgeLevel = src.DownEdgeLevel;
            DownEdgeLevelHyst = src.DownEdgeLevelHyst;
            UpEdgeEnabled = src.UpEdgeEnabled;
            UpEdgeLevel = src.UpEdgeLevel;
            UpEdgeLevelHyst = src.UpEdgeLevelHyst;
        }

    }
}
