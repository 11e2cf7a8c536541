/*
 * Declares integer enumerations for the AGST settings, each member tied through
 * DescriptionResource, and on many members HintResource, to a ResourceEnum key picked with nameof,
 * so a renamed or deleted resource key stops the build instead of failing at lookup. Most members
 * have explicit values, and several sets skip numbers or start above zero, so the integer behind a
 * member, not its position, is what any cast or numeric comparison sees. The System import
 * supplies the FlagsAttribute that marks DbgStreamsTypes as the one bit-set type here.
 */
using System;
using GSMConf.Domain;

namespace GSMConf.Configs.AGST;

/// <summary>
/// Values run 0 to 4 without gaps, so default(AgstUniversalInputModes) is UM_DIGITAL, and casting 5
/// or above yields a value that Enum.IsDefined reports as undefined.
/// </summary>
public enum AgstUniversalInputModes
{
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.AgstUniversalInputModes_UM_DIGITAL))]
    UM_DIGITAL = 0,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.AgstUniversalInputModes_UM_COUNTER))]
    UM_COUNTER = 1,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.AgstUniversalInputModes_UM_FREQ))]
    UM_FREQ = 2,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.AgstUniversalInputModes_UM_ANALOG))]
    UM_ANALOG = 3,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.AgstUniversalInputModes_UM_ANALOG_DIGITAL))]
    UM_ANALOG_DIGITAL = 4,
}

/// <summary>
/// Consecutive values 0 to 2 with both a description and a hint key per member; an unassigned field
/// of this type reads as ALARM_INP_0.
/// </summary>
public enum AgstInputAlarmState
{
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.AgstInputAlarmState_ALARM_INP_0)), HintResource(typeof(ResourceEnum), nameof(ResourceEnum.AgstInputAlarmState_ALARM_INP_0_Hint))]
    ALARM_INP_0 = 0,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.AgstInputAlarmState_ALARM_INP_1)), HintResource(typeof(ResourceEnum), nameof(ResourceEnum.AgstInputAlarmState_ALARM_INP_1_Hint))]
    ALARM_INP_1 = 1,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.AgstInputAlarmState_ALARM_INP_NOT_USED)), HintResource(typeof(ResourceEnum), nameof(ResourceEnum.AgstInputAlarmState_ALARM_INP_NOT_USED_Hint))]
    ALARM_INP_NOT_USED = 2,
}

/// <summary>
/// Members sit on separate bits 0x0001, 0x0002, 0x0004 and 0x0010, with 0x0008 unused. The type has
/// no [Flags] attribute, so a combination such as Camera_Disabled | GPS_Disabled = 3 formats
/// through ToString as "3" rather than as member names, and default(CameraStatus) is 0, which names
/// no member.
/// </summary>
public enum CameraStatus
{
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.CameraStatus_Camera_Disabled))]
    Camera_Disabled = 0x0001,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.CameraStatus_GPS_Disabled))]
    GPS_Disabled = 0x0002,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.CameraStatus_CAN_Disabled))]
    CAN_Disabled = 0x0004,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.CameraStatus_Camera_Close))]
    Camera_Close = 0x0010,
}

/// <summary>
/// Off is 0, so it is also the default value.
/// </summary>
public enum AlStatus
{
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.AlStatus_Off))]
    Off = 0,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.AlStatus_On))]
    On = 1,
}

/// <summary>
/// Numbering skips 2: NoDataOrNoBlink is 3, so a raw 2 cast to AlfStatus is unnamed,
/// Enum.IsDefined(typeof(AlfStatus), 2) returns false, and ToString gives "2".
/// </summary>
public enum AlfStatus
{
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.AlfStatus_RareBlink))]
    RareBlink = 0,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.AlfStatus_FrequentBlink))]
    FrequentBlink = 1,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.AlfStatus_NoDataOrNoBlink))]
    NoDataOrNoBlink = 3,
}

