/*
 * Declares the value sets and contracts for the AGST configuration: plain enums with explicit
 * integer values, [Flags] enums whose members combine bitwise, and interfaces for CAN parsing
 * settings, CAN parameter ids, adaptive channels and alarm inputs. Most enum members carry a
 * DescriptionResource attribute, and some also a HintResource attribute, pairing the member with
 * ResourceEnum and a key string. The interfaces hold no logic, so command-string building, parsing
 * and the input dictionaries all come from implementing classes. Because every value is set
 * explicitly, a cast from an integer resolves by these numbers, not by declaration order.
 */
using GSMConf.Domain;
using System;
using System.Collections.Generic;

namespace GSMConf.Configs.AGST
{
    /// <summary>
    /// LocatorMediaType starts at 1, so default(LocatorMediaType), which is 0, names no member.
    /// GsmAndWifi = 3 equals OnlyGsm | OnlyWiFi (1 | 2), but the enum has no [Flags] attribute, so
    /// the three are treated as separate values.
    /// </summary>
    public enum LocatorMediaType
    {
        /// <summary>
        /// Each key follows the pattern EnumName_MemberName, here "LocatorMediaType_OnlyGsm". The
        /// key is a literal string, so renaming a member leaves its key unchanged, and the two have
        /// to be edited together.
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "LocatorMediaType_OnlyGsm")] OnlyGsm = 1,
        [DescriptionResource(typeof(ResourceEnum), "LocatorMediaType_OnlyWiFi")] OnlyWiFi = 2,
        [DescriptionResource(typeof(ResourceEnum), "LocatorMediaType_GsmAndWifi")] GsmAndWifi = 3
    }
    /// <summary>
    /// ParamGroupForDiscr skips 1, so a cast of 1 gives an unnamed value. It shares member names
    /// with ParamGroupForLevel but not every number: GENERIC is 2 in both, while LEVEL is 3 here
    /// and 1 there. Casting ParamGroupForDiscr.PARAM_GROUP_LEVEL (3) to ParamGroupForLevel
    /// therefore yields 3, which names no member there, so only matching by name keeps the meaning.
    /// </summary>
    public enum ParamGroupForDiscr
    {
        [DescriptionResource(typeof(ResourceEnum), "ParamGroupForDiscr_PARAM_GROUP_NO")] PARAM_GROUP_NO = 0,
        /// <summary>
        /// A member can carry both a HintResource and a DescriptionResource attribute, both
        /// pointing at ResourceEnum. The hint key is the description key with "_Hint" appended.
        /// </summary>
        [HintResource(typeof(ResourceEnum), "ParamGroupForDiscr_PARAM_GROUP_GENERIC_Hint")]
        [DescriptionResource(typeof(ResourceEnum), "ParamGroupForDiscr_PARAM_GROUP_GENERIC")] PARAM_GROUP_GENERIC = 2,
        [HintResource(typeof(ResourceEnum), "ParamGroupForDiscr_PARAM_GROUP_LEVEL_Hint")]
        [DescriptionResource(typeof(ResourceEnum), "ParamGroupForDiscr_PARAM_GROUP_LEVEL")] PARAM_GROUP_LEVEL = 3
    }
    /// <summary>
    /// ModemNetType uses only 2, 13 and 128, so no other integer maps to a named member. The key
    /// "ModemNetType_Defualt" mirrors the member name exactly as spelled.
    /// </summary>
    public enum ModemNetType
    {
        [DescriptionResource(typeof(ResourceEnum), "ModemNetType_Defualt")] Defualt = 2,
        [DescriptionResource(typeof(ResourceEnum), "ModemNetType_GsmOnly")] GsmOnly = 13,
        [DescriptionResource(typeof(ResourceEnum), "ModemNetType_AutoSwitch")] AutoSwitch = 128
    }
    /// <summary>
    /// NtpTypes members are single bits combined with OR, for example NAV | NTPWIFI = 1 | 4 = 5,
    /// and Zero means no source is selected. Unlike the neighbouring enums, none of its members
    /// carry a description attribute.
    /// </summary>
    [Flags]
    public enum NtpTypes
    {
        Zero = 0,
        NAV = 1,
        NTPGSM = 2,
        NTPWIFI = 4
    }
    public enum ParamGroupForLevel
    {
        /// <summary>
        /// PARAM_GROUP_NO is 0 in both group enums, so the default value of either one is this
        /// member.
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "ParamGroupForLevel_PARAM_GROUP_NO")] PARAM_GROUP_NO = 0,
        [HintResource(typeof(ResourceEnum), "ParamGroupForLevel_PARAM_GROUP_LEVEL_Hint")]
        [DescriptionResource(typeof(ResourceEnum), "ParamGroupForLevel_PARAM_GROUP_LEVEL")] PARAM_GROUP_LEVEL = 1,
        [HintResource(typeof(ResourceEnum), "ParamGroupForLevel_PARAM_GROUP_GENERIC_Hint")]
        [DescriptionResource(typeof(ResourceEnum), "ParamGroupForLevel_PARAM_GROUP_GENERIC")] PARAM_GROUP_GENERIC = 2
    }
    /// <summary>
    /// MediaMode members are named only by their value, 0 through 7. Any integer outside 0–7 names
    /// no member, and Enum.IsDefined returns false for it.
    /// </summary>
    public enum MediaMode
    {
        [DescriptionResource(typeof(ResourceEnum), "MediaMode_MEDIAMODE_0")] MEDIAMODE_0 = 0,
        [DescriptionResource(typeof(ResourceEnum), "MediaMode_MEDIAMODE_1")] MEDIAMODE_1 = 1,
        [DescriptionResource(typeof(ResourceEnum), "MediaMode_MEDIAMODE_2")] MEDIAMODE_2 = 2,
        [DescriptionResource(typeof(ResourceEnum), "MediaMode_MEDIAMODE_3")] MEDIAMODE_3 = 3,
        [DescriptionResource(typeof(ResourceEnum), "MediaMode_MEDIAMODE_4")] MEDIAMODE_4 = 4,
        [DescriptionResource(typeof(ResourceEnum), "MediaMode_MEDIAMODE_5")] MEDIAMODE_5 = 5,
        [DescriptionResource(typeof(ResourceEnum), "MediaMode_MEDIAMODE_6")] MEDIAMODE_6 = 6,
        [DescriptionResource(typeof(ResourceEnum), "MediaMode_MEDIAMODE_7")] MEDIAMODE_7 = 7
    }
    /// <summary>
    /// GsmStages falls into two ranges: 0x00–0x0A, and 0x10000 upward with bit 16 set. The test
    /// (int)stage &gt;= 0x10000 selects the second range; for example, STAGE_GSM_ERROR_NO_SIM is
    /// 0x10003 = 65539. The update stages 0x10012–0x10015 are also in that range, so the test does
    /// not pick out error members alone.
    /// </summary>
    public enum GsmStages
    {
        [DescriptionResource(typeof(ResourceEnum), "GsmStages_STAGE_GSM_OFF")] STAGE_GSM_OFF = 0x00,
        [DescriptionResource(typeof(ResourceEnum), "GsmStages_STAGE_GSM_ON")] STAGE_GSM_ON = 0x01,
        [DescriptionResource(typeof(ResourceEnum), "GsmStages_STAGE_GSM_WORKING")] STAGE_GSM_WORKING = 0x02,
        [DescriptionResource(typeof(ResourceEnum), "GsmStages_STAGE_GSM_PIN_ENTERED")] STAGE_GSM_PIN_ENTERED = 0x03,
        [DescriptionResource(typeof(ResourceEnum), "GsmStages_STAGE_GSM_CONFIG_ENTERED")] STAGE_GSM_CONFIG_ENTERED = 0x04,
        [DescriptionResource(typeof(ResourceEnum), "GsmStages_STAGE_GSM_NET_REGISTERED")] STAGE_GSM_NET_REGISTERED = 0x05,
        [DescriptionResource(typeof(ResourceEnum), "GsmStages_STAGE_GSM_GPRS_PRESENT")] STAGE_GSM_GPRS_PRESENT = 0x06,
        [DescriptionResource(typeof(ResourceEnum), "GsmStages_STAGE_GSM_GPRS_ON")] STAGE_GSM_GPRS_ON = 0x07,
        [DescriptionResource(typeof(ResourceEnum), "GsmStages_STAGE_GSM_SERVER_CONNECTED")] STAGE_GSM_SERVER_CONNECTED = 0x08,
        [DescriptionResource(typeof(ResourceEnum), "GsmStages_STAGE_GSM_SERVER_SENT")] STAGE_GSM_SERVER_SENT = 0x09,
        [DescriptionResource(typeof(ResourceEnum), "GsmStages_STAGE_GSM_ANSWER_RECEIVED")] STAGE_GSM_ANSWER_RECEIVED = 0x0A,
        /// <summary>
        /// The values in this range rise by one from 0x10000 and end at 0x10015. A member appended
        /// after STAGE_GSM_UPDATING_FAIL would need 0x10016 to continue the sequence.
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "GsmStages_STAGE_GSM_ERROR_POWER")] STAGE_GSM_ERROR_POWER = 0x10000,
        [DescriptionResource(typeof(ResourceEnum), "GsmStages_STAGE_GSM_ERROR_PG")] STAGE_GSM_ERROR_PG = 0x10001,
        [DescriptionResource(typeof(ResourceEnum), "GsmStages_STAGE_GSM_ERROR_NOT_ANSWER")] STAGE_GSM_ERROR_NOT_ANSWER = 0x10002,
        [DescriptionResource(typeof(ResourceEnum), "GsmStages_STAGE_GSM_ERROR_NO_SIM")] STAGE_GSM_ERROR_NO_SIM = 0x10003,
        [DescriptionResource(typeof(ResourceEnum), "GsmStages_STAGE_GSM_ERROR_WRONG_PIN")] STAGE_GSM_ERROR_WRONG_PIN = 0x10004,
        [DescriptionResource(typeof(ResourceEnum), "GsmStages_STAGE_GSM_ERROR_NEED_PUK")] STAGE_GSM_ERROR_NEED_PUK = 0x10005,
        [DescriptionResource(typeof(ResourceEnum), "GsmStages_STAGE_GSM_ERROR_SIM_ERROR")] STAGE_GSM_ERROR_SIM_ERROR = 0x10006,
        [DescriptionResource(typeof(ResourceEnum), "GsmStages_STAGE_GSM_ERROR_BSEND_TIMEOUT")] STAGE_GSM_ERROR_BSEND_TIMEOUT = 0x10007,
        [DescriptionResource(typeof(ResourceEnum), "GsmStages_STAGE_GSM_ERROR_BSEND_CHECK")] STAGE_GSM_ERROR_BSEND_CHECK = 0x10008,
        [DescriptionResource(typeof(ResourceEnum), "GsmStages_STAGE_GSM_ERROR_LAST_REGISTER")] STAGE_GSM_ERROR_LAST_REGISTER = 0x10009,
        [DescriptionResource(typeof(ResourceEnum), "GsmStages_STAGE_GSM_ERROR_CGATTT_COUNTER")] STAGE_GSM_ERROR_CGATTT_COUNTER = 0x1000A,
        [DescriptionResource(typeof(ResourceEnum), "GsmStages_STAGE_GSM_ERROR_SGACT_COUNTER")] STAGE_GSM_ERROR_SGACT_COUNTER = 0x1000B,
        [DescriptionResource(typeof(ResourceEnum), "GsmStages_STAGE_GSM_ERROR_SO_COUNTER")] STAGE_GSM_ERROR_SO_COUNTER = 0x1000C,
        [DescriptionResource(typeof(ResourceEnum), "GsmStages_STAGE_GSM_ERROR_SD_COUNTER")] STAGE_GSM_ERROR_SD_COUNTER = 0x1000D,
        [DescriptionResource(typeof(ResourceEnum), "GsmStages_STAGE_GSM_ERROR_SEND_TRIES")] STAGE_GSM_ERROR_SEND_TRIES = 0x1000E,
        [DescriptionResource(typeof(ResourceEnum), "GsmStages_STAGE_GSM_ERROR_OPERATOR_FORBIDDEN")] STAGE_GSM_ERROR_OPERATOR_FORBIDDEN = 0x1000F,
        [DescriptionResource(typeof(ResourceEnum), "GsmStages_STAGE_GSM_ERROR_NOT_SERVICED")] STAGE_GSM_ERROR_NOT_SERVICED = 0x10010,
        [DescriptionResource(typeof(ResourceEnum), "GsmStages_STAGE_GSM_ERROR_WRONG_PASSWORD")] STAGE_GSM_ERROR_WRONG_PASSWORD = 0x10011,
        [DescriptionResource(typeof(ResourceEnum), "GsmStages_STAGE_GSM_DOWNLOADING_UPDATE")] STAGE_GSM_DOWNLOADING_UPDATE = 0x10012,
        [DescriptionResource(typeof(ResourceEnum), "GsmStages_STAGE_GSM_UPDATING")] STAGE_GSM_UPDATING = 0x10013,
        [DescriptionResource(typeof(ResourceEnum), "GsmStages_STAGE_GSM_UPDATING_SUCCESS")] STAGE_GSM_UPDATING_SUCCESS = 0x10014,
        [DescriptionResource(typeof(ResourceEnum), "GsmStages_STAGE_GSM_UPDATING_FAIL")] STAGE_GSM_UPDATING_FAIL = 0x10015,
        /// <summary>
        /// UNKNOWN = -1 is the only negative GsmStages value. default(GsmStages) is 0, which is
        /// STAGE_GSM_OFF, not UNKNOWN.
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "GsmStages_UNKNOWN")] UNKNOWN = -1
    };
    public enum RSLstatus
    {
        [DescriptionResource(typeof(ResourceEnum), "RSLstatus_Off")] Off = 0,
        [DescriptionResource(typeof(ResourceEnum), "RSLstatus_On")] On = 1
    }
    /// <summary>
    /// PlStatus has the same values as RSLstatus (Off = 0, On = 1), but the two are separate types,
    /// so converting one to the other requires an explicit cast.
    /// </summary>
    public enum PlStatus
    {
        [DescriptionResource(typeof(ResourceEnum), "PlStatus_Off")] Off = 0,
        [DescriptionResource(typeof(ResourceEnum), "PlStatus_On")] On = 1
    }
    /// <summary>
    /// PlfStatus skips 2, while MlfStatus uses 2 for ClassCDtc. The values 0, 1 and 3 name matching
    /// states in both enums, so a cast between them keeps the name for every value except 2.
    /// </summary>
    public enum PlfStatus
    {
        [DescriptionResource(typeof(ResourceEnum), "PlfStatus_RareBlink")] RareBlink = 0,
        [DescriptionResource(typeof(ResourceEnum), "PlfStatus_FrequentBlink")] FrequentBlink = 1,
        [DescriptionResource(typeof(ResourceEnum), "PlfStatus_NoDataOrNoBlink")] NoDataOrNoBlink = 3
    }
    /// <summary>
    /// MlStatus adds ShortMil = 2 to Off and On, and PlStatus has no member with that value.
    /// </summary>
    public enum MlStatus
    {
        [DescriptionResource(typeof(ResourceEnum), "MlStatus_Off")] Off = 0,
        [DescriptionResource(typeof(ResourceEnum), "MlStatus_On")] On = 1,
        [DescriptionResource(typeof(ResourceEnum), "MlStatus_ShortMil")] ShortMil = 2
    }
    public enum MlfStatus
    {
        [DescriptionResource(typeof(ResourceEnum), "MlfStatus_RareBlink")] RareBlink = 0,
        [DescriptionResource(typeof(ResourceEnum), "MlfStatus_FrequentBlink")] FrequentBlink = 1,
        [DescriptionResource(typeof(ResourceEnum), "MlfStatus_ClassCDtc")] ClassCDtc = 2,
        [DescriptionResource(typeof(ResourceEnum), "MlfStatus_NoDataOrNoBlink")] NoDataOrNoBlink = 3
    }
    /// <summary>
    /// Each member's value equals the number in its name (2, 4, 125). INVALID_LEN = 0 has no
    /// description attribute and is also default(ReadModbusRegLengths), so an unassigned field of
    /// this type holds INVALID_LEN.
    /// </summary>
    public enum ReadModbusRegLengths
    {
        INVALID_LEN = 0,
        [DescriptionResource(typeof(ResourceEnum), "ReadModbusRegLengths_REG_2_BYTE")] REG_2_BYTE = 2,
        [DescriptionResource(typeof(ResourceEnum), "ReadModbusRegLengths_REG_4_BYTE")] REG_4_BYTE = 4,
        [DescriptionResource(typeof(ResourceEnum), "ReadModbusRegLengths_REG_125_BYTE")] REG_125_BYTE = 125
    }
    /// <summary>
    /// IdRecordTypes leaves 5 through 12 unused: the first five members run 0–4 and the Modbus
    /// members begin at 13. C# allows the trailing comma after IRT_MODBUS_BIN.
    /// </summary>
    public enum IdRecordTypes
    {
        [DescriptionResource(typeof(ResourceEnum), "IdRecordTypes_IRT_IBUTTON")] IRT_IBUTTON = 0,
        [DescriptionResource(typeof(ResourceEnum), "IdRecordTypes_IRT_BLE")] IRT_BLE = 1,
        [DescriptionResource(typeof(ResourceEnum), "IdRecordTypes_IRT_CAN")] IRT_CAN = 2,
        [DescriptionResource(typeof(ResourceEnum), "IdRecordTypes_IRT_TC")] IRT_TC = 3,
        [DescriptionResource(typeof(ResourceEnum), "IdRecordTypes_IRT_IBEACON")] IRT_IBEACON = 4,
        [DescriptionResource(typeof(ResourceEnum), "IdRecordTypes_IRT_MODBUS_NO_DEC_POINT")] IRT_MODBUS_NO_DEC_POINT = 13,
        [DescriptionResource(typeof(ResourceEnum), "IdRecordTypes_IRT_MODBUS_DEC_POINT")] IRT_MODBUS_DEC_POINT = 14,
        [DescriptionResource(typeof(ResourceEnum), "IdRecordTypes_IRT_MODBUS_BIN")] IRT_MODBUS_BIN = 15,
    }
    /// <summary>
    /// Values 1–4 match the standard Modbus read function codes: read coils 1, read discrete inputs
    /// 2, read holding registers 3, read input registers 4. So each member's integer equals its
    /// code. MODBUS_CMD_INVALID_LOW = 0 sits below that range and has no description attribute.
    /// </summary>
    public enum ModbusCommands
    {
        MODBUS_CMD_INVALID_LOW = 0,
        [DescriptionResource(typeof(ResourceEnum), "ModbusCommands_MODBUS_CMD_READ_COILS")] MODBUS_CMD_READ_COILS = 1,
        [DescriptionResource(typeof(ResourceEnum), "ModbusCommands_MODBUS_CMD_READ_DISCR_INPUTS")] MODBUS_CMD_READ_DISCR_INPUTS = 2,
        [DescriptionResource(typeof(ResourceEnum), "ModbusCommands_MODBUS_CMD_READ_HOLDING_REGS")] MODBUS_CMD_READ_HOLDING_REGS = 3,
        [DescriptionResource(typeof(ResourceEnum), "ModbusCommands_MODBUS_CMD_READ_INPUT_REGS")] MODBUS_CMD_READ_INPUT_REGS = 4
    }
    /// <summary>
    /// MODBUS_CONV_TYPE_INVALID_LOW = 0 is both the value below the described range 1–4 and
    /// default(ModbusConvTypes). It carries no description attribute.
    /// </summary>
    public enum ModbusConvTypes
    {
        MODBUS_CONV_TYPE_INVALID_LOW = 0,
        [DescriptionResource(typeof(ResourceEnum), "ModbusConvTypes_MODBUS_CONV_TYPE_AS_IS")] MODBUS_CONV_TYPE_AS_IS = 1,
        [DescriptionResource(typeof(ResourceEnum), "ModbusConvTypes_MODBUS_CONV_TYPE_SWAP_BYTES_IN_REGS")] MODBUS_CONV_TYPE_SWAP_BYTES_IN_REGS = 2,
        [DescriptionResource(typeof(ResourceEnum), "ModbusConvTypes_MODBUS_CONV_TYPE_SWAP_REGS")] MODBUS_CONV_TYPE_SWAP_REGS = 3,
        [DescriptionResource(typeof(ResourceEnum), "ModbusConvTypes_MODBUS_CONV_TYPE_REVERSE_BYTES")] MODBUS_CONV_TYPE_REVERSE_BYTES = 4
    }
    /// <summary>
    /// LO_NOT_SET = 0 is default(LogicOperation), so a field of this type that is never assigned
    /// holds LO_NOT_SET, not LO_OR or LO_AND.
    /// </summary>
    public enum LogicOperation
    {
        [DescriptionResource(typeof(ResourceEnum), "LogicOperation_LO_NOT_SET")] LO_NOT_SET = 0,
        [HintResource(typeof(ResourceEnum), "LogicOperation_LO_OR_Hint")]
        [DescriptionResource(typeof(ResourceEnum), "LogicOperation_LO_OR")] LO_OR = 1,
        [HintResource(typeof(ResourceEnum), "LogicOperation_LO_AND_Hint")]
        [DescriptionResource(typeof(ResourceEnum), "LogicOperation_LO_AND")] LO_AND = 2
    }
    /// <summary>
    /// ReceiverParam skips 2: OFF = 0, GLONASANDGPS = 1, GLONAS = 3, GPS = 4. A cast of 2 gives a
    /// value with no name and no resource key.
    /// </summary>
    public enum ReceiverParam
    {
        [HintResource(typeof(ResourceEnum), "ReceiverParam_OFF_Hint")]
        [DescriptionResource(typeof(ResourceEnum), "ReceiverParam_OFF")] OFF = 0,
        [HintResource(typeof(ResourceEnum), "ReceiverParam_GLONASANDGPS_Hint")]
        [DescriptionResource(typeof(ResourceEnum), "ReceiverParam_GLONASANDGPS")] GLONASANDGPS = 1,
        [HintResource(typeof(ResourceEnum), "ReceiverParam_GLONAS_Hint")]
        [DescriptionResource(typeof(ResourceEnum), "ReceiverParam_GLONAS")] GLONAS = 3,
        [HintResource(typeof(ResourceEnum), "ReceiverParam_GPS_Hint")]
        [DescriptionResource(typeof(ResourceEnum), "ReceiverParam_GPS")] GPS = 4
    }
    /// <summary>
    /// NtripScan, NtripNav and NtripState number their members consecutively from 0, so each enum's
    /// first member is its default value. Keys such as "NtripScan_NAV_SUCESS" follow the member
    /// name as spelled.
    /// </summary>
    public enum NtripScan
    {
        [DescriptionResource(typeof(ResourceEnum), "NtripScan_NAV_OFF")] NAV_OFF = 0,
        [DescriptionResource(typeof(ResourceEnum), "NtripScan_NAV_START")] NAV_START = 1,
        [DescriptionResource(typeof(ResourceEnum), "NtripScan_NAV_SUCESS")] NAV_SUCESS = 2,
        [DescriptionResource(typeof(ResourceEnum), "NtripScan_NAV_ERROR")] NAV_ERROR = 3
    }
    public enum NtripNav
    {
        [DescriptionResource(typeof(ResourceEnum), "NtripNav_NTN_OFF")] NTN_OFF = 0,
        [DescriptionResource(typeof(ResourceEnum), "NtripNav_NTN_INTERNAL")] NTN_INTERNAL = 1,
        [DescriptionResource(typeof(ResourceEnum), "NtripNav_NTN_RS232")] NTN_RS232 = 2
    }
    public enum NtripState
    {
        [DescriptionResource(typeof(ResourceEnum), "NtripState_NS_INIT")] NS_INIT = 0,
        [DescriptionResource(typeof(ResourceEnum), "NtripState_NS_NOT_AUTHORIZED")] NS_NOT_AUTHORIZED = 1,
        [DescriptionResource(typeof(ResourceEnum), "NtripState_NS_WRONG_MOUNTPOINT")] NS_WRONG_MOUNTPOINT = 2,
        [DescriptionResource(typeof(ResourceEnum), "NtripState_NS_GNSS_DATA")] NS_GNSS_DATA = 3,
        [DescriptionResource(typeof(ResourceEnum), "NtripState_NS_WRONG_ANSWER")] NS_WRONG_ANSWER = 4
    }
    /// <summary>
    /// Each MotionSources member occupies one bit, from 1 &lt;&lt; 0 to 1 &lt;&lt; 6, and members
    /// combine with OR. For example, MS_NAVIGATION_SPEED | MS_RPM = 1 | 4 = 5, and all seven
    /// together give 127. MS_NOTHING = 0 has no description attribute.
    /// </summary>
    [Flags]
    public enum MotionSources
    {
        MS_NOTHING = 0,
        [DescriptionResource(typeof(ResourceEnum), "MotionSources_MS_NAVIGATION_SPEED")] MS_NAVIGATION_SPEED = (1 << 0),
        [DescriptionResource(typeof(ResourceEnum), "MotionSources_MS_ACCELEROMETER")] MS_ACCELEROMETER = (1 << 1),
        [DescriptionResource(typeof(ResourceEnum), "MotionSources_MS_RPM")] MS_RPM = (1 << 2),
        [DescriptionResource(typeof(ResourceEnum), "MotionSources_MS_FLAGS")] MS_FLAGS = (1 << 3),
        [DescriptionResource(typeof(ResourceEnum), "MotionSources_MS_DISCRETE")] MS_DISCRETE = (1 << 4),
        [DescriptionResource(typeof(ResourceEnum), "MotionSources_MS_INPUTS")] MS_INPUTS = (1 << 5),
        [DescriptionResource(typeof(ResourceEnum), "MotionSources_MS_CAN_SPEED")] MS_CAN_SPEED = (1 << 6)
    }
    /// <summary>
    /// NavGnss has five single-bit members worth 1 to 16, and all five together give 31. It has no
    /// zero member, so an empty selection prints as "0" from ToString and has no resource key.
    /// </summary>
    [Flags]
    public enum NavGnss
    {
        [DescriptionResource(typeof(ResourceEnum), "NavGnss_NG_GPS")] NG_GPS = 1 << 0,
        [DescriptionResource(typeof(ResourceEnum), "NavGnss_NG_GLONASS")] NG_GLONASS = 1 << 1,
        [DescriptionResource(typeof(ResourceEnum), "NavGnss_NG_GALILEO")] NG_GALILEO = 1 << 2,
        [DescriptionResource(typeof(ResourceEnum), "NavGnss_NG_BEIDOU")] NG_BEIDOU = 1 << 3,
        [DescriptionResource(typeof(ResourceEnum), "NavGnss_NG_QZSS")] NG_QZSS = 1 << 4
    }
    /// <summary>
    /// ICanParcerConf exposes three read-write values. Nothing in the interface relates startBit to
    /// bitNum or bounds either of them.
    /// </summary>
    public interface ICanParcerConf
    {
        uint bitNum { get; set; }
        bool isBigEndian { get; set; }
        uint startBit { get; set; }
    }
    /// <summary>
    /// paramId here differs in case from IAdaptiveConf.ParamId, so a class implementing both
    /// interfaces has two distinct properties.
    /// </summary>
    public interface ICanParams
    {
        int paramId { get; set; }
    }
    /// <summary>
    /// Text is get-only, while ParamId and AdaptiveGroup can be set. GetCmdSting produces a string
    /// and ParceCmdString takes one in; the interface ties neither to a format.
    /// </summary>
    public interface IAdaptiveConf
    {
        int ParamId { get; set; }
        int AdaptiveGroup { get; set; }
        string Text { get; }
        string ChannelDescription();
        /// <summary>
        /// The version is passed in, so one implementation can return a different command string
        /// for each version. Implementers must use the member name exactly as spelled here.
        /// </summary>
        string GetCmdSting(int version);
        void ParceCmdString(string ans);
    }
    /// <summary>
    /// alarmPull is a char, so the type itself accepts any character. Both methods return
    /// dictionaries with int keys and string values, and nothing in the interface makes
    /// GetValidInputsForAlarmButton's result a subset of GetAllInputs'.
    /// </summary>
    public interface IAlarmInputConf
    {
        int alarmButton { get; set; }
        int alarmState { get; set; }
        char alarmPull { get; set; }
        Dictionary<int, string> GetValidInputsForAlarmButton();
        Dictionary<int, string> GetAllInputs();
    }
}
