/*
 * Holds a device's analog input settings: a list of inputs and a reporting period, both tagged
 * with command attributes that drive how device commands are built and parsed. Each AnalogInput
 * stores its mode as a bool shown as "A" or "D" text, and its threshold as a float shown both as
 * text and as thousandths. Its LEVELVALUE handler builds read requests and parses control replies
 * into lastValue and isValid, and treckBarValue and controlValue derive display values from those
 * two.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using Microsoft.Extensions.Logging;
using GSMConf.Domain;
using GSMConf.Domain.Device;
using GSMConf.Domain.Command;
using GSMConf.Domain.MyExtention;

namespace GSMConf.Configs.AGST
{
    public class AgstAnalogInputsConfig : AgstBaseConfig
    {
        private readonly ILogger<AgstAnalogInputsConfig> logger;

        [CommandList( InBlockCommand = CmdInBlockIndex.Control, ControlParamType = HardModuleParamType.Localization)]
        public BindingList<AnalogInput> analogInputs { get; set; } = new BindingList<AnalogInput>();

        [CommandId("PERIODANALOG"), DefaultValue(3600)]
        public int period { get; set; }

        public AgstAnalogInputsConfig(ILogger<AgstAnalogInputsConfig> logger) : base(logger)
        {
            this.logger = logger;
        }
    }
    
    public class AnalogInput
    {
        public string nmb { get; set; }
        public bool IsAsDigital { get; set; }
        [CommandId("MODEAD<id>"), DefaultValue("A")]
        public string mode
        {
            // Mode is derived from IsAsDigital, so setting any value other than "D", null
            // included, selects analog.
            get => (IsAsDigital) ? "D" : "A";
            set => IsAsDigital = value == "D";
        }
        public string color { get; set; }
        public string lastValue { get; set; } = "0";

        public int treckBarValue
        {
            get
            {
                // Returns tenths as an integer: lastValue "12.3" gives 123. It yields 0 when
                // lastValue does not parse or the last reply was not valid, and the setter
                // discards writes.
                if (float.TryParse(lastValue, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture.NumberFormat, out float result) && isValid)
                {
                    return (int)(result * 10);
                }
                return 0;
            }
            set { }
        }
        public bool isValid { get; set; }
        public string controlValue { get => $"{lastValue}{GlobalText.Volt}"; }

        /// <summary>
        /// porog and i_pororg share _f_pororg; i_pororg is in thousandths, so a threshold of 1.5
        /// reads as 1500 and writing 1500 stores 1.5, with the uint cast truncating fractions.
        /// </summary>
        [CommandId("POROGVOLT<id>"), DefaultValue("1.0")]
        public string porog { get => _f_pororg.ToStringParse(); set => _f_pororg = value.ToFloatParse(); }

        public uint i_pororg { get => (uint)(_f_pororg * 1000); set => _f_pororg = value / 1000.0f; }
        private float _f_pororg { get; set; }

        /// <summary>
        /// Write builds no command. ReadAllControl and Get choose channel 22 for input "2" and 21
        /// for any other nmb, so "1" gives "GLEVELVALUE21;". ReadReply with a reply parses it, and
        /// any other action, or ReadReply without a reply, throws.
        /// </summary>
        [CommandId("LEVELVALUE<id>", OverrideGetCmd = true, OverrideBaseCommand = true, StatusCmd = true), DefaultValue("")]
        public string AinControl(int confModuleVer, CommandReplyEntry reply = null, CommandWorkActions action = CommandWorkActions.ReadControl, bool isStatusCmd = false)
        {
            if (action == CommandWorkActions.WriteControl)
            {
                return null;
            }
            if (action == CommandWorkActions.ReadAllControl)
            {
                if (nmb == "2") return $"LEVELVALUE{22};";
                return $"LEVELVALUE{21};";
            }
            if (action == CommandWorkActions.Get)
            {
                if (nmb == "2") return $"GLEVELVALUE{22};";
                return $"GLEVELVALUE{21};";
            }
            else if (action == CommandWorkActions.ReadReply && reply != null)
            {
                // val starts as the old value, so a reply that does not split into exactly two
                // parts leaves lastValue unchanged while isValid becomes false.
                string val = lastValue;
                isValid = AgstBaseConfig.ParseControlReply(reply.reply, ref val);
                double result;
                if (double.TryParse(val, NumberStyles.Any, CultureInfo.InvariantCulture, out result))
                {
                    // Rounds to one decimal ("12.34" becomes "12.3"); the "0.0" format follows the
                    // current culture, so a comma decimal separator is replaced with a dot.
                    lastValue = result.ToString("0.0").Replace(',', '.');
                }
            }
            else
            {
                throw new ArgumentOutOfRangeException();
            }
            return null;
        }
    }
}
