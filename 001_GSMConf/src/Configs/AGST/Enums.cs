/*
 * Defines integer-coded enums: record types, status codes, server slots, transports, tacho modes,
 * timer selection bit masks, output codes, input pull modes and vehicle kinds. Most members carry
 * a DescriptionResource attribute naming a ResourceEnum key, and the SrvTransport members also
 * carry a HintResource key. Each key is a string literal of the form "<EnumName>_<MemberName>",
 * and hint keys add "_Hint". Renaming a member therefore leaves its key unchanged until the
 * literal is edited too. Every member's number is written out, so a value never depends on
 * declaration order.
 */
using System;
using System.ComponentModel.DataAnnotations;
using GSMConf.Domain;

namespace GSMConf.Configs.AGST
{
    /// <summary>
    /// Numbers run from 0 to 73 with gaps, then from 200 to 225. Casting an int that no member
    /// uses, such as 38, still gives a RecordTypes value: Enum.IsDefined returns false for it, and
    /// ToString returns "38" rather than a name.
    /// </summary>
    public enum RecordTypes
    {
        /// <summary>
        /// Zero is default(RecordTypes), so an unset field or a fresh array element of this type
        /// reads as RT_ZERO.
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "RecordTypes_RT_ZERO")]
        RT_ZERO = 0,
        [DescriptionResource(typeof(ResourceEnum), "RecordTypes_RT_ANALOG_RECORD")]
        RT_ANALOG_RECORD = 1,
        [DescriptionResource(typeof(ResourceEnum), "RecordTypes_RT_COUNTER12")]
        RT_COUNTER12 = 2,
        [DescriptionResource(typeof(ResourceEnum), "RecordTypes_RT_COUNTER34")]
        RT_COUNTER34 = 3,
        [DescriptionResource(typeof(ResourceEnum), "RecordTypes_RT_FULL_RECORD")]
        RT_FULL_RECORD = 4,
        [DescriptionResource(typeof(ResourceEnum), "RecordTypes_RT_COUNTER56")]
        RT_COUNTER56 = 5,
        [DescriptionResource(typeof(ResourceEnum), "RecordTypes_RT_DRIVER_ID")]
        RT_DRIVER_ID = 6,
        [DescriptionResource(typeof(ResourceEnum), "RecordTypes_RT_COUNTER78")]
        RT_COUNTER78 = 7,
        [DescriptionResource(typeof(ResourceEnum), "RecordTypes_RT_LLS1234")]
        RT_LLS1234 = 8,
        [DescriptionResource(typeof(ResourceEnum), "RecordTypes_RT_LLS5678")]
        RT_LLS5678 = 9,
        [DescriptionResource(typeof(ResourceEnum), "RecordTypes_CAN_RECORD1")]
        CAN_RECORD1 = 10,
        [DescriptionResource(typeof(ResourceEnum), "RecordTypes_RT_CAN_RECORD2")]
        RT_CAN_RECORD2 = 11,
        [DescriptionResource(typeof(ResourceEnum), "RecordTypes_CAN_RECORD3")]
        CAN_RECORD3 = 12,
        [DescriptionResource(typeof(ResourceEnum), "RecordTypes_CAN_RECORD4")]
        CAN_RECORD4 = 13,
        [DescriptionResource(typeof(ResourceEnum), "RecordTypes_CAN_RECORD5")]
        CAN_RECORD5 = 14,
        [DescriptionResource(typeof(ResourceEnum), "RecordTypes_RT_COLLISION")]
        RT_COLLISION = 15,
        [DescriptionResource(typeof(ResourceEnum), "RecordTypes_CAN_RECORD6_1")]
        CAN_RECORD6_1 = 16,
        [DescriptionResource(typeof(ResourceEnum), "RecordTypes_CAN_RECORD6_2")]
        CAN_RECORD6_2 = 17,
        [DescriptionResource(typeof(ResourceEnum), "RecordTypes_CAN_RECORD6_3")]
        CAN_RECORD6_3 = 18,
        [DescriptionResource(typeof(ResourceEnum), "RecordTypes_CAN_RECORD6_4")]
        CAN_RECORD6_4 = 19,
        [DescriptionResource(typeof(ResourceEnum), "RecordTypes_CAN_RECORD6_5")]
        CAN_RECORD6_5 = 20,
        [DescriptionResource(typeof(ResourceEnum), "RecordTypes_CAN_RECORD6_6")]
        CAN_RECORD6_6 = 21,
        [DescriptionResource(typeof(ResourceEnum), "RecordTypes_CAN_RECORD6_7")]
        CAN_RECORD6_7 = 22,
        [DescriptionResource(typeof(ResourceEnum), "RecordTypes_CAN_RECORD6_8")]
        CAN_RECORD6_8 = 23,
        [DescriptionResource(typeof(ResourceEnum), "RecordTypes_CAN_RECORD6_9")]
        CAN_RECORD6_9 = 24,
        [DescriptionResource(typeof(ResourceEnum), "RecordTypes_CAN_RECORD6_10")]
        CAN_RECORD6_10 = 25,
        [DescriptionResource(typeof(ResourceEnum), "RecordTypes_CAN_RECORD6_11")]
        CAN_RECORD6_11 = 26,
        [DescriptionResource(typeof(ResourceEnum), "RecordTypes_CAN_RECORD6_12")]
        CAN_RECORD6_12 = 27,
        [DescriptionResource(typeof(ResourceEnum), "RecordTypes_CAN_RECORD6_13")]
        CAN_RECORD6_13 = 28,
        [DescriptionResource(typeof(ResourceEnum), "RecordTypes_CAN_RECORD6_14")]
        CAN_RECORD6_14 = 29,
        [DescriptionResource(typeof(ResourceEnum), "RecordTypes_CAN_RECORD6_15")]
        CAN_RECORD6_15 = 30,
        [DescriptionResource(typeof(ResourceEnum), "RecordTypes_CAN_RECORD6_16")]
        CAN_RECORD6_16 = 31,
        /// <summary>
        /// These four members, 32 to 35, have no DescriptionResource, unlike the members on either
        /// side. They therefore fall into the same description-less case that the comment on
        /// RT_ALARM and the one on UniversalInputPullMode describe.
        /// </summary>
        CAN_RECORD7_1 = 32,
        CAN_RECORD7_2 = 33,
        CAN_RECORD7_3 = 34,
        CAN_RECORD7_4 = 35,
        [DescriptionResource(typeof(ResourceEnum), "RecordTypes_TEMPER1234")]
        TEMPER1234 = 36,
        [DescriptionResource(typeof(ResourceEnum), "RecordTypes_TEMPER5678")]
        TEMPER5678 = 37,
        /// <summary>
        /// No member is numbered 38 or 40, so the numbers skip from 37 to 39 and from 39 to 41.
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "RecordTypes_ZAPRAV485")]
        ZAPRAV485 = 39,
        [DescriptionResource(typeof(ResourceEnum), "RecordTypes_TIME485")]
        TIME485 = 41,
        [DescriptionResource(typeof(ResourceEnum), "RecordTypes_RT_PP_485")]
        RT_PP_485 = 42,
        [DescriptionResource(typeof(ResourceEnum), "RecordTypes_VES_485")]
        VES_485 = 43,
        [DescriptionResource(typeof(ResourceEnum), "RecordTypes_R_CAN_ERROR")]
        R_CAN_ERROR = 44,
        [DescriptionResource(typeof(ResourceEnum), "RecordTypes_R_CAN_CONSUP")]
        R_CAN_CONSUP = 45,
        [DescriptionResource(typeof(ResourceEnum), "RecordTypes_R_CAN_MODE")]
        R_CAN_MODE = 46,
        [DescriptionResource(typeof(ResourceEnum), "RecordTypes_R_CAN_ADDIT")]
        R_CAN_ADDIT = 47,
        [DescriptionResource(typeof(ResourceEnum), "RecordTypes_RT_R_PACKET_START")]
        RT_R_PACKET_START = 48,
        [DescriptionResource(typeof(ResourceEnum), "RecordTypes_RT_R_PACKET_DATA")]
        RT_R_PACKET_DATA = 49,
        /// <summary>
        /// 50, 51 and 52 have no member, and neither do 54 to 56, 58, 69, 71 and 72 further down.
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "RecordTypes_RT_LLS_RECORD_WIDE")]
        RT_LLS_RECORD_WIDE = 53,
        [DescriptionResource(typeof(ResourceEnum), "RecordTypes_RECORD_OTHER_NUM")]
        RECORD_OTHER_NUM = 57,
        [DescriptionResource(typeof(ResourceEnum), "RecordTypes_RECORD_DISPLAY_STAT")]
        RECORD_DISPLAY_STAT = 59,
        [DescriptionResource(typeof(ResourceEnum), "RecordTypes_RECORD_TACHOGRAPH")]
        RECORD_TACHOGRAPH = 60,
        [DescriptionResource(typeof(ResourceEnum), "RecordTypes_RECORD_TIRE_PRESSURE")]
        RECORD_TIRE_PRESSURE = 61,
        [DescriptionResource(typeof(ResourceEnum), "RecordTypes_LS_WIDE_RECORD1")]
        LS_WIDE_RECORD1 = 62,
        [DescriptionResource(typeof(ResourceEnum), "RecordTypes_LS_WIDE_RECORD2")]
        LS_WIDE_RECORD2 = 63,
        [DescriptionResource(typeof(ResourceEnum), "RecordTypes_RECORD_STRUNA")]
        RECORD_STRUNA = 64,
        [DescriptionResource(typeof(ResourceEnum), "RecordTypes_RT_RECORD_DRIVING")]
        RT_RECORD_DRIVING = 65,
        [DescriptionResource(typeof(ResourceEnum), "RecordTypes_RECORD_TKAM")]
        RECORD_TKAM = 66,
        [DescriptionResource(typeof(ResourceEnum), "RecordTypes_RECORD_TKKZ")]
        RECORD_TKKZ = 67,
        [DescriptionResource(typeof(ResourceEnum), "RecordTypes_RECORD_CANWEIGHTS")]
        RECORD_CANWEIGHTS = 68,
        [DescriptionResource(typeof(ResourceEnum), "RecordTypes_RECORD_CANSTATUS")]
        RECORD_CANSTATUS = 70,
        [DescriptionResource(typeof(ResourceEnum), "RecordTypes_RECORD_DISCR_PARAMS")]
        RECORD_DISCR_PARAMS = 73,
        /// <summary>
        /// Record types of modules this list does not offer (no description, so the list skips them);
        /// the records page names them when it drops a missing module's types. Their numbers lie past
        /// the listed ones, so dropping them leaves every listed type in place.
        /// </summary>
        RT_ALARM = 200,
        /// <summary>
        /// This group runs without gaps from 200 to 225, 26 members in all, and none of them
        /// carries a DescriptionResource.
        /// </summary>
        RT_OPEN_BOX = 201,
        RT_REMOTE_FILE_READ = 202,
        RT_MAN_OVERBOARD_FROM_FLAG = 203,
        RT_MAN_OVERBOARD_FROM_BUTTON = 204,
        RT_LOW_BATTARY = 205,
        RT_SYSTEM_INFO = 206,
        RT_RESET = 207,
        RT_POWER_LOST = 208,
        RT_START_STOP = 209,
        RT_MOTO_HOURS_NORMAL = 210,
        RT_MOTO_HOURS_SHUTDOWN = 211,
        RT_SPEED_FUEL_LEVEL_RPM = 212,
        RT_TANK = 213,
        RT_RPM_OIL_ALERT = 214,
        RT_RPM_HOURS = 215,
        RT_T_RPM = 216,
        RT_RPM_OIL = 217,
        RT_TIME_ENGINE_BEGIN = 218,
        RT_TIME_ENGINE_STOP = 219,
        RT_TIME_ENGINE_CURRENT = 220,
        RT_CAN_OIL = 221,
        RT_EVENT_T1 = 222,
        RT_CAN_LEVEL_SENSOR1 = 223,
        RT_CAN_LEVEL_SENSOR2 = 224,
        RT_DIG_IN_ON = 225,
    }

    /// <summary>
    /// No member is numbered 2, so (RlfStatus)2 is a value without a name.
    /// </summary>
    public enum RlfStatus
    {
        [DescriptionResource(typeof(ResourceEnum), "RlfStatus_RareBlink")]
        RareBlink = 0,
        [DescriptionResource(typeof(ResourceEnum), "RlfStatus_FrequentBlink")]
        FrequentBlink = 1,
        [DescriptionResource(typeof(ResourceEnum), "RlfStatus_NoDataOrNoBlink")]
        NoDataOrNoBlink = 3,
    }

    /// <summary>
    /// SCRIPT_ERR_NONE is 0 and therefore also default(ScriptStatus); every other member has a
    /// nonzero number.
    /// </summary>
    public enum ScriptStatus
    {
        [DescriptionResource(typeof(ResourceEnum), "ScriptStatus_SCRIPT_ERR_NONE")]
        SCRIPT_ERR_NONE = 0,
        [DescriptionResource(typeof(ResourceEnum), "ScriptStatus_SCRIPT_ERR_EXIT")]
        SCRIPT_ERR_EXIT = 1,
        [DescriptionResource(typeof(ResourceEnum), "ScriptStatus_SCRIPT_ERR_ASSERT")]
        SCRIPT_ERR_ASSERT = 2,
        [DescriptionResource(typeof(ResourceEnum), "ScriptStatus_SCRIPT_ERR_STACKERR")]
        SCRIPT_ERR_STACKERR = 3,
        [DescriptionResource(typeof(ResourceEnum), "ScriptStatus_SCRIPT_ERR_BOUNDS")]
        SCRIPT_ERR_BOUNDS = 4,
        [DescriptionResource(typeof(ResourceEnum), "ScriptStatus_SCRIPT_ERR_MEMACCESS")]
        SCRIPT_ERR_MEMACCESS = 5,
        [DescriptionResource(typeof(ResourceEnum), "ScriptStatus_SCRIPT_ERR_INVINSTR")]
        SCRIPT_ERR_INVINSTR = 6,
        [DescriptionResource(typeof(ResourceEnum), "ScriptStatus_SCRIPT_ERR_STACKLOW")]
        SCRIPT_ERR_STACKLOW = 7,
        [DescriptionResource(typeof(ResourceEnum), "ScriptStatus_SCRIPT_ERR_HEAPLOW")]
        SCRIPT_ERR_HEAPLOW = 8,
        [DescriptionResource(typeof(ResourceEnum), "ScriptStatus_SCRIPT_ERR_CALLBACK")]
        SCRIPT_ERR_CALLBACK = 9,
        [DescriptionResource(typeof(ResourceEnum), "ScriptStatus_SCRIPT_ERR_NATIVE")]
        SCRIPT_ERR_NATIVE = 10,
        [DescriptionResource(typeof(ResourceEnum), "ScriptStatus_SCRIPT_ERR_DIVIDE")]
        SCRIPT_ERR_DIVIDE = 11,
        [DescriptionResource(typeof(ResourceEnum), "ScriptStatus_SCRIPT_ERR_SLEEP")]
        SCRIPT_ERR_SLEEP = 12,
        [DescriptionResource(typeof(ResourceEnum), "ScriptStatus_SCRIPT_ERR_INVSTATE")]
        SCRIPT_ERR_INVSTATE = 13,
        /// <summary>
        /// The numbers jump from 13 to 16, so 14 and 15 have no member and would show as bare
        /// numbers.
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "ScriptStatus_SCRIPT_ERR_MEMORY")]
        SCRIPT_ERR_MEMORY = 16,
        [DescriptionResource(typeof(ResourceEnum), "ScriptStatus_SCRIPT_ERR_FORMAT")]
        SCRIPT_ERR_FORMAT = 17,
        [DescriptionResource(typeof(ResourceEnum), "ScriptStatus_SCRIPT_ERR_VERSION")]
        SCRIPT_ERR_VERSION = 18,
        [DescriptionResource(typeof(ResourceEnum), "ScriptStatus_SCRIPT_ERR_NOTFOUND")]
        SCRIPT_ERR_NOTFOUND = 19,
        [DescriptionResource(typeof(ResourceEnum), "ScriptStatus_SCRIPT_ERR_INDEX")]
        SCRIPT_ERR_INDEX = 20,
        [DescriptionResource(typeof(ResourceEnum), "ScriptStatus_SCRIPT_ERR_DEBUG")]
        SCRIPT_ERR_DEBUG = 21,
        [DescriptionResource(typeof(ResourceEnum), "ScriptStatus_SCRIPT_ERR_INIT")]
        SCRIPT_ERR_INIT = 22,
        [DescriptionResource(typeof(ResourceEnum), "ScriptStatus_SCRIPT_ERR_USERDATA")]
        SCRIPT_ERR_USERDATA = 23,
        [DescriptionResource(typeof(ResourceEnum), "ScriptStatus_SCRIPT_ERR_INIT_JIT")]
        SCRIPT_ERR_INIT_JIT = 24,
        [DescriptionResource(typeof(ResourceEnum), "ScriptStatus_SCRIPT_ERR_PARAMS")]
        SCRIPT_ERR_PARAMS = 25,
        [DescriptionResource(typeof(ResourceEnum), "ScriptStatus_SCRIPT_ERR_DOMAIN")]
        SCRIPT_ERR_DOMAIN = 26,
        [DescriptionResource(typeof(ResourceEnum), "ScriptStatus_SCRIPT_ERR_GENERAL")]
        SCRIPT_ERR_GENERAL = 27,
        [DescriptionResource(typeof(ResourceEnum), "ScriptStatus_SCRIPT_ERR_OVERLAY")]
        SCRIPT_ERR_OVERLAY = 28,
    }

    /// <summary>
    /// Numbering starts at 1, so default(Servers), which is 0, matches no member. An uninitialised
    /// value of this type has no description to show.
    /// </summary>
    public enum Servers
    {
        [DescriptionResource(typeof(ResourceEnum), "Servers_Server1")]
        Server1 = 1,
        [DescriptionResource(typeof(ResourceEnum), "Servers_Server2")]
        Server2 = 2,
        [DescriptionResource(typeof(ResourceEnum), "Servers_Server3")]
        Server3 = 3,
    }

    /// <summary>
    /// This is the only enum here whose members all carry both a DescriptionResource and a
    /// HintResource key.
    /// </summary>
    public enum SrvTransport
    {
        [DescriptionResource(typeof(ResourceEnum), "SrvTransport_JALVONOR")]
        [HintResource(typeof(ResourceEnum), "SrvTransport_JALVONOR_Hint")]
        JALVONOR = 0,
        [DescriptionResource(typeof(ResourceEnum), "SrvTransport_EGTS")]
        [HintResource(typeof(ResourceEnum), "SrvTransport_EGTS_Hint")]
        EGTS = 1,
        [DescriptionResource(typeof(ResourceEnum), "SrvTransport_TK_MONITOTING")]
        [HintResource(typeof(ResourceEnum), "SrvTransport_TK_MONITOTING_Hint")]
        TK_MONITOTING = 2,
        [DescriptionResource(typeof(ResourceEnum), "SrvTransport_AGTP")]
        [HintResource(typeof(ResourceEnum), "SrvTransport_AGTP_Hint")]
        AGTP = 3,
        [DescriptionResource(typeof(ResourceEnum), "SrvTransport_AGPP")]
        [HintResource(typeof(ResourceEnum), "SrvTransport_AGPP_Hint")]
        AGPP = 4,
        [DescriptionResource(typeof(ResourceEnum), "SrvTransport_STP_WIALON_IPS_2_1")]
        [HintResource(typeof(ResourceEnum), "SrvTransport_STP_WIALON_IPS_2_1_Hint")]
        STP_WIALON_IPS_2_1 = 5,
        /// <summary>
        /// No member is numbered 6, so the transport numbers go 0 to 5 and then 7.
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "SrvTransport_STP_MINSTRANS_OLD")]
        [HintResource(typeof(ResourceEnum), "SrvTransport_STP_MINSTRANS_OLD_Hint")]
        STP_MINSTRANS_OLD = 7,
    }

    /// <summary>
    /// TM_OFF is 0 and therefore default(TachoMode). The other five modes are numbered 1 to 5 with
    /// no gaps.
    /// </summary>
    public enum TachoMode
    {
        [DescriptionResource(typeof(ResourceEnum), "TachoMode_TM_OFF")]
        TM_OFF = 0,
        [DescriptionResource(typeof(ResourceEnum), "TachoMode_TM_SHTRIH_CAN_1")]
        TM_SHTRIH_CAN_1 = 1,
        [DescriptionResource(typeof(ResourceEnum), "TachoMode_TM_SHTRIH_RS485_1")]
        TM_SHTRIH_RS485_1 = 2,
        [DescriptionResource(typeof(ResourceEnum), "TachoMode_TM_VDO_RS232_1")]
        TM_VDO_RS232_1 = 3,
        [DescriptionResource(typeof(ResourceEnum), "TachoMode_TM_SHTRIH_CAN_2")]
        TM_SHTRIH_CAN_2 = 4,
        [DescriptionResource(typeof(ResourceEnum), "TachoMode_TM_SHTRIH_RS485_2")]
        TM_SHTRIH_RS485_2 = 5,
    }

    /// <summary>
    /// There are 24 single-bit flags, from bit 0 (1) up to bit 23 (8388608), and each member's name
    /// repeats its value. Values combine with |: timer1 | timer4 = 5, whose ToString is "timer1,
    /// timer4". All 24 set give 16777215, which is 2^24 - 1. Zero means no bit is set and has no
    /// name. A value with a bit above 23, such as 16777216, has ToString "16777216".
    /// </summary>
    [Flags]
    public enum TypeHours
    {
        [DescriptionResource(typeof(ResourceEnum), "TypeHours_timer1")]
        timer1 = 1,
        [DescriptionResource(typeof(ResourceEnum), "TypeHours_timer2")]
        timer2 = 2,
        [DescriptionResource(typeof(ResourceEnum), "TypeHours_timer4")]
        timer4 = 4,
        [DescriptionResource(typeof(ResourceEnum), "TypeHours_timer8")]
        timer8 = 8,
        [DescriptionResource(typeof(ResourceEnum), "TypeHours_timer16")]
        timer16 = 16,
        [DescriptionResource(typeof(ResourceEnum), "TypeHours_timer32")]
        timer32 = 32,
        [DescriptionResource(typeof(ResourceEnum), "TypeHours_timer64")]
        timer64 = 64,
        [DescriptionResource(typeof(ResourceEnum), "TypeHours_timer128")]
        timer128 = 128,
        [DescriptionResource(typeof(ResourceEnum), "TypeHours_timer256")]
        timer256 = 256,
        [DescriptionResource(typeof(ResourceEnum), "TypeHours_timer512")]
        timer512 = 512,
        [DescriptionResource(typeof(ResourceEnum), "TypeHours_timer1024")]
        timer1024 = 1024,
        [DescriptionResource(typeof(ResourceEnum), "TypeHours_timer2048")]
        timer2048 = 2048,
        [DescriptionResource(typeof(ResourceEnum), "TypeHours_timer4096")]
        timer4096 = 4096,
        [DescriptionResource(typeof(ResourceEnum), "TypeHours_timer8192")]
        timer8192 = 8192,
        [DescriptionResource(typeof(ResourceEnum), "TypeHours_timer16384")]
        timer16384 = 16384,
        [DescriptionResource(typeof(ResourceEnum), "TypeHours_timer32768")]
        timer32768 = 32768,
        [DescriptionResource(typeof(ResourceEnum), "TypeHours_timer65536")]
        timer65536 = 65536,
        [DescriptionResource(typeof(ResourceEnum), "TypeHours_timer131072")]
        timer131072 = 131072,
        [DescriptionResource(typeof(ResourceEnum), "TypeHours_timer262144")]
        timer262144 = 262144,
        [DescriptionResource(typeof(ResourceEnum), "TypeHours_timer524288")]
        timer524288 = 524288,
        [DescriptionResource(typeof(ResourceEnum), "TypeHours_timer1048576")]
        timer1048576 = 1048576,
        [DescriptionResource(typeof(ResourceEnum), "TypeHours_timer2097152")]
        timer2097152 = 2097152,
        [DescriptionResource(typeof(ResourceEnum), "TypeHours_timer4194304")]
        timer4194304 = 4194304,
        /// <summary>
        /// This is the highest bit, 2^23. The int underneath still has room for more flags, but a
        /// new flag needs the next power of two, 16777216, or it will overlap an existing bit.
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "TypeHours_timer8388608")]
        timer8388608 = 8388608,
    }

    /// <summary>
    /// There are twelve single-bit flags, from 1 to 2048, so selecting all of them gives 4095. Like
    /// TypeHours, a zero value names no member.
    /// </summary>
    [Flags]
    public enum TypeMonth
    {
        /// <summary>
        /// The MaxLength value differs from member to member: 31, 28, 31, 30, 31, 30, 31, 31, 30,
        /// 31, 30, 31 in declaration order. Code that reads it has to find the field of one single
        /// flag by reflection. A combined value such as timer1 | timer2 (3) has ToString "timer1,
        /// timer2", which names no field, so the attribute has to be read per set bit.
        /// </summary>
        [MaxLength(31)]
        [DescriptionResource(typeof(ResourceEnum), "TypeMonth_timer1")]
        timer1 = 1,
        [MaxLength(28)]
        [DescriptionResource(typeof(ResourceEnum), "TypeMonth_timer2")]
        timer2 = 2,
        [MaxLength(31)]
        [DescriptionResource(typeof(ResourceEnum), "TypeMonth_timer4")]
        timer4 = 4,
        [MaxLength(30)]
        [DescriptionResource(typeof(ResourceEnum), "TypeMonth_timer8")]
        timer8 = 8,
        [MaxLength(31)]
        [DescriptionResource(typeof(ResourceEnum), "TypeMonth_timer16")]
        timer16 = 16,
        [MaxLength(30)]
        [DescriptionResource(typeof(ResourceEnum), "TypeMonth_timer32")]
        timer32 = 32,
        [MaxLength(31)]
        [DescriptionResource(typeof(ResourceEnum), "TypeMonth_timer64")]
        timer64 = 64,
        [MaxLength(31)]
        [DescriptionResource(typeof(ResourceEnum), "TypeMonth_timer128")]
        timer128 = 128,
        [MaxLength(30)]
        [DescriptionResource(typeof(ResourceEnum), "TypeMonth_timer256")]
        timer256 = 256,
        [MaxLength(31)]
        [DescriptionResource(typeof(ResourceEnum), "TypeMonth_timer512")]
        timer512 = 512,
        [MaxLength(30)]
        [DescriptionResource(typeof(ResourceEnum), "TypeMonth_timer1024")]
        timer1024 = 1024,
        [MaxLength(31)]
        [DescriptionResource(typeof(ResourceEnum), "TypeMonth_timer2048")]
        timer2048 = 2048,
    }

    /// <summary>
    /// The three codes are 48, 49 and 70, with no member at 0. As a result, default(TypeOutput)
    /// matches no member, and nothing lies between the listed numbers.
    /// </summary>
    public enum TypeOutput
    {
        [DescriptionResource(typeof(ResourceEnum), "TypeOutput_OUTPUT_TYPE_1")]
        OUTPUT_TYPE_1 = 48,
        [DescriptionResource(typeof(ResourceEnum), "TypeOutput_OUTPUT_TYPE_2")]
        OUTPUT_TYPE_2 = 49,
        [DescriptionResource(typeof(ResourceEnum), "TypeOutput_OUTPUT_TYPE_3")]
        OUTPUT_TYPE_3 = 70,
    }

    /// <summary>
    /// There are seven single-bit flags, from 1 to 64. Selecting all seven gives 127, and 0 selects
    /// none and has no name.
    /// </summary>
    [Flags]
    public enum TypeWeekDay
    {
        [DescriptionResource(typeof(ResourceEnum), "TypeWeekDay_timer1")]
        timer1 = 1,
        [DescriptionResource(typeof(ResourceEnum), "TypeWeekDay_timer2")]
        timer2 = 2,
        [DescriptionResource(typeof(ResourceEnum), "TypeWeekDay_timer4")]
        timer4 = 4,
        [DescriptionResource(typeof(ResourceEnum), "TypeWeekDay_timer8")]
        timer8 = 8,
        [DescriptionResource(typeof(ResourceEnum), "TypeWeekDay_timer16")]
        timer16 = 16,
        [DescriptionResource(typeof(ResourceEnum), "TypeWeekDay_timer32")]
        timer32 = 32,
        [DescriptionResource(typeof(ResourceEnum), "TypeWeekDay_timer64")]
        timer64 = 64,
    }

    /// <summary>
    /// The values are the characters of the INPUTPULL command ('U', 'L'). UI_FLOATING (0, no pull)
    /// has no description, so look-up lists leave it out; an input whose character is neither
    /// reads as it.
    /// </summary>
    public enum UniversalInputPullMode
    {
        UI_FLOATING = 0,
        /// <summary>
        /// The members are declared in the order UI_FLOATING, UI_PULL_UP, UI_PULL_DOWN.
        /// Enum.GetValues sorts by value, though, so it returns UI_FLOATING (0), UI_PULL_DOWN (76),
        /// UI_PULL_UP (85). A list built from GetValues shows pull-down before pull-up.
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "UniversalInputPullMode_UI_PULL_UP")]
        UI_PULL_UP = 85,
        [DescriptionResource(typeof(ResourceEnum), "UniversalInputPullMode_UI_PULL_DOWN")]
        UI_PULL_DOWN = 76,
    }

    /// <summary>
    /// Numbered 0 to 3 without gaps. Ligth is 0 and therefore default(VechTypeMotion).
    /// </summary>
    public enum VechTypeMotion
    {
        [DescriptionResource(typeof(ResourceEnum), "VechTypeMotion_Ligth")]
        Ligth = 0,
        [DescriptionResource(typeof(ResourceEnum), "VechTypeMotion_Cargo")]
        Cargo = 1,
        [DescriptionResource(typeof(ResourceEnum), "VechTypeMotion_Special")]
        Special = 2,
        [DescriptionResource(typeof(ResourceEnum), "VechTypeMotion_Custom")]
        Custom = 3,
    }

    /// <summary>
    /// No member here carries a DescriptionResource, unlike the enums above. The numbers 0 to 4
    /// follow declaration order, and off, being 0, is default(VechicleType).
    /// </summary>
    public enum VechicleType
    {
        off = 0,
        sport = 1,
        car = 2,
        cargo = 3,
        custom = 4,
    }
}
