/*
 * Models one TKAM sensor: its address, PIN, serial number, firmware data and the latest
 * measurements decoded from TKAMPARAMS replies. CommandWork parses the reply fields, and the
 * scaling of each param depends on the message type read earlier in the same reply. It then
 * records the connection state and calls UpdateParams to rebuild the name/value rows shown in
 * Products. Row names come from splitting the message type's description on commas, and rows
 * appear only while the connection state is between 1 and 99. The reply layout from the twelfth
 * field on depends on the module version.
 */
using GSMConf.Domain;
using GSMConf.Domain.Command;
using GSMConf.Domain.Device;
using Microsoft.Extensions.Logging;
using System;
using System.ComponentModel;
using System.Globalization;

namespace GSMConf.Configs.AGST
{
    public class AgstTkam
    {
        private ILogger<AgstTkamConfig> logger;

        public string nmb { get; set; }
        public string addr { get; set; }
        public int tkamOut1 { get; set; }
        public int tkamOut2 { get; set; }
        public float angle { get; set; }
        public float param1 { get; set; }
        public float param2 { get; set; }
        public float param3 { get; set; }
        public float param4 { get; set; }
        public float param5 { get; set; }
        public float param6 { get; set; }
        public string vibration { get; set; }
        public bool isActual { get; set; }
        /// <summary>
        /// Rebuilt on every parsed TKAMPARAMS reply; Products reads and replaces this same list.
        /// </summary>
        public BindingList<TKAMParam> tkParams = new BindingList<TKAMParam>();
        public BindingList<TKAMParam> Products
        {
            get { return tkParams; }
            set { tkParams = value; }
        }

        /// <summary>
        /// Numeric codes carried in field 4 of TKAMPARAMS replies; any code not listed here is
        /// stored as INVALID.
        /// </summary>
        public enum MsgTypes
        {
            [DescriptionResourceAttribute(typeof(ResourceEnum), "MsgTypes_ANGLE_TEMP_VIBRATION")]
            ANGLE_TEMP_VIBRATION = 0,
            [DescriptionResourceAttribute(typeof(ResourceEnum), "MsgTypes_ANGLE_ROLL_PITCH")]
            ANGLE_ROLL_PITCH,
            [DescriptionResourceAttribute(typeof(ResourceEnum), "MsgTypes_AMWL_BLE")]
            AMWL_BLE,
            [DescriptionResourceAttribute(typeof(ResourceEnum), "MsgTypes_AMWL_VIBRATION_BLE")]
            AMWL_VIBRATION_BLE,
            [DescriptionResourceAttribute(typeof(ResourceEnum), "MsgTypes_TKAM_MSG_TYPE_ESCORT_BLE")]
            TKAM_MSG_TYPE_ESCORT_BLE,
            [DescriptionResourceAttribute(typeof(ResourceEnum), "MsgTypes_TKAM_AMWL_ROTATION")]
            TKAM_AMWL_ROTATION,
            [DescriptionResourceAttribute(typeof(ResourceEnum), "MsgTypes_EMPTY")]
            EMPTY,
            [DescriptionResourceAttribute(typeof(ResourceEnum), "MsgTypes_INVALID")]
            INVALID = 1000,
        };

