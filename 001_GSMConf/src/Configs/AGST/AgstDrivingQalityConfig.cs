/*
 * Holds the driving-quality detection settings: six event thresholds with matching times, three
 * speed thresholds and a tilt threshold, each exposed as a device command property. Threshold text
 * is parsed leniently into float or double backing fields and written back with one decimal place.
 * The vechType property ties the six thresholds and six times together as presets: setting it
 * overwrites all twelve values plus the tilt pair, and reading it reports which preset the current
 * values match exactly. The tilt threshold is kept internally in whole degrees but is read and
 * written as a tangent.
 */
using GSMConf.Domain;
using Microsoft.Extensions.Logging;
using System;
using System.ComponentModel;
using System.Globalization;

namespace GSMConf.Configs.AGST
{
    public class AgstDrivingQalityConfig : AgstBaseConfig
    {
        /// <summary>
        /// The drvTiltPorog setter stores the tilt angle here as whole degrees in text; the command
        /// value is its tangent.
        /// </summary>
        public string _drvTiltPorog { get; set; }

        /// <summary>
        /// Backing values for the threshold commands; the string properties below parse into and
        /// format out of these, while vechType reads and writes them directly.
        /// </summary>
        private float _drvAccThreshold;
        private float _drvBrakeThreshold;
        private float _drvExtrThreshold;
        private float _drvRightThreshold;
        private double _drvLeftThreshold;
        private double _drvHoleThreshold;
        private double _Porog1;
        private float _Porog2;
        private float _Porog3;

        public string Caption1
        {
            get { return ResourceTextConfig.AgstDrivingQalityConfig_CollumnCaption1; }
        }

        public string Caption2
        {
            get { return ResourceTextConfig.AgstDrivingQalityConfig_CollumnCaption2; }
        }

        /// <summary>
        /// Reads 0 to 3 only when all six thresholds and all six times equal one preset exactly;
        /// any other mix, even one changed value, reads as 4, and tilt settings are not compared.
        /// For example thresholds 5,5,15,5,5,10 with times 700,300,100,700,700,100 give 2, while
        /// the same values with drvBrakeTime 700 give 4.
        /// </summary>
        public int vechType
        {
            get
            {
                if (_drvAccThreshold == 80.0f && _drvBrakeThreshold == 80.0f && _drvExtrThreshold == 80.0f && _drvRightThreshold == 80.0f && _drvLeftThreshold == 80.0 && _drvHoleThreshold == 80.0
                    && drvAccTime == 15000 && drvBrakeTime == 15000 && drvExtrTime == 15000 && drvRightTime == 15000 && drvLeftTime == 15000 && drvHoleTime == 15000)

                    return 0;
                else if (_drvAccThreshold == 10.0f && _drvBrakeThreshold == 10.0f && _drvExtrThreshold == 20.0f && _drvRightThreshold == 10.0f
                    && _drvLeftThreshold == 10.0 && _drvHoleThreshold == 20.0 && drvAccTime == 1500 && drvBrakeTime == 1500 && drvExtrTime == 1500
                    && drvRightTime == 1500 && drvLeftTime == 1500 && drvHoleTime == 100)
                    return 1;
                else if (_drvAccThreshold == 5.0f && _drvBrakeThreshold == 5.0f && _drvExtrThreshold == 15.0f && _drvRightThreshold == 5.0f
                    && _drvLeftThreshold == 5.0 && _drvHoleThreshold == 10.0 && drvAccTime == 700 && drvBrakeTime == 300 && drvExtrTime == 100
                    && drvRightTime == 700 && drvLeftTime == 700 && drvHoleTime == 100)
                    return 2;
                else if (_drvAccThreshold == 2.5f && _drvBrakeThreshold == 2.5f && _drvExtrThreshold == 5.0f && _drvRightThreshold == 2.5f
                    && _drvLeftThreshold == 2.5 && _drvHoleThreshold == 10.0 && drvAccTime == 700 && drvBrakeTime == 300 && drvExtrTime == 100
                    && drvRightTime == 700 && drvLeftTime == 700 && drvHoleTime == 100)
                    return 3;
                return 4;
            }
            // Values 0 to 3 load the matching preset, and any other value such as 4 leaves
            // thresholds and times as they are; whatever the value, the tilt threshold and tilt
            // time are reset afterwards.
            set
            {
                if (value == 0)
                {
                    _drvAccThreshold = 80.0f;
                    _drvBrakeThreshold = 80.0f;
                    _drvExtrThreshold = 80.0f;
                    _drvRightThreshold = 80.0f;
                    _drvLeftThreshold = 80.0;
                    _drvHoleThreshold = 80.0;

                    drvAccTime = 15000;
                    drvBrakeTime = 15000;
                    drvExtrTime = 15000;
                    drvRightTime = 15000;
                    drvLeftTime = 15000;
                    drvHoleTime = 15000;
                }
                else if (value == 1)
                {
                    _drvAccThreshold = 10.0f;
                    _drvBrakeThreshold = 10.0f;
                    _drvExtrThreshold = 20.0f;
                    _drvRightThreshold = 10.0f;
                    _drvLeftThreshold = 10.0;
                    _drvHoleThreshold = 20.0;

                    drvAccTime = 1500;
                    drvBrakeTime = 1500;
                    drvExtrTime = 1500;
                    drvRightTime = 1500;
                    drvLeftTime = 1500;
                    drvHoleTime = 100;
                }
                else if (value == 2)
                {
                    _drvAccThreshold = 5.0f;
                    _drvBrakeThreshold = 5.0f;
                    _drvExtrThreshold = 15.0f;
                    _drvRightThreshold = 5.0f;
                    _drvLeftThreshold = 5.0;
                    _drvHoleThreshold = 10.0;

                    drvAccTime = 700;
                    drvBrakeTime = 300;
                    drvExtrTime = 100;
                    drvRightTime = 700;
                    drvLeftTime = 700;
                    drvHoleTime = 100;
                }
                else if (value == 3)
                {
                    _drvAccThreshold = 2.5f;
                    _drvBrakeThreshold = 2.5f;
                    _drvExtrThreshold = 5.0f;
                    _drvRightThreshold = 2.5f;
                    _drvLeftThreshold = 2.5;
                    _drvHoleThreshold = 10.0;

                    drvAccTime = 700;
                    drvBrakeTime = 300;
                    drvExtrTime = 100;
                    drvRightTime = 700;
                    drvLeftTime = 700;
                    drvHoleTime = 100;
                }
                // Goes through the drvTiltPorog setter, so "1" is taken as a tangent and stored as
                // 45 degrees, which reads back as "1.000".
                drvTiltPorog = "1";
                drvTiltTime = 200;
            }
        }