/// <summary>
/// ADAPTIVE_TYPE_OFF is 0 and the default; only the two non-zero members carry a hint key besides
/// their description.
/// </summary>
public enum AdaptiveType
{
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.AdaptiveType_ADAPTIVE_TYPE_OFF))]
    ADAPTIVE_TYPE_OFF = 0,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.AdaptiveType_ADAPTIVE_TYPE_LEVEL)), HintResource(typeof(ResourceEnum), nameof(ResourceEnum.AdaptiveType_ADAPTIVE_TYPE_LEVEL_Hint))]
    ADAPTIVE_TYPE_LEVEL = 1,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.AdaptiveType_ADAPTIVE_TYPE_DISCRETE)), HintResource(typeof(ResourceEnum), nameof(ResourceEnum.AdaptiveType_ADAPTIVE_TYPE_DISCRETE_Hint))]
    ADAPTIVE_TYPE_DISCRETE = 2,
}

/// <summary>
/// Values start at 0x10 and run to 0x12 (16 to 18), so they never coincide with
/// AdaptiveLevelEvent's 0 to 3; with no zero member, default(AdaptiveDiscrEvent) is an unnamed 0.
/// </summary>
public enum AdaptiveDiscrEvent
{
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.AdaptiveDiscrEvent_ADD_DISCR_EVENT_STATE_CHANGED)), HintResource(typeof(ResourceEnum), nameof(ResourceEnum.AdaptiveDiscrEvent_ADD_DISCR_EVENT_STATE_CHANGED_Hint))]
    ADD_DISCR_EVENT_STATE_CHANGED = 0x10,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.AdaptiveDiscrEvent_ADD_DISCR_EVENT_STATE_NOT_MATCHED)), HintResource(typeof(ResourceEnum), nameof(ResourceEnum.AdaptiveDiscrEvent_ADD_DISCR_EVENT_STATE_NOT_MATCHED_Hint))]
    ADD_DISCR_EVENT_STATE_NOT_MATCHED = 0x11,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.AdaptiveDiscrEvent_ADD_DISCR_EVENT_STATE_MATCHED)), HintResource(typeof(ResourceEnum), nameof(ResourceEnum.AdaptiveDiscrEvent_ADD_DISCR_EVENT_STATE_MATCHED_Hint))]
    ADD_DISCR_EVENT_STATE_MATCHED = 0x12,
}

/// <summary>
/// Consecutive values 0 to 3, all with hint keys; AD_LEVEL_EVENT_BAND_CHANGED_TO_LOW is 0 and
/// therefore the default.
/// </summary>
public enum AdaptiveLevelEvent
{
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.AdaptiveLevelEvent_AD_LEVEL_EVENT_BAND_CHANGED_TO_LOW)), HintResource(typeof(ResourceEnum), nameof(ResourceEnum.AdaptiveLevelEvent_AD_LEVEL_EVENT_BAND_CHANGED_TO_LOW_Hint))]
    AD_LEVEL_EVENT_BAND_CHANGED_TO_LOW = 0,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.AdaptiveLevelEvent_AD_LEVEL_EVENT_BAND_CHANGED_TO_NORMAL)), HintResource(typeof(ResourceEnum), nameof(ResourceEnum.AdaptiveLevelEvent_AD_LEVEL_EVENT_BAND_CHANGED_TO_NORMAL_Hint))]
    AD_LEVEL_EVENT_BAND_CHANGED_TO_NORMAL = 1,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.AdaptiveLevelEvent_AD_LEVEL_EVENT_BAND_CHANGED_TO_HIGH)), HintResource(typeof(ResourceEnum), nameof(ResourceEnum.AdaptiveLevelEvent_AD_LEVEL_EVENT_BAND_CHANGED_TO_HIGH_Hint))]
    AD_LEVEL_EVENT_BAND_CHANGED_TO_HIGH = 2,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.AdaptiveLevelEvent_AD_LEVEL_EVENT_ADAPTIVE)), HintResource(typeof(ResourceEnum), nameof(ResourceEnum.AdaptiveLevelEvent_AD_LEVEL_EVENT_ADAPTIVE_Hint))]
    AD_LEVEL_EVENT_ADAPTIVE = 3,
}

/// <summary>
/// Declaration order differs from numeric order: Enum.GetValues and Enum.GetNames sort by value, so
/// they return Discr_MODE_1 (0x41), Discr_MODE_3 (0x43), Discr_MODE_2 (0x46), and any list built
/// from them shows MODE_3 before MODE_2. No member is 0, so default(AgstDiscreteMode) is unnamed.
/// </summary>
public enum AgstDiscreteMode
{
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.AgstDiscreteMode_Discr_MODE_1))]
    Discr_MODE_1 = 0x41, // 65
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.AgstDiscreteMode_Discr_MODE_2))]
    Discr_MODE_2 = 0x46, // 70
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.AgstDiscreteMode_Discr_MODE_3))]
    Discr_MODE_3 = 0x43, // 67
}