        /// <summary>
        /// Connection/security state codes from the last reply fields. The values 0 and 100 hide
        /// the message type, and only values 1–99 make UpdateParams show parameter rows.
        /// </summary>
        public enum TkAirSecureState
        {
            [DescriptionResourceAttribute(typeof(ResourceEnum), "TkAirSecureState_TK_AIR_SEQ_INVALID_VALUE")]
            TK_AIR_SEQ_INVALID_VALUE = 0,
            [DescriptionResourceAttribute(typeof(ResourceEnum), "TkAirSecureState_TK_AIR_OPEN")]
            TK_AIR_OPEN = 1,
            [DescriptionResourceAttribute(typeof(ResourceEnum), "TkAirSecureState_TK_AIR_SECURE")]
            TK_AIR_SECURE,
            [DescriptionResourceAttribute(typeof(ResourceEnum), "TkAirSecureState_TASS_485")]
            TASS_485,
            [DescriptionResourceAttribute(typeof(ResourceEnum), "TkAirSecureState_TK_AIR_UNSEQURE_ERROR")]
            TK_AIR_UNSEQURE_ERROR = 100
        };
        private MsgTypes msgType { get; set; }
        /// <summary>
        /// Empty while the state is the invalid value 0 or the error value 100; otherwise the
        /// description of the last message type.
        /// </summary>
        public string msgTypeString
        {
            get
            {
                string str = "";
                if (stateConnect == (int)TkAirSecureState.TK_AIR_SEQ_INVALID_VALUE || stateConnect == (int)TkAirSecureState.TK_AIR_UNSEQURE_ERROR)
                    return str;

                return msgType.GetDescription();
            }
        }
        public string pin { get; set; }
        /// <summary>
        /// SetConf sends the PIN unless it is "*", in which case nothing is sent. A reply replaces
        /// the PIN verbatim. Any other action throws ArgumentOutOfRangeException.
        /// </summary>
        [CommandId("TKAMPIN<id>", CmdIndexMinLen = 2, ConfModuleMinVer = 2)]
        [DefaultValue("0")]
        public string PinCmd(int confModuleVer, CommandReplyEntry reply = null, CommandWorkActions action = CommandWorkActions.UseOrConf, bool isStatusCmd = false)
        {
            switch (action)
            {
                case CommandWorkActions.SetConf:
                    {
                        if (pin != "*")
                            return $"TKAMPIN<id>={pin};";
                        break;
                    }
                case CommandWorkActions.ResponseOut:
                    {
                        pin = reply.reply;
                        break;
                    }
                default:
                    throw new ArgumentOutOfRangeException();
            }
            return null;
        }
        public string fwVersion { get; set; }
        public string serial { get; set; }
        /// <summary>
        /// GetOut builds the request itself and SetConf sends nothing. A reply of at least three
        /// fields supplies the firmware version and serial from fields 1 and 2, with "N/A" stored
        /// as empty.
        /// </summary>
        [CommandId("TKAMVERSIONSN<id>", OverrideGetCmd = true, OnceLoadCmd = true, ConfModuleMinVer = 3, StatusCmd = true)]
        public string VersionCmd(int confModuleVer, CommandReplyEntry reply = null, CommandWorkActions action = CommandWorkActions.UseOrConf, bool isStatusCmd = false)
        {
            if (action == CommandWorkActions.GetOut)
            {
                return "TKAMVERSIONSN=<id>;";
            }
            if (action == CommandWorkActions.SetConf)
            {
                return null;
            }
            if (action == CommandWorkActions.ResponseOut && reply != null)
            {
                var str = reply.reply.Split(',');
                if (str.Length < 3)
                    return null;

                fwVersion = str[1] == "N/A" ? "" : str[1];
                serial = str[2] == "N/A" ? "" : str[2];
            }
            return null;
        }
        /// <summary>
        /// Integer view of serNum: -1 when it is empty, not a number or not positive. Writing zero
        /// or a negative value clears serNum, e.g. -1 gives "".
        /// </summary>
        [CommandId("TKAMSERNUM<id>", CmdIndexMinLen = 2, ConfModuleMinVer = 2)]
        [DefaultValue(0)]
        public int serNumCmd
        {
            get
            {
                int serailNumber;
                if (!string.IsNullOrEmpty(serNum) && int.TryParse(serNum, out serailNumber) && serailNumber > 0) {
                    return serailNumber;
                } else
                {
                    return -1;
                }
            }
            set
            {
                if (value > 0)
                {
                    serNum = value.ToString();
                }
                else
                {
                    serNum = "";
                }
            }
        }
        public string serNum { get; set; }
        public string unsequreState { get; set; }
        public int stateConnect { get; set; }
        public void SetLogger(ILogger<AgstTkamConfig> logger)
        {
            this.logger = logger;
        }
        [CommandId("TKAMADDREC<id>", CmdIndexMinLen = 2, ConfModuleMinVer = 3)]
        [DefaultValue(0)]
        public int addRec { get; set; }
        /// <summary>
        /// Requires at least eight fields. Field 0 is the address, kept only outside status
        /// polling, and fields that fail to parse keep their earlier values. Field 4 must be
        /// applied before fields 6–9 because their scaling depends on the message type.
        /// </summary>
        [CommandId("TKAMPARAMS<id>", StatusCmd = true)]
        public string CommandWork(int confModuleVer, CommandReplyEntry reply = null, CommandWorkActions action = CommandWorkActions.UseOrConf, bool isStatusCmd = false)
        {
            if (action == CommandWorkActions.ResponseOut && reply != null)
            {
                var str = reply.reply.Split(',');
                if (str.Length >= 8)
                {
                    if (!isStatusCmd)
                        addr = str[0];

                    int tkStateOut1;
                    int tkStateOut2;
                    float numAngle;
                    int p1, p3, p4, p5;
                    if (int.TryParse(str[1], out int actual))
                    {
                        isActual = actual != 0;
                    }
                    if (int.TryParse(str[2], out tkStateOut1))
                    {
                        tkamOut1 = tkStateOut1;
                    }
                    if (int.TryParse(str[3], out tkStateOut2))
                    {
                        tkamOut2 = tkStateOut2;
                    }
                    if (int.TryParse(str[4], out int num))
                    {
                        if (Enum.IsDefined(typeof(MsgTypes), num))
                        {
                            msgType =(MsgTypes) num;
                        } else
                        {
                            msgType = MsgTypes.INVALID;
                        }
                    }

                    if (float.TryParse(str[5], NumberStyles.Float, NumberFormatInfo.InvariantInfo, out numAngle))
                    {
                        angle = numAngle;
                    }
                    if (int.TryParse(str[6], out p1))
                    {
                        param1 = p1;
                        if (msgType == MsgTypes.AMWL_BLE || msgType == MsgTypes.ANGLE_ROLL_PITCH || msgType == MsgTypes.ANGLE_TEMP_VIBRATION)
                        {
                            param1 = p1;
                        }
                    }
                    if (float.TryParse(str[7], NumberStyles.Float, NumberFormatInfo.InvariantInfo, out var p2d))
                    {
                        // Truncated to a whole number except for TKAM_AMWL_ROTATION, so "12.7"
                        // becomes 12, or stays 12.7 for rotation messages.
                        param2 = (int)p2d;
                        if (msgType == MsgTypes.TKAM_AMWL_ROTATION)
                        {
                            param2 = p2d;
                        }
                        if (msgType == MsgTypes.AMWL_BLE || msgType == MsgTypes.ANGLE_ROLL_PITCH || msgType == MsgTypes.ANGLE_TEMP_VIBRATION)
                        {
                            param2 = (int)param2;
                        }
                    }

                    // Fields 8 and 9 are read only when the reply has at least ten fields.
                    if (str.Length > 9)
                    {
                        if (int.TryParse(str[8], out p3))
                        {
                            param3 = p3;
                            if (msgType == MsgTypes.TKAM_MSG_TYPE_ESCORT_BLE)
                            {
                                // Escort messages scale field 8, e.g. 100 becomes 1.6.
                                param3 = param3 * 0.016f;
                            }
                        }
                        if (int.TryParse(str[9], out p4))
                        {
                            // Field 9 is divided by 1000, then multiplied by 16 for AMWL_BLE and
                            // rotation messages (250 → 0.25 → 4), or kept raw for escort messages.
                            param4 = (float)(p4 / 1000.0);
                            if (msgType == MsgTypes.AMWL_BLE || msgType == MsgTypes.TKAM_AMWL_ROTATION)
                            {
                                param4 = param4 * 16;
                            }
                            else if (msgType == MsgTypes.TKAM_MSG_TYPE_ESCORT_BLE)
                            {
                                param4 = p4;
                            }
                        }
                    }
                    if (str.Length > 10 && int.TryParse(str[10], out p5))
                    {
                        param5 = p5;
                    }
                    // Before module version 3, field 11 carries the security state. From version 3
                    // it carries vibration text, and the state moves to field 12.
                    if (str.Length > 11 && confModuleVer < 3)
                    {
                        GetUnsequred(str[11]);
                    }
                    if (str.Length > 11 && confModuleVer >= 3)
                    {
                        vibration = str[11];
                    }
                    if (str.Length > 12 && confModuleVer >= 3)
                    {
                        GetUnsequred(str[12]);
                    }
                    // Runs last so it sees the state and message type from this reply.
                    UpdateParams(confModuleVer, str.Length);
                }
            }
            else if(action == CommandWorkActions.SetConf)
            {
                // The set command carries only the address followed by five zero fields.
                return $"TKAMPARAMS<id>={addr},0,0,0,0,0;";
            }
            return null;
        }
        /// <summary>
        /// Clears the rows. When the state is 1–99, adds one row per comma-separated name in the
        /// message type description, taking values param1 to param5 by position; names beyond the
        /// fifth get a null value. AMWL_BLE adds a vibration row when the reply had at least twelve
        /// fields and the module version is 3 or higher.
        /// </summary>
        private void UpdateParams(int confModuleVer, int vlLength)
        {
            tkParams.Clear();
            if (stateConnect > 0 && stateConnect < 100)
            {
                var splitts = msgType.GetDescription().Split(',');
                for (int i = 0; i < splitts.Length; i++)
                {
                    tkParams.Add(new TKAMParam { paramName = splitts[i], value = GetParamByindex(i) });
                }
                if (vlLength > 11 && confModuleVer >= 3)
                {
                    if (msgType == MsgTypes.AMWL_BLE)
                    {
                        tkParams.Add(new TKAMParam { paramName = ResourceTextConfig.AgstTkam_UpdateParams_AMWL_BLE, value = vibration });
                    }
                }
            }
        }
        private string GetParamByindex(int i)
        {
            switch (i)
            {
                case 0:
                    return param1.ToString();
                case 1:
                    return param2.ToString();
                case 2:
                    return param3.ToString();
                case 3:
                    return param4.ToString();
                case 4:
                    return param5.ToString();
                default:
                    return null;
            }
        }
        /// <summary>
        /// A defined state code updates both the state text and stateConnect, while a number that
        /// is not a defined code changes nothing. Non-numeric text clears only the text and leaves
        /// stateConnect as it was. Returns the parsed number, or 0 if parsing failed.
        /// </summary>
        private int GetUnsequred(string vl)
        {
            if (int.TryParse(vl, out int res))
            {
                if (Enum.IsDefined(typeof(TkAirSecureState), res))
                {
                    var unseqState = (TkAirSecureState)res;
                    unsequreState = unseqState.GetDescription();
                    stateConnect = res;
                }
            }
            else
            {
                unsequreState = "";
            }
            return res;
        }
    }
}
