/*
 * Holds the motion-detection settings of the device: sources and states for flags and inputs,
 * stop-interval multipliers, and the speed, acceleration and stick thresholds. The speed and
 * acceleration strings are backed by the double fields buffspeed and buffAccel, and the stick
 * threshold is parsed on demand into buffStick. vechType is derived from these three values.
 * Setting vechType to a preset writes all three through their string setters. GetParams decodes
 * the MOTIONSTATE status reply into readable motion state and source texts. SourceCmd passes its
 * command string straight through to the Source flag selector.
 */
using GSMConf.Controls.AuxiliaryUserControl;
using GSMConf.Domain;
using GSMConf.Domain.Command;
using GSMConf.Domain.Device;
using GSMConf.Domain.MyExtention;
using Microsoft.Extensions.Logging;
using System;
using System.ComponentModel;
using System.Linq;

namespace GSMConf.Configs.AGST
{
    public class AgstMotionConfig : AgstBaseConfig
    {
        /// <summary>
        /// Reads vechType and discards the result.
        /// </summary>
        public void GetVechType()
        {
            _ = this.vechType;
        }

        public double buffspeed = 0;
        public double buffAccel = 0;

        /// <summary>
        /// Presets are matched by exact comparison of the three buffers. Speed 3, acceleration 0.2
        /// and stick 10 give 1. Any combination that matches no preset reads as 3.
        /// </summary>
        public int vechType
        {
            get
            {
                if (this.buffspeed == 4 && this.buffAccel == 0.1 && this.buffStick == 5)
                {
                    return 0;
                }
                if (this.buffspeed == 3 && this.buffAccel == 0.2 && this.buffStick == 10)
                {
                    return 1;
                }
                if (this.buffspeed == 2 && this.buffAccel == 0.3 && this.buffStick == 20)
                {
                    return 2;
                }
                return 3;
            }
            set
            {
                // Values 0 to 2 write the matching preset through the string setters, which fill
                // the buffers the getter reads back. Any other value, including 3, leaves the
                // thresholds as they are.
                switch (value)
                {
                    case 0:
                        this.motSpeed = "4.0";
                        this.motAccel = "0.1";
                        this.motStick = "5";
                        break;
                    case 1:
                        this.motSpeed = "3.0";
                        this.motAccel = "0.2";
                        this.motStick = "10";
                        break;
                    case 2:
                        this.motSpeed = "2.0";
                        this.motAccel = "0.3";
                        this.motStick = "20";
                        break;
                }
            }
        }

        [CommandId("MOTIONSOURCES")]
        [System.ComponentModel.DefaultValueAttribute("0")]
        public string SourceCmd
        {
            get
            {
                return this.Source.CommandString;
            }
            set
            {

                this.Source.CommandString = value;
            }
        }

        /// <summary>
        /// Флаги присутствующие
        /// </summary>

        [CommandId("MOTIONFLAGSOURCE")]
        [System.ComponentModel.DefaultValueAttribute(-1)]
        public int flagSource { get; set; }


        /// <summary>
        /// Состояние флагов
        /// </summary>
        [CommandId("MOTIONFLAGSTATE")]
        [System.ComponentModel.DefaultValueAttribute(-1)]
        public int flagState { get; set; }

        /// <summary>
        /// Дополнительный вход
        /// </summary>
        [CommandId("MOTIONINPUTSOURCE")]
        [System.ComponentModel.DefaultValueAttribute(-1)]
        public int inputSource { get; set; }

        /// <summary>
        /// Состояние дополнительного входа
        /// </summary>
        [CommandId("MOTIONINPUTSTATE")]
        [System.ComponentModel.DefaultValueAttribute(-1)]
        public int inputState { get; set; }

        /// <summary>
        /// Дискретные входы
        /// </summary>
        [CommandId("MOTIONDISCRETESOURCE")]
        [System.ComponentModel.DefaultValueAttribute(-1)]
        public int discrSource { get; set; }

        /// <summary>
        /// Состояние дискретных входов
        /// </summary>
        [CommandId("MOTIONDISCRETESTATE")]
        [System.ComponentModel.DefaultValueAttribute(-1)]
        public int discrState { get; set; }

        /// <summary>
        /// Множитель интервала записей
        /// </summary>
        [CommandId("STOPRECORDSMULTIPLIER")]
        [DefaultValue("0")]
        public string recordsMultiplier { get; set; }