/// <summary>
/// Numbering starts at 1, leaving 0, the value of an unassigned field, without a name.
/// </summary>
public enum CanType
{
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.CanType_CAN_TYPE_1))]
    CAN_TYPE_1 = 1,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.CanType_CAN_TYPE_2))]
    CAN_TYPE_2 = 2,
}

/// <summary>
/// As with CanType, members start at 1, so 0 is unnamed; both members carry hint keys.
/// </summary>
public enum CanGenericParamTypes
{

    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.CanGenericParamTypes_GENERIC_CAN_TYPE_LEVEL)), HintResource(typeof(ResourceEnum), nameof(ResourceEnum.CanGenericParamTypes_GENERIC_CAN_TYPE_LEVEL_Hint))]
    GENERIC_CAN_TYPE_LEVEL = 1,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.CanGenericParamTypes_GENERIC_CAN_TYPE_DISCRETE)), HintResource(typeof(ResourceEnum), nameof(ResourceEnum.CanGenericParamTypes_GENERIC_CAN_TYPE_DISCRETE_Hint))]
    GENERIC_CAN_TYPE_DISCRETE = 2,
}

/// <summary>
/// Four consecutive values 0 to 3; RS232FORMAT_0 is the default.
/// </summary>
public enum AgstRS232Format
{
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.AgstRS232Format_RS232FORMAT_0))]
    RS232FORMAT_0 = 0,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.AgstRS232Format_RS232FORMAT_1))]
    RS232FORMAT_1 = 1,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.AgstRS232Format_RS232FORMAT_2))]
    RS232FORMAT_2 = 2,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.AgstRS232Format_RS232FORMAT_3))]
    RS232FORMAT_3 = 3,
}

/// <summary>
/// Member names end in their decimal value, and the set skips 1, 3, 6, 7 and 8, so only 0, 2, 4, 5,
/// 9, 10 and 11 are defined; RS232MODE_0 is the default.
/// </summary>
public enum AgstRS232Mode
{
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.AgstRS232Mode_RS232MODE_0))]
    RS232MODE_0 = 0,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.AgstRS232Mode_RS232MODE_2))]
    RS232MODE_2 = 2,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.AgstRS232Mode_RS232MODE_4))]
    RS232MODE_4 = 4,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.AgstRS232Mode_RS232MODE_5))]
    RS232MODE_5 = 5,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.AgstRS232Mode_RS232MODE_9))]
    RS232MODE_9 = 9,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.AgstRS232Mode_RS232MODE_10))]
    RS232MODE_10 = 10,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.AgstRS232Mode_RS232MODE_11))]
    RS232MODE_11 = 11,
}

/// <summary>
/// Names and values 0 to 2 line up one-to-one with the first three members of CANidType, which adds
/// composite kinds at 3 and 4 that have no counterpart here; CAN_ID_TYPE_OFF is the default.
/// </summary>
public enum CanReqType
{
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.CanReqType_CAN_ID_TYPE_OFF))]
    CAN_ID_TYPE_OFF = 0,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.CanReqType_CAN_ID_TYPE_STANDARD))]
    CAN_ID_TYPE_STANDARD = 1,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.CanReqType_CAN_ID_TYPE_EXTENDED))]
    CAN_ID_TYPE_EXTENDED = 2
}

/// <summary>
/// Values 0 to 4 with no gaps; only the two composite members at 3 and 4 carry hint keys.
/// </summary>
public enum CANidType
{
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.CANidType_OFF_TYPE))]
    OFF_TYPE = 0,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.CANidType_STANDART_ID_TYPE))]
    STANDART_ID_TYPE = 1,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.CANidType_EXTENDED_ID_TYPE))]
    EXTENDED_ID_TYPE = 2,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.CANidType_STANDART_COMPOSITE_ID_TYPE)), HintResource(typeof(ResourceEnum), nameof(ResourceEnum.CANidType_STANDART_COMPOSITE_ID_TYPE_Hint))]
    STANDART_COMPOSITE_ID_TYPE = 3,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.CANidType_EXTENDED_COMPOSITE_ID_TYPE)), HintResource(typeof(ResourceEnum), nameof(ResourceEnum.CANidType_EXTENDED_COMPOSITE_ID_TYPE_Hint))]
    EXTENDED_COMPOSITE_ID_TYPE = 4,
}