        #region Сommand
        [CommandId("DRVACCELPOROG"), DefaultValue("100")]
        public string drvAccThreshold
        {
            get
            {
                // One decimal place with a dot regardless of culture: 80 gives "80.0", 2.5 gives
                // "2.5".
                return _drvAccThreshold.ToString("0.0", CultureInfo.InvariantCulture.NumberFormat);
            }
            set
            {
                float val;
                // Commas become dots, so "2,5" parses as 2.5 under the invariant culture; text
                // that still fails to parse leaves the previous threshold unchanged. The other
                // threshold properties below follow the same pattern.
                if (float.TryParse(value.Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture.NumberFormat, out val))
                {
                    _drvAccThreshold = val;
                }
            }
        }

        [CommandId("DRVBRKPOROG"), DefaultValue("100")]
        public string drvBrakeThreshold
        {
            get
            {
                return _drvBrakeThreshold.ToString("0.0", CultureInfo.InvariantCulture.NumberFormat);
            }
            set
            {
                float val;
                if (float.TryParse(value.Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture.NumberFormat, out val))
                {
                    _drvBrakeThreshold = val;
                }
            }
        }

        [CommandId("DRVEXTRPOROG"), DefaultValue("100")]
        public string drvExtrThreshold
        {
            get
            {
                return _drvExtrThreshold.ToString("0.0", CultureInfo.InvariantCulture.NumberFormat);
            }
            set
            {
                float val;
                if (float.TryParse(value.Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture.NumberFormat, out val))
                {
                    _drvExtrThreshold = val;
                }
            }
        }

        [CommandId("DRVRIGHTPOROG"), DefaultValue("100")]
        public string drvRightThreshold
        {
            get
            {
                return _drvRightThreshold.ToString("0.0", CultureInfo.InvariantCulture.NumberFormat);
            }
            set
            {
                float val;
                if (float.TryParse(value.Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture.NumberFormat, out val))
                {
                    _drvRightThreshold = val;
                }
            }
        }

        [CommandId("DRVLEFTPOROG"), DefaultValue("100")]
        public string drvLeftThreshold
        {
            get
            {
                return _drvLeftThreshold.ToString("0.0", CultureInfo.InvariantCulture.NumberFormat);
            }
            set
            {
                float val;
                if (float.TryParse(value.Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture.NumberFormat, out val))
                {
                    _drvLeftThreshold = val;
                }
            }
        }