        /// <summary>
        /// Множитель интервала координат
        /// </summary>

        [CommandId("STOPCOORDINATESMULTIPLIER")]
        [DefaultValue("0")]
        public string coordMultiplier { get; set; }

        /// <summary>
        /// Множитель интервала передачи на сервер
        /// </summary>
        [CommandId("STOPTRANSMITMULTIPLIER")]
        [DefaultValue("0")]
        public string transmitMultiplier { get; set; }

        [CommandId("MOTSPEEDPOROG", ConfModuleMinVer = 2)]
        [DefaultValue("0")]
        public string motSpeed
        {
            get
            {
                // Rounded to two decimals and formatted with the invariant culture, so a buffer of
                // 4.0 reads as "4" and uses a dot separator on any locale.
                return Math.Round(this.buffspeed, 2).ToString(System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                // The parsed value goes straight into buffspeed by ref, and the vechType getter
                // reads that buffer.
                ParseConfStringToDouble(value, ref this.buffspeed);
            }
        }

        [CommandId("MOTACCELPOROG", ConfModuleMinVer = 2)]
        [DefaultValue("0")]
        public string motAccel
        {
            get
            {
                return Math.Round(this.buffAccel, 2).ToString(System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                ParseConfStringToDouble(value, ref this.buffAccel);
            }
        }
        [CommandId("MOTACCELSTICK", ConfModuleMinVer = 2)]
        [DefaultValue("0")]
        public string motStick { get; set; }

        /// <summary>
        /// Parses motStick on every read with the invariant culture. Text that is null or not a
        /// number gives 0.
        /// </summary>
        public double buffStick
        {
            get
            {
                double temp;
                if (double.TryParse(this.motStick, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out temp))
                {
                    return temp;
                }
                return 0;
            }
        }

        public string motionSource { get; set; }

        public string motionState { get; set; }

        [CommandId("MOTIONSTATE", ConfModuleMinVer = 3, StatusCmd = true)]
        [DefaultValue("0")]
        public string GetParams(int moduleVersion, CommandReplyEntry reply = null, CommandWorkActions action = CommandWorkActions.GET, bool isStatusCmd = false)
        {
            switch (action)
            {
                case CommandWorkActions.GetParse:
                    if (reply is not null)
                    {
                        var parts = reply.reply.Split(',');
                        if (parts?.Length >= 2)
                        {
                            // Field 0 equal to "1" selects one state text, and any other value
                            // selects the other.
                            this.motionState = parts[0] == "1" ? ResourceTextConfig.AgstMotionConfig_GetParams_motionState_1 : ResourceTextConfig.AgstMotionConfig_GetParams_motionState_0;
                            this.motionSource = "";
                            // The bit field is turned into a string of '0' and '1' characters. The
                            // character at position i stands for the flag value 2^i, which is
                            // built as "1" followed by i zeros read in base 2. So "101" yields the
                            // sources for 1 and 4, and their descriptions are joined with commas.
                            var binValues = AgstBaseConfig.GetBinaryFromBitField(parts[1]);
                            var degree = "";
                            for (int i = 0; i < binValues.Length; i++)
                            {
                                if (binValues[i] == '1')
                                {
                                    // A bit with no readable MotionSources description is logged
                                    // and skipped, and the loop continues with the next bit.
                                    try
                                    {
                                        this.motionSource = PushString(this.motionSource, EnumHelper.GetDescription((MotionSources)Convert.ToInt32("1" + degree, 2), false), ",");
                                    }
                                    catch (Exception ex)
                                    {
                                        log.LogWarning(ResourceTextConfig.AgstMotionConfig_GetParams_Exception, reply);
                                        log.LogDebug(ex, ResourceTextConfig.AgstMotionConfig_GetParams_Exception, reply);
                                    }
                                }
                                degree += "0";

                            }
                        }
                    }
                    break;
                default:
                    break;
            }

            return null;
        }

        /// <summary>
        /// Created with the MotionSources type, so the selector exists before SourceCmd reads or
        /// writes its CommandString.
        /// </summary>
        public CheckedComboBoxFlagAppearanse Source { get; set; } = new CheckedComboBoxFlagAppearanse(typeof(MotionSources));

        public AgstMotionConfig(ILogger<AgstMotionConfig> logger) : base(logger)
        {
        }
    }
}