/// <summary>
/// Six consecutive values 0x00 to 0x05 in declaration order, so CS_INIT is both the first listed
/// and the default.
/// </summary>
public enum CameraState
{
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.CameraState_CS_INIT))]
    CS_INIT = 0x00,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.CameraState_CS_READY))]
    CS_READY = 0x01,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.CameraState_CS_SHOT_DONE))]
    CS_SHOT_DONE = 0x02,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.CameraState_CS_SHOT_DOWNLOADING))]
    CS_SHOT_DOWNLOADING = 0x03,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.CameraState_CS_FINISHED))]
    CS_FINISHED = 0x04,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.CameraState_CS_ERROR))]
    CS_ERROR = 0x05,
}

/// <summary>
/// Five consecutive values 1 to 5; 0 has no member, so default(CameraSize) prints as "0" through
/// ToString.
/// </summary>
public enum CameraSize
{
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.CameraSize_size160on120))]
    size160on120 = 1,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.CameraSize_size320on240))]
    size320on240 = 2,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.CameraSize_size640on480))]
    size640on480 = 3,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.CameraSize_size1920on1080))]
    size1920on1080 = 4,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.CameraSize_size2048on1536))]
    size2048on1536 = 5,
}

/// <summary>
/// Eight single-bit values 0x0001 to 0x0080 that fill the low byte. Without a [Flags] attribute, a
/// combination like Sleep | Yawn = 0x0005 formats as "5" through ToString and Enum.IsDefined
/// rejects it, while a mask such as (value &amp; CameraEvent.Yawn) != 0 still tests one event.
/// </summary>
public enum CameraEvent
{
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.CameraEvent_Sleep))]
    Sleep = 0x0001,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.CameraEvent_Distraction))]
    Distraction = 0x0002,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.CameraEvent_Yawn))]
    Yawn = 0x0004,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.CameraEvent_Telephone))]
    Telephone = 0x0008,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.CameraEvent_Smoking))]
    Smoking = 0x0010,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.CameraEvent_Driver_Out))]
    Driver_Out = 0x0020,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.CameraEvent_Mask_On))]
    Mask_On = 0x0040,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.CameraEvent_Belt_Off))]
    Belt_Off = 0x0080,
}

/// <summary>
/// Mixes explicit and implicit values: after BLE_LABEL = 1 each unnumbered member takes the
/// previous value plus one, so BLE_TKLS through DU_BLE are 2 to 6. Value 7 and the range 10 to 24
/// are unused, and BLE_INVALID at 0 is the default, separate from Undefined at 30.
/// </summary>
public enum BLEDevTypes
{
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.BLEDevTypes_BLE_INVALID)), HintResource(typeof(ResourceEnum), nameof(ResourceEnum.BLEDevTypes_BLE_INVALID_Hint))]
    BLE_INVALID = 0,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.BLEDevTypes_BLE_LABEL)), HintResource(typeof(ResourceEnum), nameof(ResourceEnum.BLEDevTypes_BLE_LABEL_Hint))]
    BLE_LABEL = 1,
    /// <summary>
    /// Has no initializer, so its value depends on BLE_LABEL staying at 1 directly above; inserting
    /// a member between them would shift this and the next three by one.
    /// </summary>
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.BLEDevTypes_BLE_TKLS)), HintResource(typeof(ResourceEnum), nameof(ResourceEnum.BLEDevTypes_BLE_TKLS_Hint))]
    BLE_TKLS, // 2
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.BLEDevTypes_BLE_TKLS_AIR)), HintResource(typeof(ResourceEnum), nameof(ResourceEnum.BLEDevTypes_BLE_TKLS_AIR_Hint))]
    BLE_TKLS_AIR, // 3
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.BLEDevTypes_BLE_TKAM_AIR)), HintResource(typeof(ResourceEnum), nameof(ResourceEnum.BLEDevTypes_BLE_TKAM_AIR_Hint))]
    BLE_TKAM_AIR, // 4
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.BLEDevTypes_TD_BLE))]
    TD_BLE, // 5
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.BLEDevTypes_DU_BLE))]
    DU_BLE, // 6
    /// <summary>
    /// Explicit 8 restarts numbering after DU_BLE at 6, leaving 7 without a member.
    /// </summary>
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.BLEDevTypes_TK_MARKER_AIR)), HintResource(typeof(ResourceEnum), nameof(ResourceEnum.BLEDevTypes_TK_MARKER_AIR_Hint))]
    TK_MARKER_AIR = 8,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.BLEDevTypes_TK_ATMB)), HintResource(typeof(ResourceEnum), nameof(ResourceEnum.BLEDevTypes_TK_ATMB_Hint))]
    TK_ATMB = 9,
    /// <summary>
    /// Jumps from TK_ATMB at 9 to 25, and the members from here to Undefined run consecutively from
    /// 25 to 30.
    /// </summary>
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.BLEDevTypes_INFO_S))]
    INFO_S = 25,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.BLEDevTypes_INFO_5))]
    INFO_5 = 26,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.BLEDevTypes_INFO_7))]
    INFO_7 = 27,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.BLEDevTypes_A_SAVER))]
    A_SAVER = 28,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.BLEDevTypes_A_SAVER_MOBILE))]
    A_SAVER_MOBILE = 29,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.BLEDevTypes_Undefined))]
    Undefined = 30,
}

