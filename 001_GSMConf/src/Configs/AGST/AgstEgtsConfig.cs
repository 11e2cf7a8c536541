/*
 * Holds the EGTS vehicle settings sent to the device: fuel types as a bit mask, vehicle type, VIN,
 * terminal id, a fixed send period and the alarm button. The fuel mask is kept as comma-separated
 * text of fuel ids and converted to and from the integer command through FuelsList. Alarm button
 * values are not stored here but forwarded to either the discrete-inputs or the universal-input
 * config picked by chooseAlarmInputConfItf; until it has run, alarm reads give defaults and writes
 * are dropped.
 */
using GSMConf.Domain;
using GSMConf.Domain.Command;
using GSMConf.Domain.Device;
using GSMConf.Domain.MyExtention;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace GSMConf.Configs.AGST
{
    public class AgstEgtsConfig : AgstBaseConfig
    {
        /// <summary>
        /// Each fuel is its own bit, so several fuels combine with OR into one VEHICLE_VPST value,
        /// e.g. diesel and lpg give 0x2 | 0x8 = 10.
        /// </summary>
        public enum ValidFuels
        {
            gsoline = 0x1,
            diesel = 0x2,
            cng = 0x4,
            lpg = 0x8,
            electro = 0x10,
            hydrogen = 0x20,
        }

        #region field
        /// <summary>
        /// Fuel choices for the editor; each id is a single fuel bit, paired with its caption in
        /// the constructor.
        /// </summary>
        public List<LueDataType<int>> FuelsList = new List<LueDataType<int>>();

        private readonly HashSet<int> validFuels = new HashSet<int>();

        private readonly AgstDiscreteInputsConfig discrInpConf;
        private readonly AgstUniversalInputConfig universalInpConf;
        #endregion

        #region properties
        /// <summary>
        /// While no alarm input config has been chosen, reads return 0 (and 'U' for alarmPull) and
        /// writes are silently dropped; the same holds for alarmState and alarmPull.
        /// </summary>
        public int alarmInp
        {
            get
            {
                if (alarmInpConf == null)
                {
                    return 0;
                }
                return alarmInpConf.alarmButton;
            }
            set
            {
                if (alarmInpConf != null)
                {
                    alarmInpConf.alarmButton = value;
                }
            }
        }
        public int alarmState
        {
            get
            {
                if(alarmInpConf == null)
                {
                    return 0;
                }
                return alarmInpConf.alarmState;
            }
            set 
            {
                if (alarmInpConf != null)
                {
                    alarmInpConf.alarmState = value;
                }
            }
        }
        public char alarmPull
        {
            get
            {
                if (alarmInpConf == null)
                {
                    return 'U';
                }
                return alarmInpConf.alarmPull;
            }
            set
            {
                if (alarmInpConf != null)
                {
                    alarmInpConf.alarmPull = value;
                }
            }
        }
        private IAlarmInputConf alarmInpConf;

        [CommandId("VEHICLE_VPST"), DefaultValue(0)]
        public int vpstCmd
        {
            get
            {
                int ret = 0;
                if (string.IsNullOrEmpty(this.vpst))
                {
                    return 0;
                }
                // Each trimmed token is matched against the decimal text of a FuelsList id and
                // matching bits are ORed in; unknown tokens are skipped and repeats change
                // nothing, so "1, 8" gives 9 and "1, 99" gives 1.
                string[] array = this.vpst.Split(new char[]
                {
                    ','
                });
                foreach (string text in array)
                {
                    string text2 = text.Trim();
                    foreach (LueDataType<int> item in this.FuelsList)
                    {
                        if (text2 == item.id.ToString())
                        {
                            ret |= item.id;
                            break;
                        }
                    }
                }
                return ret;
            }
            set
            {
                // Rebuilds vpst from scratch in FuelsList order, listing the decimal id of each
                // bit set in value, so 9 becomes "1, 8" and 0x30 becomes "16, 32"; bits outside
                // the six fuels are dropped.
                this.vpst = "";
                foreach (LueDataType<int> item in this.FuelsList)
                {
                    if ((value & item.id) != 0)
                    {
                        this.vpst += ((this.vpst.Length == 0) ? item.id.ToString() : (", " + item.id.ToString()));
                    }
                }
            }
        }

        public string vpst { get; set; }

        [CommandId("VEHICLE_VHT"), DefaultValue("0")]
        public string vechType { get; set; }

        [CommandId("FIXEGTSPERIODSEND", ConfModuleMinVer = 2), DefaultValue("0")]
        public string fixPeriod { get; set; }

        [CommandId("VEHICLE_VIN", NotProfileCmd = true), DefaultValue("0")]
        public string vin { get; set; }

        [CommandId("TID", NotProfileCmd = true, SaveToAtx = true), DefaultValue("")]
        public string tid { get; set; }

        [CommandId("ALARM", ConfModuleMinVer = 2), DefaultValue("")]
        public string AlarmButton(int moduleVersion, CommandReplyEntry reply = null,
            CommandWorkActions action = CommandWorkActions.SmartUpdate, bool isStatusCmd = false)
        {
            // Parse needs at least three comma-separated fields: input, state and pull character.
            // Each is applied only if it parses, and the pull field must be exactly one character;
            // "2,1,D" sets 2, 1 and 'D'.
            if (action == CommandWorkActions.Parse && reply != null)
            {
                string[] parms = reply.reply.Split(',');
                if (parms.Length >= 3)
                {
                    if (int.TryParse(parms[0], out int res))
                    {
                        this.alarmInp = res;
                    }
                    if (int.TryParse(parms[1], out res))
                    {
                        this.alarmState = res;
                    }
                    if (char.TryParse(parms[2], out char c))
                    {
                        this.alarmPull = c;
                    }
                }
            }
            // Set writes the current values, so with no alarm config chosen it sends
            // "ALARM=0,0,U;"; Parse and every other action return null.
            if (action == CommandWorkActions.Set)
            {
                return string.Format("ALARM={0},{1},{2};", this.alarmInp,
                    this.alarmState, this.alarmPull);
            }
            return null;
        }
        #endregion

        #region constructor
        public AgstEgtsConfig(ILogger<AgstEgtsConfig> logger, AgstDiscreteInputsConfig discrInpConf, 
            AgstUniversalInputConfig universalInpConf) : base(logger)
        {
            this.discrInpConf = discrInpConf;
            this.universalInpConf = universalInpConf;

            validFuels.Add((int)ValidFuels.gsoline);
            validFuels.Add((int)ValidFuels.diesel);
            validFuels.Add((int)ValidFuels.cng);
            validFuels.Add((int)ValidFuels.lpg);
            validFuels.Add((int)ValidFuels.electro);
            validFuels.Add((int)ValidFuels.hydrogen);

            // Each getValue call advances this shared enumerator and returns the next id, so the
            // six FuelsList entries below take the set's ids in its enumeration order.
            var enumerator = validFuels.GetEnumerator();

            Func<int> getValue = () =>
            {
                enumerator.MoveNext();
                return enumerator.Current;
            };

            FuelsList.Add(new LueDataType<int>(getValue(), ResourceTextConfig.AgstEgtsConfig_FuelsList_1));
            FuelsList.Add(new LueDataType<int>(getValue(), ResourceTextConfig.AgstEgtsConfig_FuelsList_2));
            FuelsList.Add(new LueDataType<int>(getValue(), ResourceTextConfig.AgstEgtsConfig_FuelsList_4));
            FuelsList.Add(new LueDataType<int>(getValue(), ResourceTextConfig.AgstEgtsConfig_FuelsList_8));
            FuelsList.Add(new LueDataType<int>(getValue(), ResourceTextConfig.AgstEgtsConfig_FuelsList_10));
            FuelsList.Add(new LueDataType<int>(getValue(), ResourceTextConfig.AgstEgtsConfig_FuelsList_20));
        }

        /// <summary>
        /// Выбор конфигурации для группы дискретных входов (кнопка тревоги)
        /// </summary>
        public void chooseAlarmInputConfItf()
        {
            // The discrete-inputs config is used whenever it has at least one input; otherwise the
            // universal-input config receives the alarm values.
            if (discrInpConf.inputs.Count > 0)
            {
                alarmInpConf = discrInpConf;
            }
            else
            {
                alarmInpConf = universalInpConf;
            }
        }
        #endregion
    }
}