        [CommandId("DRVHOLEPOROG"), DefaultValue("100")]
        public string drvHoleThreshold
        {
            get
            {
                return _drvHoleThreshold.ToString("0.0", CultureInfo.InvariantCulture.NumberFormat);
            }
            set
            {
                float val;
                if (float.TryParse(value.Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture.NumberFormat, out val))
                {
                    _drvHoleThreshold = val;
                }
            }
        }

        /// <summary>
        /// The three speed thresholds use the same text conversion but are not part of any vechType
        /// preset.
        /// </summary>
        [CommandId("SPEEDPOROG1"), DefaultValue("100")]
        public string Porog1
        {
            get
            {
                return _Porog1.ToString("0.0", CultureInfo.InvariantCulture.NumberFormat);
            }
            set
            {
                float val;
                if (float.TryParse(value.Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture.NumberFormat, out val))
                {
                    _Porog1 = val;
                }
            }
        }

        [CommandId("SPEEDPOROG2"), DefaultValue("100")]
        public string Porog2
        {
            get
            {
                return _Porog2.ToString("0.0", CultureInfo.InvariantCulture.NumberFormat);
            }
            set
            {
                float val;
                if (float.TryParse(value.Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture.NumberFormat, out val))
                {
                    _Porog2 = val;
                }
            }
        }

        [CommandId("SPEEDPOROG3"), DefaultValue("100")]
        public string Porog3
        {
            get
            {
                return _Porog3.ToString("0.0", CultureInfo.InvariantCulture.NumberFormat);
            }
            set
            {
                float val;
                if (float.TryParse(value.Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture.NumberFormat, out val))
                {
                    _Porog3 = val;
                }
            }
        }

        /// <summary>
        /// Event times are plain integers that vechType presets assign directly; any value outside
        /// the presets makes vechType read 4.
        /// </summary>
        [CommandId("DRVACCELTIME"), DefaultValue(100)]
        public int drvAccTime { get; set; }

        [CommandId("DRVBRKTIME"), DefaultValue(100)]
        public int drvBrakeTime { get; set; }

        [CommandId("DRVEXTRTIME"), DefaultValue(100)]
        public int drvExtrTime { get; set; }

        [CommandId("DRVRIGHTTIME"), DefaultValue(100)]
        public int drvRightTime { get; set; }

        [CommandId("DRVLEFTTIME"), DefaultValue(100)]
        public int drvLeftTime { get; set; }

        [CommandId("DRVHOLETIME"), DefaultValue(100)]
        public int drvHoleTime { get; set; }

        /// <summary>
        /// Reset to 200 by every vechType assignment and not compared when detecting a preset.
        /// </summary>
        [CommandId("DRVTILTTIME", ConfModuleMinVer = 2), DefaultValue(100)]
        public int drvTiltTime { get; set; }

        [CommandId("DRVTILTPOROG", ConfModuleMinVer = 2), DefaultValue("1")]
        public string drvTiltPorog
        {
            get
            {
                double val;
                // The stored angle is converted from degrees to radians and its tangent returned
                // with three decimals, e.g. stored "45" gives "1.000" and "30" gives "0.577"; when
                // nothing parsable is stored yet, "1" is returned.
                if (double.TryParse(_drvTiltPorog, NumberStyles.Float, CultureInfo.InvariantCulture.NumberFormat, out val))
                {
                    return Math.Tan(val * (Math.PI / 180)).ToString("0.000", CultureInfo.InvariantCulture.NumberFormat);
                }
                return "1";
            }
            set
            {
                float val;
                // The incoming value is treated as a tangent: atan gives radians, which are
                // converted to degrees and rounded to a whole number, so "1" becomes "45". The
                // rounding means a read can differ from what was written: "0.5" gives 26.57
                // degrees, stored as "27", which reads back as "0.510".
                if (float.TryParse(value.Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture.NumberFormat, out val))
                {
                    _drvTiltPorog = (Math.Atan(val) * (180 / Math.PI)).ToString("0");
                }
            }
        }

        [CommandId("DRVMOBILE", ConfModuleMinVer = 2), DefaultValue(1)]
        public int drvMobile { get; set; }

        #endregion

        public AgstDrivingQalityConfig(ILogger<AgstDrivingQalityConfig> logger) : base(logger)
        {
        }
    }
}