/// <summary>
/// Member names spell their value in hex, so RS232Mode_11 is 0x11 = 17, not 11, unlike
/// AgstRS232Mode whose names are decimal. RS232Mode_FF (255) is declared first, but Enum.GetValues
/// sorts by value and returns it last. No member is 0, so default(AgstRS232ModeTKIA) is unnamed.
/// </summary>
public enum AgstRS232ModeTKIA
{
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.AgstRS232ModeTKIA_RS232Mode_FF))]
    RS232Mode_FF = 0xFF,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.AgstRS232ModeTKIA_RS232Mode_2))]
    RS232Mode_2 = 0x02, // 2
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.AgstRS232ModeTKIA_RS232Mode_3))]
    RS232Mode_3 = 0x03, // 3
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.AgstRS232ModeTKIA_RS232Mode_7))]
    RS232Mode_7 = 0x07, // 7
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.AgstRS232ModeTKIA_RS232Mode_8))]
    RS232Mode_8 = 0x08, // 8
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.AgstRS232ModeTKIA_RS232Mode_11))]
    RS232Mode_11 = 0x11, // 17
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.AgstRS232ModeTKIA_RS232Mode_19))]
    RS232Mode_19 = 0x19, // 25
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.AgstRS232ModeTKIA_RS232Mode_1B))]
    RS232Mode_1B = 0x1B, // 27
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.AgstRS232ModeTKIA_RS232Mode_1C))]
    RS232Mode_1C = 0x1C, // 28
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.AgstRS232ModeTKIA_RS232Mode_1D))]
    RS232Mode_1D = 0x1D, // 29
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.AgstRS232ModeTKIA_RS232Mode_21))]
    RS232Mode_21 = 0x21, // 33
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.AgstRS232ModeTKIA_RS232Mode_22))]
    RS232Mode_22 = 0x22, // 34
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.AgstRS232ModeTKIA_RS232Mode_25))]
    RS232Mode_25 = 0x25, // 37
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.AgstRS232ModeTKIA_RS232Mode_2A))]
    RS232Mode_2A = 0x2A, // 42
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.AgstRS232ModeTKIA_RS232Mode_36))]
    RS232Mode_36 = 0x36, // 54
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.AgstRS232ModeTKIA_RS232Mode_39))]
    RS232Mode_39 = 0x39, // 57
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.AgstRS232ModeTKIA_RS232Mode_3A))]
    RS232Mode_3A = 0x3A, // 58
    /// <summary>
    /// Has no initializer and takes RS232Mode_3A plus one, 0x3A + 1 = 0x3B = 59, which matches its
    /// name only while it stays directly after RS232Mode_3A.
    /// </summary>
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.AgstRS232ModeTKIA_RS232Mode_3B))]
    RS232Mode_3B, // 59
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.AgstRS232ModeTKIA_RS232Mode_3D))]
    RS232Mode_3D = 0x3D, // 61
}

/// <summary>
/// Marked [Flags], so members combine with |: DBG_CAN_1 | DBG_NAV is 0x04 + 0x80 = 0x84 = 132, and
/// ToString renders it as "DBG_CAN_1, DBG_NAV". No member is 0, so an empty selection formats as
/// "0".
/// </summary>
[Flags]
public enum DbgStreamsTypes
{
    /// <summary>
    /// Each member holds exactly one bit, starting with bit 0 here and running bit by bit without
    /// gaps up to DBG_NTP at bit 25.
    /// </summary>
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.DbgStreamsTypes_DBG_COMMON_MSG))]
    DBG_COMMON_MSG = 0x01,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.DbgStreamsTypes_DBG_PROG_SCRIPT))]
    DBG_PROG_SCRIPT = 0x2,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.DbgStreamsTypes_DBG_CAN_1))]
    DBG_CAN_1 = 0x4,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.DbgStreamsTypes_DBG_CAN_2))]
    DBG_CAN_2 = 0x8,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.DbgStreamsTypes_DBG_CAN_3))]
    DBG_CAN_3 = 0x10,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.DbgStreamsTypes_DBG_INTERNAL_PARAM_CONTAINER))]
    DBG_INTERNAL_PARAM_CONTAINER = 0x20,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.DbgStreamsTypes_DBG_I2C_MAIN))]
    DBG_I2C_MAIN = 0x40,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.DbgStreamsTypes_DBG_NAV))]
    DBG_NAV = 0x80,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.DbgStreamsTypes_DBG_DRIVING))]
    DBG_DRIVING = 0x100,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.DbgStreamsTypes_DBG_AGL))]
    DBG_AGL = 0x200,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.DbgStreamsTypes_DBG_TKIA_RS232))]
    DBG_TKIA_RS232 = 0x400,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.DbgStreamsTypes_DBG_TACHO))]
    DBG_TACHO = 0x800,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.DbgStreamsTypes_DBG_FUEL_TANK))]
    DBG_FUEL_TANK = 0x1000,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.DbgStreamsTypes_DBG_BLE))]
    DBG_BLE = 0x2000,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.DbgStreamsTypes_DBG_PPFLOW_1))]
    DBG_PPFLOW_1 = 0x4000,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.DbgStreamsTypes_DBG_PPFLOW_2))]
    DBG_PPFLOW_2 = 0x8000,
    /// <summary>
    /// The digit separators only group hex digits; 0x0001_0000 is bit 16, 65536, continuing
    /// straight after DBG_PPFLOW_2 at 0x8000.
    /// </summary>
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.DbgStreamsTypes_DBG_MODBUS))]
    DBG_MODBUS = 0x0001_0000,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.DbgStreamsTypes_DBG_BLE_LL))]
    DBG_BLE_LL = 0x0002_0000,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.DbgStreamsTypes_DBG_PPFLOW_CAN))]
    DBG_PPFLOW_CAN = 0x0004_0000,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.DbgStreamsTypes_DBG_SCRIPTS))]
    DBG_SCRIPTS = 0x0008_0000,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.DbgStreamsTypes_DBG_RS_485_1))]
    DBG_RS_485_1 = 0x0010_0000,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.DbgStreamsTypes_DBG_RS_232_1))]
    DBG_RS_232_1 = 0x0020_0000,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.DbgStreamsTypes_DBG_RS_485_2))]
    DBG_RS_485_2 = 0x0040_0000,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.DbgStreamsTypes_DBG_LOCATOR))]
    DBG_LOCATOR = 0x0080_0000,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.DbgStreamsTypes_DBG_CAMERA))]
    DBG_CAMERA = 0x0100_0000,
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.DbgStreamsTypes_DBG_NTP))]
    DBG_NTP = 0x0200_0000,
    /// <summary>
    /// Skips bits 26 to 29 and sits on bit 30, 0x4000_0000 = 1073741824; bit 31 has no member, and
    /// because the underlying type is a signed int, setting it would make the value negative.
    /// </summary>
    [DescriptionResource(typeof(ResourceEnum), nameof(ResourceEnum.DbgStreamsTypes_DBG_PROTOCOL))]
    DBG_PROTOCOL = 0x4000_0000,
}
