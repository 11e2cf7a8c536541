namespace GSMConf {
    /// <summary>
    ///   Класс ресурса со строгой типизацией для поиска локализованных строк и пр.
    ///   Тексты перечислений: ключи называют атрибуты DescriptionResource и HintResource.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class ResourceEnum {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ResourceEnum() {
        }
        
        /// <summary>
        ///   Возвращает кэшированный экземпляр ResourceManager, использованный этим классом.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("GSMConf.ResourceEnum", typeof(ResourceEnum).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Перезаписывает свойство CurrentUICulture текущего потока для всех
        ///   обращения к ресурсу с помощью этого класса ресурса со строгой типизацией.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string AdaptiveDiscrEvent_ADD_DISCR_EVENT_STATE_CHANGED {
            get {
                return ResourceManager.GetString("AdaptiveDiscrEvent_ADD_DISCR_EVENT_STATE_CHANGED", resourceCulture);
            }
        }
        
        internal static string AdaptiveDiscrEvent_ADD_DISCR_EVENT_STATE_CHANGED_Hint {
            get {
                return ResourceManager.GetString("AdaptiveDiscrEvent_ADD_DISCR_EVENT_STATE_CHANGED_Hint", resourceCulture);
            }
        }
        
        internal static string AdaptiveDiscrEvent_ADD_DISCR_EVENT_STATE_MATCHED {
            get {
                return ResourceManager.GetString("AdaptiveDiscrEvent_ADD_DISCR_EVENT_STATE_MATCHED", resourceCulture);
            }
        }
        
        internal static string AdaptiveDiscrEvent_ADD_DISCR_EVENT_STATE_MATCHED_Hint {
            get {
                return ResourceManager.GetString("AdaptiveDiscrEvent_ADD_DISCR_EVENT_STATE_MATCHED_Hint", resourceCulture);
            }
        }
        
        internal static string AdaptiveDiscrEvent_ADD_DISCR_EVENT_STATE_NOT_MATCHED {
            get {
                return ResourceManager.GetString("AdaptiveDiscrEvent_ADD_DISCR_EVENT_STATE_NOT_MATCHED", resourceCulture);
            }
        }
        
        internal static string AdaptiveDiscrEvent_ADD_DISCR_EVENT_STATE_NOT_MATCHED_Hint {
            get {
                return ResourceManager.GetString("AdaptiveDiscrEvent_ADD_DISCR_EVENT_STATE_NOT_MATCHED_Hint", resourceCulture);
            }
        }
        
        internal static string AdaptiveLevelEvent_AD_LEVEL_EVENT_ADAPTIVE {
            get {
                return ResourceManager.GetString("AdaptiveLevelEvent_AD_LEVEL_EVENT_ADAPTIVE", resourceCulture);
            }
        }
        
        internal static string AdaptiveLevelEvent_AD_LEVEL_EVENT_ADAPTIVE_Hint {
            get {
                return ResourceManager.GetString("AdaptiveLevelEvent_AD_LEVEL_EVENT_ADAPTIVE_Hint", resourceCulture);
            }
        }
        
        internal static string AdaptiveLevelEvent_AD_LEVEL_EVENT_BAND_CHANGED_TO_HIGH {
            get {
                return ResourceManager.GetString("AdaptiveLevelEvent_AD_LEVEL_EVENT_BAND_CHANGED_TO_HIGH", resourceCulture);
            }
        }
        
        internal static string AdaptiveLevelEvent_AD_LEVEL_EVENT_BAND_CHANGED_TO_HIGH_Hint {
            get {
                return ResourceManager.GetString("AdaptiveLevelEvent_AD_LEVEL_EVENT_BAND_CHANGED_TO_HIGH_Hint", resourceCulture);
            }
        }
        
        internal static string AdaptiveLevelEvent_AD_LEVEL_EVENT_BAND_CHANGED_TO_LOW {
            get {
                return ResourceManager.GetString("AdaptiveLevelEvent_AD_LEVEL_EVENT_BAND_CHANGED_TO_LOW", resourceCulture);
            }
        }
        
        internal static string AdaptiveLevelEvent_AD_LEVEL_EVENT_BAND_CHANGED_TO_LOW_Hint {
            get {
                return ResourceManager.GetString("AdaptiveLevelEvent_AD_LEVEL_EVENT_BAND_CHANGED_TO_LOW_Hint", resourceCulture);
            }
        }
        
        internal static string AdaptiveLevelEvent_AD_LEVEL_EVENT_BAND_CHANGED_TO_NORMAL {
            get {
                return ResourceManager.GetString("AdaptiveLevelEvent_AD_LEVEL_EVENT_BAND_CHANGED_TO_NORMAL", resourceCulture);
            }
        }
        
        internal static string AdaptiveLevelEvent_AD_LEVEL_EVENT_BAND_CHANGED_TO_NORMAL_Hint {
            get {
                return ResourceManager.GetString("AdaptiveLevelEvent_AD_LEVEL_EVENT_BAND_CHANGED_TO_NORMAL_Hint", resourceCulture);
            }
        }
        
        internal static string AdaptiveType_ADAPTIVE_TYPE_DISCRETE {
            get {
                return ResourceManager.GetString("AdaptiveType_ADAPTIVE_TYPE_DISCRETE", resourceCulture);
            }
        }
        
        internal static string AdaptiveType_ADAPTIVE_TYPE_DISCRETE_Hint {
            get {
                return ResourceManager.GetString("AdaptiveType_ADAPTIVE_TYPE_DISCRETE_Hint", resourceCulture);
            }
        }
        
        internal static string AdaptiveType_ADAPTIVE_TYPE_LEVEL {
            get {
                return ResourceManager.GetString("AdaptiveType_ADAPTIVE_TYPE_LEVEL", resourceCulture);
            }
        }
        
        internal static string AdaptiveType_ADAPTIVE_TYPE_LEVEL_Hint {
            get {
                return ResourceManager.GetString("AdaptiveType_ADAPTIVE_TYPE_LEVEL_Hint", resourceCulture);
            }
        }
        
        internal static string AdaptiveType_ADAPTIVE_TYPE_OFF {
            get {
                return ResourceManager.GetString("AdaptiveType_ADAPTIVE_TYPE_OFF", resourceCulture);
            }
        }
        
        internal static string AgstCanConfig_BufferOverflow {
            get {
                return ResourceManager.GetString("AgstCanConfig_BufferOverflow", resourceCulture);
            }
        }
        
        internal static string AgstCanConfig_MoreDataExist {
            get {
                return ResourceManager.GetString("AgstCanConfig_MoreDataExist", resourceCulture);
            }
        }
        
        internal static string AgstCanReqSettings_AgstCanReqSettings_Load_gcCanID_ToolTip {
            get {
                return ResourceManager.GetString("AgstCanReqSettings_AgstCanReqSettings_Load_gcCanID_ToolTip", resourceCulture);
            }
        }
        
        internal static string AgstCanReqSettings_AgstCanReqSettings_Load_gcDNum_ToolTip {
            get {
                return ResourceManager.GetString("AgstCanReqSettings_AgstCanReqSettings_Load_gcDNum_ToolTip", resourceCulture);
            }
        }
        
        internal static string AgstDeviceFlags_DF_FLAG11 {
            get {
                return ResourceManager.GetString("AgstDeviceFlags_DF_FLAG11", resourceCulture);
            }
        }
        
        internal static string AgstDeviceFlags_DF_FLAG12 {
            get {
                return ResourceManager.GetString("AgstDeviceFlags_DF_FLAG12", resourceCulture);
            }
        }
        
        internal static string AgstDeviceFlags_DF_FLAG13 {
            get {
                return ResourceManager.GetString("AgstDeviceFlags_DF_FLAG13", resourceCulture);
            }
        }
        
        internal static string AgstDeviceFlags_DF_FLAG14 {
            get {
                return ResourceManager.GetString("AgstDeviceFlags_DF_FLAG14", resourceCulture);
            }
        }
        
        internal static string AgstDeviceFlags_DF_FLAG15 {
            get {
                return ResourceManager.GetString("AgstDeviceFlags_DF_FLAG15", resourceCulture);
            }
        }
        
        internal static string AgstDeviceFlags_DF_FLAG16 {
            get {
                return ResourceManager.GetString("AgstDeviceFlags_DF_FLAG16", resourceCulture);
            }
        }
        
        internal static string AgstDeviceFlags_DF_FLAG17 {
            get {
                return ResourceManager.GetString("AgstDeviceFlags_DF_FLAG17", resourceCulture);
            }
        }
        
        internal static string AgstDeviceFlags_DF_FLAG18 {
            get {
                return ResourceManager.GetString("AgstDeviceFlags_DF_FLAG18", resourceCulture);
            }
        }
        
        internal static string AgstDeviceFlags_DF_FLAG19 {
            get {
                return ResourceManager.GetString("AgstDeviceFlags_DF_FLAG19", resourceCulture);
            }
        }
        
        internal static string AgstDeviceFlags_DF_FLAG20 {
            get {
                return ResourceManager.GetString("AgstDeviceFlags_DF_FLAG20", resourceCulture);
            }
        }
        
        internal static string AgstDeviceFlags_DF_FLAG21 {
            get {
                return ResourceManager.GetString("AgstDeviceFlags_DF_FLAG21", resourceCulture);
            }
        }
        
        internal static string AgstDeviceFlags_DF_FLAG22 {
            get {
                return ResourceManager.GetString("AgstDeviceFlags_DF_FLAG22", resourceCulture);
            }
        }
        
        internal static string AgstDeviceFlags_DF_FLAG23 {
            get {
                return ResourceManager.GetString("AgstDeviceFlags_DF_FLAG23", resourceCulture);
            }
        }
        
        internal static string AgstDeviceFlags_DF_FLAG25 {
            get {
                return ResourceManager.GetString("AgstDeviceFlags_DF_FLAG25", resourceCulture);
            }
        }
        
        internal static string AgstDeviceFlags_DF_FLAG26 {
            get {
                return ResourceManager.GetString("AgstDeviceFlags_DF_FLAG26", resourceCulture);
            }
        }
        
        internal static string AgstDeviceFlags_DF_FLAG27 {
            get {
                return ResourceManager.GetString("AgstDeviceFlags_DF_FLAG27", resourceCulture);
            }
        }
        
        internal static string AgstDeviceFlags_DF_FLAG28 {
            get {
                return ResourceManager.GetString("AgstDeviceFlags_DF_FLAG28", resourceCulture);
            }
        }
        
        internal static string AgstDeviceFlags_DF_FLAG29 {
            get {
                return ResourceManager.GetString("AgstDeviceFlags_DF_FLAG29", resourceCulture);
            }
        }
        
        internal static string AgstDeviceFlags_DF_FLAG30 {
            get {
                return ResourceManager.GetString("AgstDeviceFlags_DF_FLAG30", resourceCulture);
            }
        }
        
        internal static string AgstDeviceFlags_DF_FLAG31 {
            get {
                return ResourceManager.GetString("AgstDeviceFlags_DF_FLAG31", resourceCulture);
            }
        }
        
        internal static string AgstDeviceFlags_DF_FLAG8 {
            get {
                return ResourceManager.GetString("AgstDeviceFlags_DF_FLAG8", resourceCulture);
            }
        }
        
        internal static string AgstDeviceFlags_DF_SERVER1 {
            get {
                return ResourceManager.GetString("AgstDeviceFlags_DF_SERVER1", resourceCulture);
            }
        }
        
        internal static string AgstDeviceFlags_DF_SERVER2 {
            get {
                return ResourceManager.GetString("AgstDeviceFlags_DF_SERVER2", resourceCulture);
            }
        }
        
        internal static string AgstDeviceFlags_DF_SERVER3 {
            get {
                return ResourceManager.GetString("AgstDeviceFlags_DF_SERVER3", resourceCulture);
            }
        }
        
        internal static string AgstDeviceInputs_DI_INPUT1 {
            get {
                return ResourceManager.GetString("AgstDeviceInputs_DI_INPUT1", resourceCulture);
            }
        }
        
        internal static string AgstDeviceInputs_DI_INPUT2 {
            get {
                return ResourceManager.GetString("AgstDeviceInputs_DI_INPUT2", resourceCulture);
            }
        }
        
        internal static string AgstDeviceInputs_DI_INPUT3 {
            get {
                return ResourceManager.GetString("AgstDeviceInputs_DI_INPUT3", resourceCulture);
            }
        }
        
        internal static string AgstDeviceInputs_DI_INPUT4 {
            get {
                return ResourceManager.GetString("AgstDeviceInputs_DI_INPUT4", resourceCulture);
            }
        }
        
        internal static string AgstDeviceInputs_DI_INPUT5 {
            get {
                return ResourceManager.GetString("AgstDeviceInputs_DI_INPUT5", resourceCulture);
            }
        }
        
        internal static string AgstDeviceInputs_DI_INPUT6 {
            get {
                return ResourceManager.GetString("AgstDeviceInputs_DI_INPUT6", resourceCulture);
            }
        }
        
        internal static string AgstDeviceInputs_DI_INPUT7 {
            get {
                return ResourceManager.GetString("AgstDeviceInputs_DI_INPUT7", resourceCulture);
            }
        }
        
        internal static string AgstDeviceInputs_DI_INPUT8 {
            get {
                return ResourceManager.GetString("AgstDeviceInputs_DI_INPUT8", resourceCulture);
            }
        }
        
        internal static string AgstDiscreteMode_Discr_MODE_1 {
            get {
                return ResourceManager.GetString("AgstDiscreteMode_Discr_MODE_1", resourceCulture);
            }
        }
        
        internal static string AgstDiscreteMode_Discr_MODE_2 {
            get {
                return ResourceManager.GetString("AgstDiscreteMode_Discr_MODE_2", resourceCulture);
            }
        }
        
        internal static string AgstDiscreteMode_Discr_MODE_3 {
            get {
                return ResourceManager.GetString("AgstDiscreteMode_Discr_MODE_3", resourceCulture);
            }
        }
        
        internal static string AgstEventsEconomySettings_AgstEventsEconomySettings_rieLuTypeForOff_DefualtToolTip {
            get {
                return ResourceManager.GetString("AgstEventsEconomySettings_AgstEventsEconomySettings_rieLuTypeForOff_DefualtToolTip", resourceCulture);
            }
        }
        
        internal static string AgstEventsEconomySettings_GenerateAdaptiveList_ToolTip {
            get {
                return ResourceManager.GetString("AgstEventsEconomySettings_GenerateAdaptiveList_ToolTip", resourceCulture);
            }
        }
        
        internal static string AgstEventsSettings_AgstEventsSettings_rieLuTypeForOff_ToolTip {
            get {
                return ResourceManager.GetString("AgstEventsSettings_AgstEventsSettings_rieLuTypeForOff_ToolTip", resourceCulture);
            }
        }
        
        internal static string AgstEventsSettings_GenerateAdaptiveList_ToolTip {
            get {
                return ResourceManager.GetString("AgstEventsSettings_GenerateAdaptiveList_ToolTip", resourceCulture);
            }
        }
        
        internal static string AgstFileManagerSettings_UpdateButton_Text {
            get {
                return ResourceManager.GetString("AgstFileManagerSettings_UpdateButton_Text", resourceCulture);
            }
        }
        
        internal static string AgstInputAlarmState_ALARM_INP_0 {
            get {
                return ResourceManager.GetString("AgstInputAlarmState_ALARM_INP_0", resourceCulture);
            }
        }
        
        internal static string AgstInputAlarmState_ALARM_INP_0_Hint {
            get {
                return ResourceManager.GetString("AgstInputAlarmState_ALARM_INP_0_Hint", resourceCulture);
            }
        }
        
        internal static string AgstInputAlarmState_ALARM_INP_1 {
            get {
                return ResourceManager.GetString("AgstInputAlarmState_ALARM_INP_1", resourceCulture);
            }
        }
        
        internal static string AgstInputAlarmState_ALARM_INP_1_Hint {
            get {
                return ResourceManager.GetString("AgstInputAlarmState_ALARM_INP_1_Hint", resourceCulture);
            }
        }
        
        internal static string AgstInputAlarmState_ALARM_INP_NOT_USED {
            get {
                return ResourceManager.GetString("AgstInputAlarmState_ALARM_INP_NOT_USED", resourceCulture);
            }
        }
        
        internal static string AgstInputAlarmState_ALARM_INP_NOT_USED_Hint {
            get {
                return ResourceManager.GetString("AgstInputAlarmState_ALARM_INP_NOT_USED_Hint", resourceCulture);
            }
        }
        
        internal static string AgstRS232Format_RS232FORMAT_0 {
            get {
                return ResourceManager.GetString("AgstRS232Format_RS232FORMAT_0", resourceCulture);
            }
        }
        
        internal static string AgstRS232Format_RS232FORMAT_1 {
            get {
                return ResourceManager.GetString("AgstRS232Format_RS232FORMAT_1", resourceCulture);
            }
        }
        
        internal static string AgstRS232Format_RS232FORMAT_2 {
            get {
                return ResourceManager.GetString("AgstRS232Format_RS232FORMAT_2", resourceCulture);
            }
        }
        
        internal static string AgstRS232Format_RS232FORMAT_3 {
            get {
                return ResourceManager.GetString("AgstRS232Format_RS232FORMAT_3", resourceCulture);
            }
        }
        
        internal static string AgstRS232Mode_RS232MODE_0 {
            get {
                return ResourceManager.GetString("AgstRS232Mode_RS232MODE_0", resourceCulture);
            }
        }
        
        internal static string AgstRS232Mode_RS232MODE_10 {
            get {
                return ResourceManager.GetString("AgstRS232Mode_RS232MODE_10", resourceCulture);
            }
        }
        
        internal static string AgstRS232Mode_RS232MODE_11 {
            get {
                return ResourceManager.GetString("AgstRS232Mode_RS232MODE_11", resourceCulture);
            }
        }
        
        internal static string AgstRS232Mode_RS232MODE_2 {
            get {
                return ResourceManager.GetString("AgstRS232Mode_RS232MODE_2", resourceCulture);
            }
        }
        
        internal static string AgstRS232Mode_RS232MODE_4 {
            get {
                return ResourceManager.GetString("AgstRS232Mode_RS232MODE_4", resourceCulture);
            }
        }
        
        internal static string AgstRS232Mode_RS232MODE_5 {
            get {
                return ResourceManager.GetString("AgstRS232Mode_RS232MODE_5", resourceCulture);
            }
        }
        
        internal static string AgstRS232Mode_RS232MODE_9 {
            get {
                return ResourceManager.GetString("AgstRS232Mode_RS232MODE_9", resourceCulture);
            }
        }
        
        internal static string AgstRS232ModeTKIA_RS232Mode_11 {
            get {
                return ResourceManager.GetString("AgstRS232ModeTKIA_RS232Mode_11", resourceCulture);
            }
        }
        
        internal static string AgstRS232ModeTKIA_RS232Mode_19 {
            get {
                return ResourceManager.GetString("AgstRS232ModeTKIA_RS232Mode_19", resourceCulture);
            }
        }
        
        internal static string AgstRS232ModeTKIA_RS232Mode_1B {
            get {
                return ResourceManager.GetString("AgstRS232ModeTKIA_RS232Mode_1B", resourceCulture);
            }
        }
        
        internal static string AgstRS232ModeTKIA_RS232Mode_1C {
            get {
                return ResourceManager.GetString("AgstRS232ModeTKIA_RS232Mode_1C", resourceCulture);
            }
        }
        
        internal static string AgstRS232ModeTKIA_RS232Mode_1D {
            get {
                return ResourceManager.GetString("AgstRS232ModeTKIA_RS232Mode_1D", resourceCulture);
            }
        }
        
        internal static string AgstRS232ModeTKIA_RS232Mode_2 {
            get {
                return ResourceManager.GetString("AgstRS232ModeTKIA_RS232Mode_2", resourceCulture);
            }
        }
        
        internal static string AgstRS232ModeTKIA_RS232Mode_21 {
            get {
                return ResourceManager.GetString("AgstRS232ModeTKIA_RS232Mode_21", resourceCulture);
            }
        }
        
        internal static string AgstRS232ModeTKIA_RS232Mode_22 {
            get {
                return ResourceManager.GetString("AgstRS232ModeTKIA_RS232Mode_22", resourceCulture);
            }
        }
        
        internal static string AgstRS232ModeTKIA_RS232Mode_25 {
            get {
                return ResourceManager.GetString("AgstRS232ModeTKIA_RS232Mode_25", resourceCulture);
            }
        }
        
        internal static string AgstRS232ModeTKIA_RS232Mode_2A {
            get {
                return ResourceManager.GetString("AgstRS232ModeTKIA_RS232Mode_2A", resourceCulture);
            }
        }
        
        internal static string AgstRS232ModeTKIA_RS232Mode_3 {
            get {
                return ResourceManager.GetString("AgstRS232ModeTKIA_RS232Mode_3", resourceCulture);
            }
        }
        
        internal static string AgstRS232ModeTKIA_RS232Mode_36 {
            get {
                return ResourceManager.GetString("AgstRS232ModeTKIA_RS232Mode_36", resourceCulture);
            }
        }
        
        internal static string AgstRS232ModeTKIA_RS232Mode_39 {
            get {
                return ResourceManager.GetString("AgstRS232ModeTKIA_RS232Mode_39", resourceCulture);
            }
        }
        
        internal static string AgstRS232ModeTKIA_RS232Mode_3A {
            get {
                return ResourceManager.GetString("AgstRS232ModeTKIA_RS232Mode_3A", resourceCulture);
            }
        }
        
        internal static string AgstRS232ModeTKIA_RS232Mode_3B {
            get {
                return ResourceManager.GetString("AgstRS232ModeTKIA_RS232Mode_3B", resourceCulture);
            }
        }
        
        internal static string AgstRS232ModeTKIA_RS232Mode_3D {
            get {
                return ResourceManager.GetString("AgstRS232ModeTKIA_RS232Mode_3D", resourceCulture);
            }
        }
        
        internal static string AgstRS232ModeTKIA_RS232Mode_7 {
            get {
                return ResourceManager.GetString("AgstRS232ModeTKIA_RS232Mode_7", resourceCulture);
            }
        }
        
        internal static string AgstRS232ModeTKIA_RS232Mode_8 {
            get {
                return ResourceManager.GetString("AgstRS232ModeTKIA_RS232Mode_8", resourceCulture);
            }
        }
        
        internal static string AgstRS232ModeTKIA_RS232Mode_FF {
            get {
                return ResourceManager.GetString("AgstRS232ModeTKIA_RS232Mode_FF", resourceCulture);
            }
        }
        
        internal static string AgstTkamBleSettings_GvTkam_MasterRowGetRelationDisplayCaption {
            get {
                return ResourceManager.GetString("AgstTkamBleSettings_GvTkam_MasterRowGetRelationDisplayCaption", resourceCulture);
            }
        }
        
        internal static string AgstUniversalInputModes_UM_ANALOG {
            get {
                return ResourceManager.GetString("AgstUniversalInputModes_UM_ANALOG", resourceCulture);
            }
        }
        
        internal static string AgstUniversalInputModes_UM_ANALOG_DIGITAL {
            get {
                return ResourceManager.GetString("AgstUniversalInputModes_UM_ANALOG_DIGITAL", resourceCulture);
            }
        }
        
        internal static string AgstUniversalInputModes_UM_COUNTER {
            get {
                return ResourceManager.GetString("AgstUniversalInputModes_UM_COUNTER", resourceCulture);
            }
        }
        
        internal static string AgstUniversalInputModes_UM_DIGITAL {
            get {
                return ResourceManager.GetString("AgstUniversalInputModes_UM_DIGITAL", resourceCulture);
            }
        }
        
        internal static string AgstUniversalInputModes_UM_FREQ {
            get {
                return ResourceManager.GetString("AgstUniversalInputModes_UM_FREQ", resourceCulture);
            }
        }
        
        internal static string AgstUniversalInputs_AgstUniversalInputs_Load_rieLuAlarmButtonDisabled_ToolTip {
            get {
                return ResourceManager.GetString("AgstUniversalInputs_AgstUniversalInputs_Load_rieLuAlarmButtonDisabled_ToolTip", resourceCulture);
            }
        }
        
        internal static string AgstUniversalInputs_AgstUniversalInputs_Load_rieLuPullModeDisabled_ToolTip {
            get {
                return ResourceManager.GetString("AgstUniversalInputs_AgstUniversalInputs_Load_rieLuPullModeDisabled_ToolTip", resourceCulture);
            }
        }
        
        internal static string AlfStatus_FrequentBlink {
            get {
                return ResourceManager.GetString("AlfStatus_FrequentBlink", resourceCulture);
            }
        }
        
        internal static string AlfStatus_NoDataOrNoBlink {
            get {
                return ResourceManager.GetString("AlfStatus_NoDataOrNoBlink", resourceCulture);
            }
        }
        
        internal static string AlfStatus_RareBlink {
            get {
                return ResourceManager.GetString("AlfStatus_RareBlink", resourceCulture);
            }
        }
        
        internal static string AlStatus_Off {
            get {
                return ResourceManager.GetString("AlStatus_Off", resourceCulture);
            }
        }
        
        internal static string AlStatus_On {
            get {
                return ResourceManager.GetString("AlStatus_On", resourceCulture);
            }
        }
        
        internal static string BLEDevTypes_A_SAVER {
            get {
                return ResourceManager.GetString("BLEDevTypes_A_SAVER", resourceCulture);
            }
        }
        
        internal static string BLEDevTypes_A_SAVER_MOBILE {
            get {
                return ResourceManager.GetString("BLEDevTypes_A_SAVER_MOBILE", resourceCulture);
            }
        }
        
        internal static string BLEDevTypes_BLE_INVALID {
            get {
                return ResourceManager.GetString("BLEDevTypes_BLE_INVALID", resourceCulture);
            }
        }
        
        internal static string BLEDevTypes_BLE_INVALID_Hint {
            get {
                return ResourceManager.GetString("BLEDevTypes_BLE_INVALID_Hint", resourceCulture);
            }
        }
        
        internal static string BLEDevTypes_BLE_LABEL {
            get {
                return ResourceManager.GetString("BLEDevTypes_BLE_LABEL", resourceCulture);
            }
        }
        
        internal static string BLEDevTypes_BLE_LABEL_Hint {
            get {
                return ResourceManager.GetString("BLEDevTypes_BLE_LABEL_Hint", resourceCulture);
            }
        }
        
        internal static string BLEDevTypes_BLE_TKAM_AIR {
            get {
                return ResourceManager.GetString("BLEDevTypes_BLE_TKAM_AIR", resourceCulture);
            }
        }
        
        internal static string BLEDevTypes_BLE_TKAM_AIR_Hint {
            get {
                return ResourceManager.GetString("BLEDevTypes_BLE_TKAM_AIR_Hint", resourceCulture);
            }
        }
        
        internal static string BLEDevTypes_BLE_TKLS {
            get {
                return ResourceManager.GetString("BLEDevTypes_BLE_TKLS", resourceCulture);
            }
        }
        
        internal static string BLEDevTypes_BLE_TKLS_AIR {
            get {
                return ResourceManager.GetString("BLEDevTypes_BLE_TKLS_AIR", resourceCulture);
            }
        }
        
        internal static string BLEDevTypes_BLE_TKLS_AIR_Hint {
            get {
                return ResourceManager.GetString("BLEDevTypes_BLE_TKLS_AIR_Hint", resourceCulture);
            }
        }
        
        internal static string BLEDevTypes_BLE_TKLS_Hint {
            get {
                return ResourceManager.GetString("BLEDevTypes_BLE_TKLS_Hint", resourceCulture);
            }
        }
        
        internal static string BLEDevTypes_DU_BLE {
            get {
                return ResourceManager.GetString("BLEDevTypes_DU_BLE", resourceCulture);
            }
        }
        
        internal static string BLEDevTypes_INFO_5 {
            get {
                return ResourceManager.GetString("BLEDevTypes_INFO_5", resourceCulture);
            }
        }
        
        internal static string BLEDevTypes_INFO_7 {
            get {
                return ResourceManager.GetString("BLEDevTypes_INFO_7", resourceCulture);
            }
        }
        
        internal static string BLEDevTypes_INFO_S {
            get {
                return ResourceManager.GetString("BLEDevTypes_INFO_S", resourceCulture);
            }
        }
        
        internal static string BLEDevTypes_TD_BLE {
            get {
                return ResourceManager.GetString("BLEDevTypes_TD_BLE", resourceCulture);
            }
        }
        
        internal static string BLEDevTypes_TK_ATMB {
            get {
                return ResourceManager.GetString("BLEDevTypes_TK_ATMB", resourceCulture);
            }
        }
        
        internal static string BLEDevTypes_TK_ATMB_Hint {
            get {
                return ResourceManager.GetString("BLEDevTypes_TK_ATMB_Hint", resourceCulture);
            }
        }
        
        internal static string BLEDevTypes_TK_MARKER_AIR {
            get {
                return ResourceManager.GetString("BLEDevTypes_TK_MARKER_AIR", resourceCulture);
            }
        }
        
        internal static string BLEDevTypes_TK_MARKER_AIR_Hint {
            get {
                return ResourceManager.GetString("BLEDevTypes_TK_MARKER_AIR_Hint", resourceCulture);
            }
        }
        
        internal static string BLEDevTypes_Undefined {
            get {
                return ResourceManager.GetString("BLEDevTypes_Undefined", resourceCulture);
            }
        }
        
        internal static string BleTxPowerType_BLE_TX_POWER_0 {
            get {
                return ResourceManager.GetString("BleTxPowerType_BLE_TX_POWER_0", resourceCulture);
            }
        }
        
        internal static string BleTxPowerType_BLE_TX_POWER_1 {
            get {
                return ResourceManager.GetString("BleTxPowerType_BLE_TX_POWER_1", resourceCulture);
            }
        }
        
        internal static string BleTxPowerType_BLE_TX_POWER_2 {
            get {
                return ResourceManager.GetString("BleTxPowerType_BLE_TX_POWER_2", resourceCulture);
            }
        }
        
        internal static string BleTxPowerType_BLE_TX_POWER_3 {
            get {
                return ResourceManager.GetString("BleTxPowerType_BLE_TX_POWER_3", resourceCulture);
            }
        }
        
        internal static string BleTxPowerType_BLE_TX_POWER_4 {
            get {
                return ResourceManager.GetString("BleTxPowerType_BLE_TX_POWER_4", resourceCulture);
            }
        }
        
        internal static string BleTxPowerType_BLE_TX_POWER_5 {
            get {
                return ResourceManager.GetString("BleTxPowerType_BLE_TX_POWER_5", resourceCulture);
            }
        }
        
        internal static string BleTxPowerType_BLE_TX_POWER_6 {
            get {
                return ResourceManager.GetString("BleTxPowerType_BLE_TX_POWER_6", resourceCulture);
            }
        }
        
        internal static string BleTxPowerType_BLE_TX_POWER_7 {
            get {
                return ResourceManager.GetString("BleTxPowerType_BLE_TX_POWER_7", resourceCulture);
            }
        }
        
        internal static string BleTxPowerType_BLE_TX_POWER_8 {
            get {
                return ResourceManager.GetString("BleTxPowerType_BLE_TX_POWER_8", resourceCulture);
            }
        }
        
        internal static string CalcDistanceMode_Disabled {
            get {
                return ResourceManager.GetString("CalcDistanceMode_Disabled", resourceCulture);
            }
        }
        
        internal static string CalcDistanceMode_EnabledByCanBus {
            get {
                return ResourceManager.GetString("CalcDistanceMode_EnabledByCanBus", resourceCulture);
            }
        }
        
        internal static string CalcDistanceMode_EnabledByCoordinates {
            get {
                return ResourceManager.GetString("CalcDistanceMode_EnabledByCoordinates", resourceCulture);
            }
        }
        
        internal static string CameraEvent_Belt_Off {
            get {
                return ResourceManager.GetString("CameraEvent_Belt_Off", resourceCulture);
            }
        }
        
        internal static string CameraEvent_Distraction {
            get {
                return ResourceManager.GetString("CameraEvent_Distraction", resourceCulture);
            }
        }
        
        internal static string CameraEvent_Driver_Out {
            get {
                return ResourceManager.GetString("CameraEvent_Driver_Out", resourceCulture);
            }
        }
        
        internal static string CameraEvent_Mask_On {
            get {
                return ResourceManager.GetString("CameraEvent_Mask_On", resourceCulture);
            }
        }
        
        internal static string CameraEvent_Sleep {
            get {
                return ResourceManager.GetString("CameraEvent_Sleep", resourceCulture);
            }
        }
        
        internal static string CameraEvent_Smoking {
            get {
                return ResourceManager.GetString("CameraEvent_Smoking", resourceCulture);
            }
        }
        
        internal static string CameraEvent_Telephone {
            get {
                return ResourceManager.GetString("CameraEvent_Telephone", resourceCulture);
            }
        }
        
        internal static string CameraEvent_Yawn {
            get {
                return ResourceManager.GetString("CameraEvent_Yawn", resourceCulture);
            }
        }
        
        internal static string CameraSize_size160on120 {
            get {
                return ResourceManager.GetString("CameraSize_size160on120", resourceCulture);
            }
        }
        
        internal static string CameraSize_size1920on1080 {
            get {
                return ResourceManager.GetString("CameraSize_size1920on1080", resourceCulture);
            }
        }
        
        internal static string CameraSize_size2048on1536 {
            get {
                return ResourceManager.GetString("CameraSize_size2048on1536", resourceCulture);
            }
        }
        
        internal static string CameraSize_size320on240 {
            get {
                return ResourceManager.GetString("CameraSize_size320on240", resourceCulture);
            }
        }
        
        internal static string CameraSize_size640on480 {
            get {
                return ResourceManager.GetString("CameraSize_size640on480", resourceCulture);
            }
        }
        
        internal static string CameraState_CS_ERROR {
            get {
                return ResourceManager.GetString("CameraState_CS_ERROR", resourceCulture);
            }
        }
        
        internal static string CameraState_CS_FINISHED {
            get {
                return ResourceManager.GetString("CameraState_CS_FINISHED", resourceCulture);
            }
        }
        
        internal static string CameraState_CS_INIT {
            get {
                return ResourceManager.GetString("CameraState_CS_INIT", resourceCulture);
            }
        }
        
        internal static string CameraState_CS_READY {
            get {
                return ResourceManager.GetString("CameraState_CS_READY", resourceCulture);
            }
        }
        
        internal static string CameraState_CS_SHOT_DONE {
            get {
                return ResourceManager.GetString("CameraState_CS_SHOT_DONE", resourceCulture);
            }
        }
        
        internal static string CameraState_CS_SHOT_DOWNLOADING {
            get {
                return ResourceManager.GetString("CameraState_CS_SHOT_DOWNLOADING", resourceCulture);
            }
        }
        
        internal static string CameraStatus_Camera_Close {
            get {
                return ResourceManager.GetString("CameraStatus_Camera_Close", resourceCulture);
            }
        }
        
        internal static string CameraStatus_Camera_Disabled {
            get {
                return ResourceManager.GetString("CameraStatus_Camera_Disabled", resourceCulture);
            }
        }
        
        internal static string CameraStatus_CAN_Disabled {
            get {
                return ResourceManager.GetString("CameraStatus_CAN_Disabled", resourceCulture);
            }
        }
        
        internal static string CameraStatus_GPS_Disabled {
            get {
                return ResourceManager.GetString("CameraStatus_GPS_Disabled", resourceCulture);
            }
        }
        
        internal static string CanBufferPart_BusNum {
            get {
                return ResourceManager.GetString("CanBufferPart_BusNum", resourceCulture);
            }
        }
        
        internal static string CanBufferPart_CANidType {
            get {
                return ResourceManager.GetString("CanBufferPart_CANidType", resourceCulture);
            }
        }
        
        internal static string CanBufferPart_Counter {
            get {
                return ResourceManager.GetString("CanBufferPart_Counter", resourceCulture);
            }
        }
        
        internal static string CanBufferPart_Data {
            get {
                return ResourceManager.GetString("CanBufferPart_Data", resourceCulture);
            }
        }
        
        internal static string CanBufferPart_MessageID {
            get {
                return ResourceManager.GetString("CanBufferPart_MessageID", resourceCulture);
            }
        }
        
        internal static string CanBufferPart_time {
            get {
                return ResourceManager.GetString("CanBufferPart_time", resourceCulture);
            }
        }
        
        internal static string CanBufferPart_timeStamp {
            get {
                return ResourceManager.GetString("CanBufferPart_timeStamp", resourceCulture);
            }
        }
        
        internal static string CanDiscrParcerConf_bitNum {
            get {
                return ResourceManager.GetString("CanDiscrParcerConf_bitNum", resourceCulture);
            }
        }
        
        internal static string CanDiscrParcerConf_goodStatusMarker {
            get {
                return ResourceManager.GetString("CanDiscrParcerConf_goodStatusMarker", resourceCulture);
            }
        }
        
        internal static string CanDiscrParcerConf_isBigEndian {
            get {
                return ResourceManager.GetString("CanDiscrParcerConf_isBigEndian", resourceCulture);
            }
        }
        
        internal static string CanDiscrParcerConf_isStatusUsed {
            get {
                return ResourceManager.GetString("CanDiscrParcerConf_isStatusUsed", resourceCulture);
            }
        }
        
        internal static string CanDiscrParcerConf_startBit {
            get {
                return ResourceManager.GetString("CanDiscrParcerConf_startBit", resourceCulture);
            }
        }
        
        internal static string CanDiscrParcerConf_statusBitNmb {
            get {
                return ResourceManager.GetString("CanDiscrParcerConf_statusBitNmb", resourceCulture);
            }
        }
        
        internal static string CanGenericParamTypes_GENERIC_CAN_TYPE_DISCRETE {
            get {
                return ResourceManager.GetString("CanGenericParamTypes_GENERIC_CAN_TYPE_DISCRETE", resourceCulture);
            }
        }
        
        internal static string CanGenericParamTypes_GENERIC_CAN_TYPE_DISCRETE_Hint {
            get {
                return ResourceManager.GetString("CanGenericParamTypes_GENERIC_CAN_TYPE_DISCRETE_Hint", resourceCulture);
            }
        }
        
        internal static string CanGenericParamTypes_GENERIC_CAN_TYPE_LEVEL {
            get {
                return ResourceManager.GetString("CanGenericParamTypes_GENERIC_CAN_TYPE_LEVEL", resourceCulture);
            }
        }
        
        internal static string CanGenericParamTypes_GENERIC_CAN_TYPE_LEVEL_Hint {
            get {
                return ResourceManager.GetString("CanGenericParamTypes_GENERIC_CAN_TYPE_LEVEL_Hint", resourceCulture);
            }
        }
        
        internal static string CanIdConf_ParseString_MessageUnvalidTypeId {
            get {
                return ResourceManager.GetString("CanIdConf_ParseString_MessageUnvalidTypeId", resourceCulture);
            }
        }
        
        internal static string CANidType_EXTENDED_COMPOSITE_ID_TYPE {
            get {
                return ResourceManager.GetString("CANidType_EXTENDED_COMPOSITE_ID_TYPE", resourceCulture);
            }
        }
        
        internal static string CANidType_EXTENDED_COMPOSITE_ID_TYPE_Hint {
            get {
                return ResourceManager.GetString("CANidType_EXTENDED_COMPOSITE_ID_TYPE_Hint", resourceCulture);
            }
        }
        
        internal static string CANidType_EXTENDED_ID_TYPE {
            get {
                return ResourceManager.GetString("CANidType_EXTENDED_ID_TYPE", resourceCulture);
            }
        }
        
        internal static string CANidType_OFF_TYPE {
            get {
                return ResourceManager.GetString("CANidType_OFF_TYPE", resourceCulture);
            }
        }
        
        internal static string CANidType_STANDART_COMPOSITE_ID_TYPE {
            get {
                return ResourceManager.GetString("CANidType_STANDART_COMPOSITE_ID_TYPE", resourceCulture);
            }
        }
        
        internal static string CANidType_STANDART_COMPOSITE_ID_TYPE_Hint {
            get {
                return ResourceManager.GetString("CANidType_STANDART_COMPOSITE_ID_TYPE_Hint", resourceCulture);
            }
        }
        
        internal static string CANidType_STANDART_ID_TYPE {
            get {
                return ResourceManager.GetString("CANidType_STANDART_ID_TYPE", resourceCulture);
            }
        }
        
        internal static string CanLevelParcerConf_bitNum {
            get {
                return ResourceManager.GetString("CanLevelParcerConf_bitNum", resourceCulture);
            }
        }
        
        internal static string CanLevelParcerConf_coefficient {
            get {
                return ResourceManager.GetString("CanLevelParcerConf_coefficient", resourceCulture);
            }
        }
        
        internal static string CanLevelParcerConf_isBigEndian {
            get {
                return ResourceManager.GetString("CanLevelParcerConf_isBigEndian", resourceCulture);
            }
        }
        
        internal static string CanLevelParcerConf_shift {
            get {
                return ResourceManager.GetString("CanLevelParcerConf_shift", resourceCulture);
            }
        }
        
        internal static string CanLevelParcerConf_startBit {
            get {
                return ResourceManager.GetString("CanLevelParcerConf_startBit", resourceCulture);
            }
        }
        
        internal static string CanLongParcerConf_bitNum {
            get {
                return ResourceManager.GetString("CanLongParcerConf_bitNum", resourceCulture);
            }
        }
        
        internal static string CanLongParcerConf_coefficient {
            get {
                return ResourceManager.GetString("CanLongParcerConf_coefficient", resourceCulture);
            }
        }
        
        internal static string CanLongParcerConf_isBigEndian {
            get {
                return ResourceManager.GetString("CanLongParcerConf_isBigEndian", resourceCulture);
            }
        }
        
        internal static string CanLongParcerConf_IsOnalyIncreasingValue {
            get {
                return ResourceManager.GetString("CanLongParcerConf_IsOnalyIncreasingValue", resourceCulture);
            }
        }
        
        internal static string CanLongParcerConf_shift {
            get {
                return ResourceManager.GetString("CanLongParcerConf_shift", resourceCulture);
            }
        }
        
        internal static string CanLongParcerConf_startBit {
            get {
                return ResourceManager.GetString("CanLongParcerConf_startBit", resourceCulture);
            }
        }
        
        internal static string CanLongParcerConf_TimeDataAnalysis {
            get {
                return ResourceManager.GetString("CanLongParcerConf_TimeDataAnalysis", resourceCulture);
            }
        }
        
        internal static string CanReqType_CAN_ID_TYPE_EXTENDED {
            get {
                return ResourceManager.GetString("CanReqType_CAN_ID_TYPE_EXTENDED", resourceCulture);
            }
        }
        
        internal static string CanReqType_CAN_ID_TYPE_OFF {
            get {
                return ResourceManager.GetString("CanReqType_CAN_ID_TYPE_OFF", resourceCulture);
            }
        }
        
        internal static string CanReqType_CAN_ID_TYPE_STANDARD {
            get {
                return ResourceManager.GetString("CanReqType_CAN_ID_TYPE_STANDARD", resourceCulture);
            }
        }
        
        internal static string CanType_CAN_TYPE_1 {
            get {
                return ResourceManager.GetString("CanType_CAN_TYPE_1", resourceCulture);
            }
        }
        
        internal static string CanType_CAN_TYPE_2 {
            get {
                return ResourceManager.GetString("CanType_CAN_TYPE_2", resourceCulture);
            }
        }
        
        internal static string ConditionsButton_CB_PRESSED {
            get {
                return ResourceManager.GetString("ConditionsButton_CB_PRESSED", resourceCulture);
            }
        }
        
        internal static string ConditionsButton_CB_RELEASED {
            get {
                return ResourceManager.GetString("ConditionsButton_CB_RELEASED", resourceCulture);
            }
        }
        
        internal static string ConditionsFlag_CF_RESET {
            get {
                return ResourceManager.GetString("ConditionsFlag_CF_RESET", resourceCulture);
            }
        }
        
        internal static string ConditionsFlag_CF_SET {
            get {
                return ResourceManager.GetString("ConditionsFlag_CF_SET", resourceCulture);
            }
        }
        
        internal static string ConditionsInputs_CI_OFF {
            get {
                return ResourceManager.GetString("ConditionsInputs_CI_OFF", resourceCulture);
            }
        }
        
        internal static string ConditionsInputs_CI_ON {
            get {
                return ResourceManager.GetString("ConditionsInputs_CI_ON", resourceCulture);
            }
        }
        
        internal static string ConnectionStatus_Error {
            get {
                return ResourceManager.GetString("ConnectionStatus_Error", resourceCulture);
            }
        }
        
        internal static string ConnectionStatus_NotEstablished {
            get {
                return ResourceManager.GetString("ConnectionStatus_NotEstablished", resourceCulture);
            }
        }
        
        internal static string ConnectionStatus_Success {
            get {
                return ResourceManager.GetString("ConnectionStatus_Success", resourceCulture);
            }
        }
        
        internal static string ConvMethod_DeprecatedUndefined {
            get {
                return ResourceManager.GetString("ConvMethod_DeprecatedUndefined", resourceCulture);
            }
        }
        
        internal static string ConvMethod_Recommended {
            get {
                return ResourceManager.GetString("ConvMethod_Recommended", resourceCulture);
            }
        }
        
        internal static string DbgStreamsTypes_DBG_AGL {
            get {
                return ResourceManager.GetString("DbgStreamsTypes_DBG_AGL", resourceCulture);
            }
        }
        
        internal static string DbgStreamsTypes_DBG_BLE {
            get {
                return ResourceManager.GetString("DbgStreamsTypes_DBG_BLE", resourceCulture);
            }
        }
        
        internal static string DbgStreamsTypes_DBG_BLE_LL {
            get {
                return ResourceManager.GetString("DbgStreamsTypes_DBG_BLE_LL", resourceCulture);
            }
        }
        
        internal static string DbgStreamsTypes_DBG_CAMERA {
            get {
                return ResourceManager.GetString("DbgStreamsTypes_DBG_CAMERA", resourceCulture);
            }
        }
        
        internal static string DbgStreamsTypes_DBG_CAN_1 {
            get {
                return ResourceManager.GetString("DbgStreamsTypes_DBG_CAN_1", resourceCulture);
            }
        }
        
        internal static string DbgStreamsTypes_DBG_CAN_2 {
            get {
                return ResourceManager.GetString("DbgStreamsTypes_DBG_CAN_2", resourceCulture);
            }
        }
        
        internal static string DbgStreamsTypes_DBG_CAN_3 {
            get {
                return ResourceManager.GetString("DbgStreamsTypes_DBG_CAN_3", resourceCulture);
            }
        }
        
        internal static string DbgStreamsTypes_DBG_COMMON_MSG {
            get {
                return ResourceManager.GetString("DbgStreamsTypes_DBG_COMMON_MSG", resourceCulture);
            }
        }
        
        internal static string DbgStreamsTypes_DBG_DRIVING {
            get {
                return ResourceManager.GetString("DbgStreamsTypes_DBG_DRIVING", resourceCulture);
            }
        }
        
        internal static string DbgStreamsTypes_DBG_FUEL_TANK {
            get {
                return ResourceManager.GetString("DbgStreamsTypes_DBG_FUEL_TANK", resourceCulture);
            }
        }
        
        internal static string DbgStreamsTypes_DBG_I2C_MAIN {
            get {
                return ResourceManager.GetString("DbgStreamsTypes_DBG_I2C_MAIN", resourceCulture);
            }
        }
        
        internal static string DbgStreamsTypes_DBG_INTERNAL_PARAM_CONTAINER {
            get {
                return ResourceManager.GetString("DbgStreamsTypes_DBG_INTERNAL_PARAM_CONTAINER", resourceCulture);
            }
        }
        
        internal static string DbgStreamsTypes_DBG_LOCATOR {
            get {
                return ResourceManager.GetString("DbgStreamsTypes_DBG_LOCATOR", resourceCulture);
            }
        }
        
        internal static string DbgStreamsTypes_DBG_MODBUS {
            get {
                return ResourceManager.GetString("DbgStreamsTypes_DBG_MODBUS", resourceCulture);
            }
        }
        
        internal static string DbgStreamsTypes_DBG_NAV {
            get {
                return ResourceManager.GetString("DbgStreamsTypes_DBG_NAV", resourceCulture);
            }
        }
        
        internal static string DbgStreamsTypes_DBG_NTP {
            get {
                return ResourceManager.GetString("DbgStreamsTypes_DBG_NTP", resourceCulture);
            }
        }
        
        internal static string DbgStreamsTypes_DBG_PPFLOW_1 {
            get {
                return ResourceManager.GetString("DbgStreamsTypes_DBG_PPFLOW_1", resourceCulture);
            }
        }
        
        internal static string DbgStreamsTypes_DBG_PPFLOW_2 {
            get {
                return ResourceManager.GetString("DbgStreamsTypes_DBG_PPFLOW_2", resourceCulture);
            }
        }
        
        internal static string DbgStreamsTypes_DBG_PPFLOW_CAN {
            get {
                return ResourceManager.GetString("DbgStreamsTypes_DBG_PPFLOW_CAN", resourceCulture);
            }
        }
        
        internal static string DbgStreamsTypes_DBG_PROG_SCRIPT {
            get {
                return ResourceManager.GetString("DbgStreamsTypes_DBG_PROG_SCRIPT", resourceCulture);
            }
        }
        
        internal static string DbgStreamsTypes_DBG_PROTOCOL {
            get {
                return ResourceManager.GetString("DbgStreamsTypes_DBG_PROTOCOL", resourceCulture);
            }
        }
        
        internal static string DbgStreamsTypes_DBG_RS_232_1 {
            get {
                return ResourceManager.GetString("DbgStreamsTypes_DBG_RS_232_1", resourceCulture);
            }
        }
        
        internal static string DbgStreamsTypes_DBG_RS_485_1 {
            get {
                return ResourceManager.GetString("DbgStreamsTypes_DBG_RS_485_1", resourceCulture);
            }
        }
        
        internal static string DbgStreamsTypes_DBG_RS_485_2 {
            get {
                return ResourceManager.GetString("DbgStreamsTypes_DBG_RS_485_2", resourceCulture);
            }
        }
        
        internal static string DbgStreamsTypes_DBG_SCRIPTS {
            get {
                return ResourceManager.GetString("DbgStreamsTypes_DBG_SCRIPTS", resourceCulture);
            }
        }
        
        internal static string DbgStreamsTypes_DBG_TACHO {
            get {
                return ResourceManager.GetString("DbgStreamsTypes_DBG_TACHO", resourceCulture);
            }
        }
        
        internal static string DbgStreamsTypes_DBG_TKIA_RS232 {
            get {
                return ResourceManager.GetString("DbgStreamsTypes_DBG_TKIA_RS232", resourceCulture);
            }
        }
        
        internal static string DeviceButtonFlag_DF_MASK_BUTTON1 {
            get {
                return ResourceManager.GetString("DeviceButtonFlag_DF_MASK_BUTTON1", resourceCulture);
            }
        }
        
        internal static string DeviceButtonFlag_DF_MASK_BUTTON_IN {
            get {
                return ResourceManager.GetString("DeviceButtonFlag_DF_MASK_BUTTON_IN", resourceCulture);
            }
        }
        
        internal static string DeviceButtonFlag_DF_MASK_BUTTON_SOS {
            get {
                return ResourceManager.GetString("DeviceButtonFlag_DF_MASK_BUTTON_SOS", resourceCulture);
            }
        }
        
        internal static string DeviceInputsFlags_DF_MASK_BUTTON_IN {
            get {
                return ResourceManager.GetString("DeviceInputsFlags_DF_MASK_BUTTON_IN", resourceCulture);
            }
        }
        
        internal static string DeviceInputsFlags_DF_MASK_BUTTON_SOS {
            get {
                return ResourceManager.GetString("DeviceInputsFlags_DF_MASK_BUTTON_SOS", resourceCulture);
            }
        }
        
        internal static string EconomyActions_ECA_1WIRE_OFF {
            get {
                return ResourceManager.GetString("EconomyActions_ECA_1WIRE_OFF", resourceCulture);
            }
        }
        
        internal static string EconomyActions_ECA_AGL_OFF {
            get {
                return ResourceManager.GetString("EconomyActions_ECA_AGL_OFF", resourceCulture);
            }
        }
        
        internal static string EconomyActions_ECA_BLE_OFF {
            get {
                return ResourceManager.GetString("EconomyActions_ECA_BLE_OFF", resourceCulture);
            }
        }
        
        internal static string EconomyActions_ECA_CAN_OFF {
            get {
                return ResourceManager.GetString("EconomyActions_ECA_CAN_OFF", resourceCulture);
            }
        }
        
        internal static string EconomyActions_ECA_FLAG_HOLD {
            get {
                return ResourceManager.GetString("EconomyActions_ECA_FLAG_HOLD", resourceCulture);
            }
        }
        
        internal static string EconomyActions_ECA_FREQ_DOWN {
            get {
                return ResourceManager.GetString("EconomyActions_ECA_FREQ_DOWN", resourceCulture);
            }
        }
        
        internal static string EconomyActions_ECA_GSM_ECONOMY {
            get {
                return ResourceManager.GetString("EconomyActions_ECA_GSM_ECONOMY", resourceCulture);
            }
        }
        
        internal static string EconomyActions_ECA_GSM_OFF {
            get {
                return ResourceManager.GetString("EconomyActions_ECA_GSM_OFF", resourceCulture);
            }
        }
        
        internal static string EconomyActions_ECA_GSM_PERIOD {
            get {
                return ResourceManager.GetString("EconomyActions_ECA_GSM_PERIOD", resourceCulture);
            }
        }
        
        internal static string EconomyActions_ECA_INDICATION_OFF {
            get {
                return ResourceManager.GetString("EconomyActions_ECA_INDICATION_OFF", resourceCulture);
            }
        }
        
        internal static string EconomyActions_ECA_NAV_ECONOMY {
            get {
                return ResourceManager.GetString("EconomyActions_ECA_NAV_ECONOMY", resourceCulture);
            }
        }
        
        internal static string EconomyActions_ECA_NAV_OFF {
            get {
                return ResourceManager.GetString("EconomyActions_ECA_NAV_OFF", resourceCulture);
            }
        }
        
        internal static string EconomyActions_ECA_OUTPUT1_HOLD_OFF {
            get {
                return ResourceManager.GetString("EconomyActions_ECA_OUTPUT1_HOLD_OFF", resourceCulture);
            }
        }
        
        internal static string EconomyActions_ECA_OUTPUT1_HOLD_ON {
            get {
                return ResourceManager.GetString("EconomyActions_ECA_OUTPUT1_HOLD_ON", resourceCulture);
            }
        }
        
        internal static string EconomyActions_ECA_OUTPUT1_PULSE {
            get {
                return ResourceManager.GetString("EconomyActions_ECA_OUTPUT1_PULSE", resourceCulture);
            }
        }
        
        internal static string EconomyActions_ECA_OUTPUT2_HOLD_OFF {
            get {
                return ResourceManager.GetString("EconomyActions_ECA_OUTPUT2_HOLD_OFF", resourceCulture);
            }
        }
        
        internal static string EconomyActions_ECA_OUTPUT2_HOLD_ON {
            get {
                return ResourceManager.GetString("EconomyActions_ECA_OUTPUT2_HOLD_ON", resourceCulture);
            }
        }
        
        internal static string EconomyActions_ECA_OUTPUT2_PULSE {
            get {
                return ResourceManager.GetString("EconomyActions_ECA_OUTPUT2_PULSE", resourceCulture);
            }
        }
        
        internal static string EconomyActions_ECA_OUTPUT3_HOLD_OFF {
            get {
                return ResourceManager.GetString("EconomyActions_ECA_OUTPUT3_HOLD_OFF", resourceCulture);
            }
        }
        
        internal static string EconomyActions_ECA_OUTPUT3_HOLD_ON {
            get {
                return ResourceManager.GetString("EconomyActions_ECA_OUTPUT3_HOLD_ON", resourceCulture);
            }
        }
        
        internal static string EconomyActions_ECA_OUTPUT3_PULSE {
            get {
                return ResourceManager.GetString("EconomyActions_ECA_OUTPUT3_PULSE", resourceCulture);
            }
        }
        
        internal static string EconomyActions_ECA_RS232_OFF {
            get {
                return ResourceManager.GetString("EconomyActions_ECA_RS232_OFF", resourceCulture);
            }
        }
        
        internal static string EconomyActions_ECA_RS485_OFF {
            get {
                return ResourceManager.GetString("EconomyActions_ECA_RS485_OFF", resourceCulture);
            }
        }
        
        internal static string EconomyActions_ECA_STARTCOMMAND {
            get {
                return ResourceManager.GetString("EconomyActions_ECA_STARTCOMMAND", resourceCulture);
            }
        }
        
        internal static string EconomyActions_ECA_STOPCOMMAND {
            get {
                return ResourceManager.GetString("EconomyActions_ECA_STOPCOMMAND", resourceCulture);
            }
        }
        
        internal static string EconomyActions_ECA_TRANSMISSION {
            get {
                return ResourceManager.GetString("EconomyActions_ECA_TRANSMISSION", resourceCulture);
            }
        }
        
        internal static string EconomyActions_ECA_WIFI_ECONOMY {
            get {
                return ResourceManager.GetString("EconomyActions_ECA_WIFI_ECONOMY", resourceCulture);
            }
        }
        
        internal static string EconomyActions_ECA_WIFI_OFF {
            get {
                return ResourceManager.GetString("EconomyActions_ECA_WIFI_OFF", resourceCulture);
            }
        }
        
        internal static string EconomyActions_ECA_WIFI_PERIOD {
            get {
                return ResourceManager.GetString("EconomyActions_ECA_WIFI_PERIOD", resourceCulture);
            }
        }
        
        internal static string EconomyActionsMobile_ECA_AGL_OFF {
            get {
                return ResourceManager.GetString("EconomyActionsMobile_ECA_AGL_OFF", resourceCulture);
            }
        }
        
        internal static string EconomyActionsMobile_ECA_BLE_OFF {
            get {
                return ResourceManager.GetString("EconomyActionsMobile_ECA_BLE_OFF", resourceCulture);
            }
        }
        
        internal static string EconomyActionsMobile_ECA_FLAG_HOLD {
            get {
                return ResourceManager.GetString("EconomyActionsMobile_ECA_FLAG_HOLD", resourceCulture);
            }
        }
        
        internal static string EconomyActionsMobile_ECA_FREQ_DOWN {
            get {
                return ResourceManager.GetString("EconomyActionsMobile_ECA_FREQ_DOWN", resourceCulture);
            }
        }
        
        internal static string EconomyActionsMobile_ECA_GSM_ECONOMY {
            get {
                return ResourceManager.GetString("EconomyActionsMobile_ECA_GSM_ECONOMY", resourceCulture);
            }
        }
        
        internal static string EconomyActionsMobile_ECA_GSM_OFF {
            get {
                return ResourceManager.GetString("EconomyActionsMobile_ECA_GSM_OFF", resourceCulture);
            }
        }
        
        internal static string EconomyActionsMobile_ECA_GSM_PERIOD {
            get {
                return ResourceManager.GetString("EconomyActionsMobile_ECA_GSM_PERIOD", resourceCulture);
            }
        }
        
        internal static string EconomyActionsMobile_ECA_INDICATION_OFF {
            get {
                return ResourceManager.GetString("EconomyActionsMobile_ECA_INDICATION_OFF", resourceCulture);
            }
        }
        
        internal static string EconomyActionsMobile_ECA_NAV_ECONOMY {
            get {
                return ResourceManager.GetString("EconomyActionsMobile_ECA_NAV_ECONOMY", resourceCulture);
            }
        }
        
        internal static string EconomyActionsMobile_ECA_NAV_OFF {
            get {
                return ResourceManager.GetString("EconomyActionsMobile_ECA_NAV_OFF", resourceCulture);
            }
        }
        
        internal static string EconomyActionsMobile_ECA_OUTPUT1_PULSE {
            get {
                return ResourceManager.GetString("EconomyActionsMobile_ECA_OUTPUT1_PULSE", resourceCulture);
            }
        }
        
        internal static string EconomyActionsMobile_ECA_OUTPUT2_PULSE {
            get {
                return ResourceManager.GetString("EconomyActionsMobile_ECA_OUTPUT2_PULSE", resourceCulture);
            }
        }
        
        internal static string EconomyActionsMobile_ECA_OUTPUT3_PULSE {
            get {
                return ResourceManager.GetString("EconomyActionsMobile_ECA_OUTPUT3_PULSE", resourceCulture);
            }
        }
        
        internal static string EconomyActionsMobile_ECA_STARTCOMMAND {
            get {
                return ResourceManager.GetString("EconomyActionsMobile_ECA_STARTCOMMAND", resourceCulture);
            }
        }
        
        internal static string EconomyActionsMobile_ECA_STOPCOMMAND {
            get {
                return ResourceManager.GetString("EconomyActionsMobile_ECA_STOPCOMMAND", resourceCulture);
            }
        }
        
        internal static string EconomyActionsMobile_ECA_TRANSMISSION {
            get {
                return ResourceManager.GetString("EconomyActionsMobile_ECA_TRANSMISSION", resourceCulture);
            }
        }
        
        internal static string EconomyActionsMobile_ECA_UWB_OFF {
            get {
                return ResourceManager.GetString("EconomyActionsMobile_ECA_UWB_OFF", resourceCulture);
            }
        }
        
        internal static string EconomyActionsMobile_ECA_WIFI_ECONOMY {
            get {
                return ResourceManager.GetString("EconomyActionsMobile_ECA_WIFI_ECONOMY", resourceCulture);
            }
        }
        
        internal static string EconomyActionsMobile_ECA_WIFI_OFF {
            get {
                return ResourceManager.GetString("EconomyActionsMobile_ECA_WIFI_OFF", resourceCulture);
            }
        }
        
        internal static string EconomyActionsMobile_ECA_WIFI_PERIOD {
            get {
                return ResourceManager.GetString("EconomyActionsMobile_ECA_WIFI_PERIOD", resourceCulture);
            }
        }
        
        internal static string ErrorType_Active {
            get {
                return ResourceManager.GetString("ErrorType_Active", resourceCulture);
            }
        }
        
        internal static string ErrorType_Passive {
            get {
                return ResourceManager.GetString("ErrorType_Passive", resourceCulture);
            }
        }
        
        internal static string EventActions_EA_COMMAND {
            get {
                return ResourceManager.GetString("EventActions_EA_COMMAND", resourceCulture);
            }
        }
        
        internal static string EventActions_EA_COMMAND_NO_SAVE {
            get {
                return ResourceManager.GetString("EventActions_EA_COMMAND_NO_SAVE", resourceCulture);
            }
        }
        
        internal static string EventActions_EA_CURRENT_COORDINATES {
            get {
                return ResourceManager.GetString("EventActions_EA_CURRENT_COORDINATES", resourceCulture);
            }
        }
        
        internal static string EventActions_EA_FLAG_HOLD {
            get {
                return ResourceManager.GetString("EventActions_EA_FLAG_HOLD", resourceCulture);
            }
        }
        
        internal static string EventActions_EA_FLAG_OFF {
            get {
                return ResourceManager.GetString("EventActions_EA_FLAG_OFF", resourceCulture);
            }
        }
        
        internal static string EventActions_EA_FLAG_ON {
            get {
                return ResourceManager.GetString("EventActions_EA_FLAG_ON", resourceCulture);
            }
        }
        
        internal static string EventActions_EA_MAKE_CALL1 {
            get {
                return ResourceManager.GetString("EventActions_EA_MAKE_CALL1", resourceCulture);
            }
        }
        
        internal static string EventActions_EA_MAKE_CALL2 {
            get {
                return ResourceManager.GetString("EventActions_EA_MAKE_CALL2", resourceCulture);
            }
        }
        
        internal static string EventActions_EA_OUTPUT1_HOLD {
            get {
                return ResourceManager.GetString("EventActions_EA_OUTPUT1_HOLD", resourceCulture);
            }
        }
        
        internal static string EventActions_EA_OUTPUT1_OFF {
            get {
                return ResourceManager.GetString("EventActions_EA_OUTPUT1_OFF", resourceCulture);
            }
        }
        
        internal static string EventActions_EA_OUTPUT1_ON {
            get {
                return ResourceManager.GetString("EventActions_EA_OUTPUT1_ON", resourceCulture);
            }
        }
        
        internal static string EventActions_EA_OUTPUT1_PULSE {
            get {
                return ResourceManager.GetString("EventActions_EA_OUTPUT1_PULSE", resourceCulture);
            }
        }
        
        internal static string EventActions_EA_OUTPUT1_UNHOLD {
            get {
                return ResourceManager.GetString("EventActions_EA_OUTPUT1_UNHOLD", resourceCulture);
            }
        }
        
        internal static string EventActions_EA_OUTPUT2_HOLD {
            get {
                return ResourceManager.GetString("EventActions_EA_OUTPUT2_HOLD", resourceCulture);
            }
        }
        
        internal static string EventActions_EA_OUTPUT2_OFF {
            get {
                return ResourceManager.GetString("EventActions_EA_OUTPUT2_OFF", resourceCulture);
            }
        }
        
        internal static string EventActions_EA_OUTPUT2_ON {
            get {
                return ResourceManager.GetString("EventActions_EA_OUTPUT2_ON", resourceCulture);
            }
        }
        
        internal static string EventActions_EA_OUTPUT2_PULSE {
            get {
                return ResourceManager.GetString("EventActions_EA_OUTPUT2_PULSE", resourceCulture);
            }
        }
        
        internal static string EventActions_EA_OUTPUT2_UNHOLD {
            get {
                return ResourceManager.GetString("EventActions_EA_OUTPUT2_UNHOLD", resourceCulture);
            }
        }
        
        internal static string EventActions_EA_OUTPUT3_HOLD {
            get {
                return ResourceManager.GetString("EventActions_EA_OUTPUT3_HOLD", resourceCulture);
            }
        }
        
        internal static string EventActions_EA_OUTPUT3_OFF {
            get {
                return ResourceManager.GetString("EventActions_EA_OUTPUT3_OFF", resourceCulture);
            }
        }
        
        internal static string EventActions_EA_OUTPUT3_ON {
            get {
                return ResourceManager.GetString("EventActions_EA_OUTPUT3_ON", resourceCulture);
            }
        }
        
        internal static string EventActions_EA_OUTPUT3_PULSE {
            get {
                return ResourceManager.GetString("EventActions_EA_OUTPUT3_PULSE", resourceCulture);
            }
        }
        
        internal static string EventActions_EA_OUTPUT3_UNHOLD {
            get {
                return ResourceManager.GetString("EventActions_EA_OUTPUT3_UNHOLD", resourceCulture);
            }
        }
        
        internal static string EventActions_EA_PAST_COORDINATES {
            get {
                return ResourceManager.GetString("EventActions_EA_PAST_COORDINATES", resourceCulture);
            }
        }
        
        internal static string EventActions_EA_SEND_SMS1 {
            get {
                return ResourceManager.GetString("EventActions_EA_SEND_SMS1", resourceCulture);
            }
        }
        
        internal static string EventActions_EA_SEND_SMS2 {
            get {
                return ResourceManager.GetString("EventActions_EA_SEND_SMS2", resourceCulture);
            }
        }
        
        internal static string EventActions_EA_STOP_CALL1 {
            get {
                return ResourceManager.GetString("EventActions_EA_STOP_CALL1", resourceCulture);
            }
        }
        
        internal static string EventActions_EA_STOP_CALL2 {
            get {
                return ResourceManager.GetString("EventActions_EA_STOP_CALL2", resourceCulture);
            }
        }
        
        internal static string EventActions_EA_TRANSMISSION {
            get {
                return ResourceManager.GetString("EventActions_EA_TRANSMISSION", resourceCulture);
            }
        }
        
        internal static string EventActionsCamera_Action1 {
            get {
                return ResourceManager.GetString("EventActionsCamera_Action1", resourceCulture);
            }
        }
        
        internal static string EventActionsCamera_Action10 {
            get {
                return ResourceManager.GetString("EventActionsCamera_Action10", resourceCulture);
            }
        }
        
        internal static string EventActionsCamera_Action11 {
            get {
                return ResourceManager.GetString("EventActionsCamera_Action11", resourceCulture);
            }
        }
        
        internal static string EventActionsCamera_Action12 {
            get {
                return ResourceManager.GetString("EventActionsCamera_Action12", resourceCulture);
            }
        }
        
        internal static string EventActionsCamera_Action13 {
            get {
                return ResourceManager.GetString("EventActionsCamera_Action13", resourceCulture);
            }
        }
        
        internal static string EventActionsCamera_Action14 {
            get {
                return ResourceManager.GetString("EventActionsCamera_Action14", resourceCulture);
            }
        }
        
        internal static string EventActionsCamera_Action15 {
            get {
                return ResourceManager.GetString("EventActionsCamera_Action15", resourceCulture);
            }
        }
        
        internal static string EventActionsCamera_Action16 {
            get {
                return ResourceManager.GetString("EventActionsCamera_Action16", resourceCulture);
            }
        }
        
        internal static string EventActionsCamera_Action2 {
            get {
                return ResourceManager.GetString("EventActionsCamera_Action2", resourceCulture);
            }
        }
        
        internal static string EventActionsCamera_Action3 {
            get {
                return ResourceManager.GetString("EventActionsCamera_Action3", resourceCulture);
            }
        }
        
        internal static string EventActionsCamera_Action4 {
            get {
                return ResourceManager.GetString("EventActionsCamera_Action4", resourceCulture);
            }
        }
        
        internal static string EventActionsCamera_Action5 {
            get {
                return ResourceManager.GetString("EventActionsCamera_Action5", resourceCulture);
            }
        }
        
        internal static string EventActionsCamera_Action6 {
            get {
                return ResourceManager.GetString("EventActionsCamera_Action6", resourceCulture);
            }
        }
        
        internal static string EventActionsCamera_Action7 {
            get {
                return ResourceManager.GetString("EventActionsCamera_Action7", resourceCulture);
            }
        }
        
        internal static string EventActionsCamera_Action8 {
            get {
                return ResourceManager.GetString("EventActionsCamera_Action8", resourceCulture);
            }
        }
        
        internal static string EventActionsCamera_Action9 {
            get {
                return ResourceManager.GetString("EventActionsCamera_Action9", resourceCulture);
            }
        }
        
        internal static string EventActionsMobile_EA_COMMAND {
            get {
                return ResourceManager.GetString("EventActionsMobile_EA_COMMAND", resourceCulture);
            }
        }
        
        internal static string EventActionsMobile_EAM_COMMAND {
            get {
                return ResourceManager.GetString("EventActionsMobile_EAM_COMMAND", resourceCulture);
            }
        }
        
        internal static string EventActionsMobile_EAM_COMMAND_NO_SAVE {
            get {
                return ResourceManager.GetString("EventActionsMobile_EAM_COMMAND_NO_SAVE", resourceCulture);
            }
        }
        
        internal static string EventActionsMobile_EAM_CURRENT_COORDINATES {
            get {
                return ResourceManager.GetString("EventActionsMobile_EAM_CURRENT_COORDINATES", resourceCulture);
            }
        }
        
        internal static string EventActionsMobile_EAM_FLAG_HOLD {
            get {
                return ResourceManager.GetString("EventActionsMobile_EAM_FLAG_HOLD", resourceCulture);
            }
        }
        
        internal static string EventActionsMobile_EAM_FLAG_OFF {
            get {
                return ResourceManager.GetString("EventActionsMobile_EAM_FLAG_OFF", resourceCulture);
            }
        }
        
        internal static string EventActionsMobile_EAM_FLAG_ON {
            get {
                return ResourceManager.GetString("EventActionsMobile_EAM_FLAG_ON", resourceCulture);
            }
        }
        
        internal static string EventActionsMobile_EAM_LED_HOLD {
            get {
                return ResourceManager.GetString("EventActionsMobile_EAM_LED_HOLD", resourceCulture);
            }
        }
        
        internal static string EventActionsMobile_EAM_LED_OFF {
            get {
                return ResourceManager.GetString("EventActionsMobile_EAM_LED_OFF", resourceCulture);
            }
        }
        
        internal static string EventActionsMobile_EAM_LED_ON {
            get {
                return ResourceManager.GetString("EventActionsMobile_EAM_LED_ON", resourceCulture);
            }
        }
        
        internal static string EventActionsMobile_EAM_LED_PULSE {
            get {
                return ResourceManager.GetString("EventActionsMobile_EAM_LED_PULSE", resourceCulture);
            }
        }
        
        internal static string EventActionsMobile_EAM_MAKE_CALL1 {
            get {
                return ResourceManager.GetString("EventActionsMobile_EAM_MAKE_CALL1", resourceCulture);
            }
        }
        
        internal static string EventActionsMobile_EAM_PAST_COORDINATES {
            get {
                return ResourceManager.GetString("EventActionsMobile_EAM_PAST_COORDINATES", resourceCulture);
            }
        }
        
        internal static string EventActionsMobile_EAM_RECEIVE_CALL {
            get {
                return ResourceManager.GetString("EventActionsMobile_EAM_RECEIVE_CALL", resourceCulture);
            }
        }
        
        internal static string EventActionsMobile_EAM_SEND_SMS1 {
            get {
                return ResourceManager.GetString("EventActionsMobile_EAM_SEND_SMS1", resourceCulture);
            }
        }
        
        internal static string EventActionsMobile_EAM_SOUND_HOLD {
            get {
                return ResourceManager.GetString("EventActionsMobile_EAM_SOUND_HOLD", resourceCulture);
            }
        }
        
        internal static string EventActionsMobile_EAM_SOUND_OFF {
            get {
                return ResourceManager.GetString("EventActionsMobile_EAM_SOUND_OFF", resourceCulture);
            }
        }
        
        internal static string EventActionsMobile_EAM_SOUND_ON {
            get {
                return ResourceManager.GetString("EventActionsMobile_EAM_SOUND_ON", resourceCulture);
            }
        }
        
        internal static string EventActionsMobile_EAM_SOUND_PULSE {
            get {
                return ResourceManager.GetString("EventActionsMobile_EAM_SOUND_PULSE", resourceCulture);
            }
        }
        
        internal static string EventActionsMobile_EAM_STOP_CALL1 {
            get {
                return ResourceManager.GetString("EventActionsMobile_EAM_STOP_CALL1", resourceCulture);
            }
        }
        
        internal static string EventActionsMobile_EAM_TRANSMISSION {
            get {
                return ResourceManager.GetString("EventActionsMobile_EAM_TRANSMISSION", resourceCulture);
            }
        }
        
        internal static string EventActionsMobile_EAM_VIBRO_HOLD {
            get {
                return ResourceManager.GetString("EventActionsMobile_EAM_VIBRO_HOLD", resourceCulture);
            }
        }
        
        internal static string EventActionsMobile_EAM_VIBRO_OFF {
            get {
                return ResourceManager.GetString("EventActionsMobile_EAM_VIBRO_OFF", resourceCulture);
            }
        }
        
        internal static string EventActionsMobile_EAM_VIBRO_ON {
            get {
                return ResourceManager.GetString("EventActionsMobile_EAM_VIBRO_ON", resourceCulture);
            }
        }
        
        internal static string EventActionsMobile_EAM_VIBRO_PULSE {
            get {
                return ResourceManager.GetString("EventActionsMobile_EAM_VIBRO_PULSE", resourceCulture);
            }
        }
        
        internal static string EventInstant_EI_DISABLED {
            get {
                return ResourceManager.GetString("EventInstant_EI_DISABLED", resourceCulture);
            }
        }
        
        internal static string EventInstant_EI_FALL {
            get {
                return ResourceManager.GetString("EventInstant_EI_FALL", resourceCulture);
            }
        }
        
        internal static string EventInstant_EI_STRIKE {
            get {
                return ResourceManager.GetString("EventInstant_EI_STRIKE", resourceCulture);
            }
        }
        
        internal static string EventSource_ET_ADAPTIVE {
            get {
                return ResourceManager.GetString("EventSource_ET_ADAPTIVE", resourceCulture);
            }
        }
        
        internal static string EventSource_ET_ADAPTIVE_Hint {
            get {
                return ResourceManager.GetString("EventSource_ET_ADAPTIVE_Hint", resourceCulture);
            }
        }
        
        internal static string EventSource_ET_BUTTONS {
            get {
                return ResourceManager.GetString("EventSource_ET_BUTTONS", resourceCulture);
            }
        }
        
        internal static string EventSource_ET_COMMAND {
            get {
                return ResourceManager.GetString("EventSource_ET_COMMAND", resourceCulture);
            }
        }
        
        internal static string EventSource_ET_COMMAND_ECONOMYDETRIGGER {
            get {
                return ResourceManager.GetString("EventSource_ET_COMMAND_ECONOMYDETRIGGER", resourceCulture);
            }
        }
        
        internal static string EventSource_ET_COMMAND_ECONOMYTRIGGER {
            get {
                return ResourceManager.GetString("EventSource_ET_COMMAND_ECONOMYTRIGGER", resourceCulture);
            }
        }
        
        internal static string EventSource_ET_COMMAND_Hint {
            get {
                return ResourceManager.GetString("EventSource_ET_COMMAND_Hint", resourceCulture);
            }
        }
        
        internal static string EventSource_ET_DISCRETE_INPUT {
            get {
                return ResourceManager.GetString("EventSource_ET_DISCRETE_INPUT", resourceCulture);
            }
        }
        
        internal static string EventSource_ET_DISCRETE_INPUT_Hint {
            get {
                return ResourceManager.GetString("EventSource_ET_DISCRETE_INPUT_Hint", resourceCulture);
            }
        }
        
        internal static string EventSource_ET_DISCRETE_PARAM {
            get {
                return ResourceManager.GetString("EventSource_ET_DISCRETE_PARAM", resourceCulture);
            }
        }
        
        internal static string EventSource_ET_DISCRETE_PARAM_Hint {
            get {
                return ResourceManager.GetString("EventSource_ET_DISCRETE_PARAM_Hint", resourceCulture);
            }
        }
        
        internal static string EventSource_ET_FLAGS {
            get {
                return ResourceManager.GetString("EventSource_ET_FLAGS", resourceCulture);
            }
        }
        
        internal static string EventSource_ET_FLAGS_Hint {
            get {
                return ResourceManager.GetString("EventSource_ET_FLAGS_Hint", resourceCulture);
            }
        }
        
        internal static string EventSource_ET_INSTANT {
            get {
                return ResourceManager.GetString("EventSource_ET_INSTANT", resourceCulture);
            }
        }
        
        internal static string EventSource_ET_LOGIC {
            get {
                return ResourceManager.GetString("EventSource_ET_LOGIC", resourceCulture);
            }
        }
        
        internal static string EventSource_ET_LOGIC_Hint {
            get {
                return ResourceManager.GetString("EventSource_ET_LOGIC_Hint", resourceCulture);
            }
        }
        
        internal static string EventSource_ET_OFF {
            get {
                return ResourceManager.GetString("EventSource_ET_OFF", resourceCulture);
            }
        }
        
        internal static string EventSource_ET_PERIODIC {
            get {
                return ResourceManager.GetString("EventSource_ET_PERIODIC", resourceCulture);
            }
        }
        
        internal static string EventSource_ET_TIMER {
            get {
                return ResourceManager.GetString("EventSource_ET_TIMER", resourceCulture);
            }
        }
        
        internal static string EventTimerType_EET_DISABLED {
            get {
                return ResourceManager.GetString("EventTimerType_EET_DISABLED", resourceCulture);
            }
        }
        
        internal static string EventTimerType_ETT_DAILY {
            get {
                return ResourceManager.GetString("EventTimerType_ETT_DAILY", resourceCulture);
            }
        }
        
        internal static string EventTimerType_ETT_WEEKLY {
            get {
                return ResourceManager.GetString("EventTimerType_ETT_WEEKLY", resourceCulture);
            }
        }
        
        internal static string EventTimerType_ETT_YEARLY {
            get {
                return ResourceManager.GetString("EventTimerType_ETT_YEARLY", resourceCulture);
            }
        }
        
        internal static string GenericParamType_GENERIC_PARAM_BITFIELD {
            get {
                return ResourceManager.GetString("GenericParamType_GENERIC_PARAM_BITFIELD", resourceCulture);
            }
        }
        
        internal static string GenericParamType_GENERIC_PARAM_BITFIELD_Hint {
            get {
                return ResourceManager.GetString("GenericParamType_GENERIC_PARAM_BITFIELD_Hint", resourceCulture);
            }
        }
        
        internal static string GenericParamType_GENERIC_PARAM_FLOAT {
            get {
                return ResourceManager.GetString("GenericParamType_GENERIC_PARAM_FLOAT", resourceCulture);
            }
        }
        
        internal static string GenericParamType_GENERIC_PARAM_FLOAT_Hint {
            get {
                return ResourceManager.GetString("GenericParamType_GENERIC_PARAM_FLOAT_Hint", resourceCulture);
            }
        }
        
        internal static string GenericParamType_GENERIC_PARAM_INT {
            get {
                return ResourceManager.GetString("GenericParamType_GENERIC_PARAM_INT", resourceCulture);
            }
        }
        
        internal static string GenericParamType_GENERIC_PARAM_INT_Hint {
            get {
                return ResourceManager.GetString("GenericParamType_GENERIC_PARAM_INT_Hint", resourceCulture);
            }
        }
        
        internal static string GenericParamType_GENERIC_PARAM_UINT {
            get {
                return ResourceManager.GetString("GenericParamType_GENERIC_PARAM_UINT", resourceCulture);
            }
        }
        
        internal static string GenericParamType_GENERIC_PARAM_UINT_Hint {
            get {
                return ResourceManager.GetString("GenericParamType_GENERIC_PARAM_UINT_Hint", resourceCulture);
            }
        }
        
        internal static string GsmSimSelectMode_GSSM_SEND_ANY {
            get {
                return ResourceManager.GetString("GsmSimSelectMode_GSSM_SEND_ANY", resourceCulture);
            }
        }
        
        internal static string GsmSimSelectMode_GSSM_SEND_IN_LIST {
            get {
                return ResourceManager.GetString("GsmSimSelectMode_GSSM_SEND_IN_LIST", resourceCulture);
            }
        }
        
        internal static string GsmSimSelectMode_GSSM_SEND_NOT_BLACKLIST {
            get {
                return ResourceManager.GetString("GsmSimSelectMode_GSSM_SEND_NOT_BLACKLIST", resourceCulture);
            }
        }
        
        internal static string GsmStages_STAGE_GSM_ANSWER_RECEIVED {
            get {
                return ResourceManager.GetString("GsmStages_STAGE_GSM_ANSWER_RECEIVED", resourceCulture);
            }
        }
        
        internal static string GsmStages_STAGE_GSM_CONFIG_ENTERED {
            get {
                return ResourceManager.GetString("GsmStages_STAGE_GSM_CONFIG_ENTERED", resourceCulture);
            }
        }
        
        internal static string GsmStages_STAGE_GSM_DOWNLOADING_UPDATE {
            get {
                return ResourceManager.GetString("GsmStages_STAGE_GSM_DOWNLOADING_UPDATE", resourceCulture);
            }
        }
        
        internal static string GsmStages_STAGE_GSM_ERROR_BSEND_CHECK {
            get {
                return ResourceManager.GetString("GsmStages_STAGE_GSM_ERROR_BSEND_CHECK", resourceCulture);
            }
        }
        
        internal static string GsmStages_STAGE_GSM_ERROR_BSEND_TIMEOUT {
            get {
                return ResourceManager.GetString("GsmStages_STAGE_GSM_ERROR_BSEND_TIMEOUT", resourceCulture);
            }
        }
        
        internal static string GsmStages_STAGE_GSM_ERROR_CGATTT_COUNTER {
            get {
                return ResourceManager.GetString("GsmStages_STAGE_GSM_ERROR_CGATTT_COUNTER", resourceCulture);
            }
        }
        
        internal static string GsmStages_STAGE_GSM_ERROR_LAST_REGISTER {
            get {
                return ResourceManager.GetString("GsmStages_STAGE_GSM_ERROR_LAST_REGISTER", resourceCulture);
            }
        }
        
        internal static string GsmStages_STAGE_GSM_ERROR_NEED_PUK {
            get {
                return ResourceManager.GetString("GsmStages_STAGE_GSM_ERROR_NEED_PUK", resourceCulture);
            }
        }
        
        internal static string GsmStages_STAGE_GSM_ERROR_NO_SIM {
            get {
                return ResourceManager.GetString("GsmStages_STAGE_GSM_ERROR_NO_SIM", resourceCulture);
            }
        }
        
        internal static string GsmStages_STAGE_GSM_ERROR_NOT_ANSWER {
            get {
                return ResourceManager.GetString("GsmStages_STAGE_GSM_ERROR_NOT_ANSWER", resourceCulture);
            }
        }
        
        internal static string GsmStages_STAGE_GSM_ERROR_NOT_SERVICED {
            get {
                return ResourceManager.GetString("GsmStages_STAGE_GSM_ERROR_NOT_SERVICED", resourceCulture);
            }
        }
        
        internal static string GsmStages_STAGE_GSM_ERROR_OPERATOR_FORBIDDEN {
            get {
                return ResourceManager.GetString("GsmStages_STAGE_GSM_ERROR_OPERATOR_FORBIDDEN", resourceCulture);
            }
        }
        
        internal static string GsmStages_STAGE_GSM_ERROR_PG {
            get {
                return ResourceManager.GetString("GsmStages_STAGE_GSM_ERROR_PG", resourceCulture);
            }
        }
        
        internal static string GsmStages_STAGE_GSM_ERROR_POWER {
            get {
                return ResourceManager.GetString("GsmStages_STAGE_GSM_ERROR_POWER", resourceCulture);
            }
        }
        
        internal static string GsmStages_STAGE_GSM_ERROR_SD_COUNTER {
            get {
                return ResourceManager.GetString("GsmStages_STAGE_GSM_ERROR_SD_COUNTER", resourceCulture);
            }
        }
        
        internal static string GsmStages_STAGE_GSM_ERROR_SEND_TRIES {
            get {
                return ResourceManager.GetString("GsmStages_STAGE_GSM_ERROR_SEND_TRIES", resourceCulture);
            }
        }
        
        internal static string GsmStages_STAGE_GSM_ERROR_SGACT_COUNTER {
            get {
                return ResourceManager.GetString("GsmStages_STAGE_GSM_ERROR_SGACT_COUNTER", resourceCulture);
            }
        }
        
        internal static string GsmStages_STAGE_GSM_ERROR_SIM_ERROR {
            get {
                return ResourceManager.GetString("GsmStages_STAGE_GSM_ERROR_SIM_ERROR", resourceCulture);
            }
        }
        
        internal static string GsmStages_STAGE_GSM_ERROR_SO_COUNTER {
            get {
                return ResourceManager.GetString("GsmStages_STAGE_GSM_ERROR_SO_COUNTER", resourceCulture);
            }
        }
        
        internal static string GsmStages_STAGE_GSM_ERROR_WRONG_PASSWORD {
            get {
                return ResourceManager.GetString("GsmStages_STAGE_GSM_ERROR_WRONG_PASSWORD", resourceCulture);
            }
        }
        
        internal static string GsmStages_STAGE_GSM_ERROR_WRONG_PIN {
            get {
                return ResourceManager.GetString("GsmStages_STAGE_GSM_ERROR_WRONG_PIN", resourceCulture);
            }
        }
        
        internal static string GsmStages_STAGE_GSM_GPRS_ON {
            get {
                return ResourceManager.GetString("GsmStages_STAGE_GSM_GPRS_ON", resourceCulture);
            }
        }
        
        internal static string GsmStages_STAGE_GSM_GPRS_PRESENT {
            get {
                return ResourceManager.GetString("GsmStages_STAGE_GSM_GPRS_PRESENT", resourceCulture);
            }
        }
        
        internal static string GsmStages_STAGE_GSM_NET_REGISTERED {
            get {
                return ResourceManager.GetString("GsmStages_STAGE_GSM_NET_REGISTERED", resourceCulture);
            }
        }
        
        internal static string GsmStages_STAGE_GSM_OFF {
            get {
                return ResourceManager.GetString("GsmStages_STAGE_GSM_OFF", resourceCulture);
            }
        }
        
        internal static string GsmStages_STAGE_GSM_ON {
            get {
                return ResourceManager.GetString("GsmStages_STAGE_GSM_ON", resourceCulture);
            }
        }
        
        internal static string GsmStages_STAGE_GSM_PIN_ENTERED {
            get {
                return ResourceManager.GetString("GsmStages_STAGE_GSM_PIN_ENTERED", resourceCulture);
            }
        }
        
        internal static string GsmStages_STAGE_GSM_SERVER_CONNECTED {
            get {
                return ResourceManager.GetString("GsmStages_STAGE_GSM_SERVER_CONNECTED", resourceCulture);
            }
        }
        
        internal static string GsmStages_STAGE_GSM_SERVER_SENT {
            get {
                return ResourceManager.GetString("GsmStages_STAGE_GSM_SERVER_SENT", resourceCulture);
            }
        }
        
        internal static string GsmStages_STAGE_GSM_UPDATING {
            get {
                return ResourceManager.GetString("GsmStages_STAGE_GSM_UPDATING", resourceCulture);
            }
        }
        
        internal static string GsmStages_STAGE_GSM_UPDATING_FAIL {
            get {
                return ResourceManager.GetString("GsmStages_STAGE_GSM_UPDATING_FAIL", resourceCulture);
            }
        }
        
        internal static string GsmStages_STAGE_GSM_UPDATING_SUCCESS {
            get {
                return ResourceManager.GetString("GsmStages_STAGE_GSM_UPDATING_SUCCESS", resourceCulture);
            }
        }
        
        internal static string GsmStages_STAGE_GSM_WORKING {
            get {
                return ResourceManager.GetString("GsmStages_STAGE_GSM_WORKING", resourceCulture);
            }
        }
        
        internal static string GsmStages_UNKNOWN {
            get {
                return ResourceManager.GetString("GsmStages_UNKNOWN", resourceCulture);
            }
        }
        
        internal static string IdRecordTypes_IRT_BLE {
            get {
                return ResourceManager.GetString("IdRecordTypes_IRT_BLE", resourceCulture);
            }
        }
        
        internal static string IdRecordTypes_IRT_CAN {
            get {
                return ResourceManager.GetString("IdRecordTypes_IRT_CAN", resourceCulture);
            }
        }
        
        internal static string IdRecordTypes_IRT_IBEACON {
            get {
                return ResourceManager.GetString("IdRecordTypes_IRT_IBEACON", resourceCulture);
            }
        }
        
        internal static string IdRecordTypes_IRT_IBUTTON {
            get {
                return ResourceManager.GetString("IdRecordTypes_IRT_IBUTTON", resourceCulture);
            }
        }
        
        internal static string IdRecordTypes_IRT_MODBUS_BIN {
            get {
                return ResourceManager.GetString("IdRecordTypes_IRT_MODBUS_BIN", resourceCulture);
            }
        }
        
        internal static string IdRecordTypes_IRT_MODBUS_DEC_POINT {
            get {
                return ResourceManager.GetString("IdRecordTypes_IRT_MODBUS_DEC_POINT", resourceCulture);
            }
        }
        
        internal static string IdRecordTypes_IRT_MODBUS_NO_DEC_POINT {
            get {
                return ResourceManager.GetString("IdRecordTypes_IRT_MODBUS_NO_DEC_POINT", resourceCulture);
            }
        }
        
        internal static string IdRecordTypes_IRT_TC {
            get {
                return ResourceManager.GetString("IdRecordTypes_IRT_TC", resourceCulture);
            }
        }
        
        internal static string LicenseInformationLogGenerator_GetMessageLicenseDateStartWarning_ValidUntilNull {
            get {
                return ResourceManager.GetString("LicenseInformationLogGenerator_GetMessageLicenseDateStartWarning_ValidUntilNull", resourceCulture);
            }
        }
        
        internal static string LicenseLogOperation_Created {
            get {
                return ResourceManager.GetString("LicenseLogOperation_Created", resourceCulture);
            }
        }
        
        internal static string LicenseLogOperation_Deleted {
            get {
                return ResourceManager.GetString("LicenseLogOperation_Deleted", resourceCulture);
            }
        }
        
        internal static string LicenseLogOperation_Updated {
            get {
                return ResourceManager.GetString("LicenseLogOperation_Updated", resourceCulture);
            }
        }
        
        internal static string LicenseSimpleType_List {
            get {
                return ResourceManager.GetString("LicenseSimpleType_List", resourceCulture);
            }
        }
        
        internal static string LicenseSimpleType_Unlimited {
            get {
                return ResourceManager.GetString("LicenseSimpleType_Unlimited", resourceCulture);
            }
        }
        
        internal static string LocatorMediaType_GsmAndWifi {
            get {
                return ResourceManager.GetString("LocatorMediaType_GsmAndWifi", resourceCulture);
            }
        }
        
        internal static string LocatorMediaType_OnlyGsm {
            get {
                return ResourceManager.GetString("LocatorMediaType_OnlyGsm", resourceCulture);
            }
        }
        
        internal static string LocatorMediaType_OnlyWiFi {
            get {
                return ResourceManager.GetString("LocatorMediaType_OnlyWiFi", resourceCulture);
            }
        }
        
        internal static string LogicOperation_LO_AND {
            get {
                return ResourceManager.GetString("LogicOperation_LO_AND", resourceCulture);
            }
        }
        
        internal static string LogicOperation_LO_AND_Hint {
            get {
                return ResourceManager.GetString("LogicOperation_LO_AND_Hint", resourceCulture);
            }
        }
        
        internal static string LogicOperation_LO_NOT_SET {
            get {
                return ResourceManager.GetString("LogicOperation_LO_NOT_SET", resourceCulture);
            }
        }
        
        internal static string LogicOperation_LO_OR {
            get {
                return ResourceManager.GetString("LogicOperation_LO_OR", resourceCulture);
            }
        }
        
        internal static string LogicOperation_LO_OR_Hint {
            get {
                return ResourceManager.GetString("LogicOperation_LO_OR_Hint", resourceCulture);
            }
        }
        
        internal static string MediaMode_MEDIAMODE_0 {
            get {
                return ResourceManager.GetString("MediaMode_MEDIAMODE_0", resourceCulture);
            }
        }
        
        internal static string MediaMode_MEDIAMODE_1 {
            get {
                return ResourceManager.GetString("MediaMode_MEDIAMODE_1", resourceCulture);
            }
        }
        
        internal static string MediaMode_MEDIAMODE_1_NotModem {
            get {
                return ResourceManager.GetString("MediaMode_MEDIAMODE_1_NotModem", resourceCulture);
            }
        }
        
        internal static string MediaMode_MEDIAMODE_2 {
            get {
                return ResourceManager.GetString("MediaMode_MEDIAMODE_2", resourceCulture);
            }
        }
        
        internal static string MediaMode_MEDIAMODE_3 {
            get {
                return ResourceManager.GetString("MediaMode_MEDIAMODE_3", resourceCulture);
            }
        }
        
        internal static string MediaMode_MEDIAMODE_3_NotModem {
            get {
                return ResourceManager.GetString("MediaMode_MEDIAMODE_3_NotModem", resourceCulture);
            }
        }
        
        internal static string MediaMode_MEDIAMODE_4 {
            get {
                return ResourceManager.GetString("MediaMode_MEDIAMODE_4", resourceCulture);
            }
        }
        
        internal static string MediaMode_MEDIAMODE_5 {
            get {
                return ResourceManager.GetString("MediaMode_MEDIAMODE_5", resourceCulture);
            }
        }
        
        internal static string MediaMode_MEDIAMODE_5_NotModem {
            get {
                return ResourceManager.GetString("MediaMode_MEDIAMODE_5_NotModem", resourceCulture);
            }
        }
        
        internal static string MediaMode_MEDIAMODE_6 {
            get {
                return ResourceManager.GetString("MediaMode_MEDIAMODE_6", resourceCulture);
            }
        }
        
        internal static string MediaMode_MEDIAMODE_7 {
            get {
                return ResourceManager.GetString("MediaMode_MEDIAMODE_7", resourceCulture);
            }
        }
        
        internal static string MediaStatus_MEDIAMODE_0 {
            get {
                return ResourceManager.GetString("MediaStatus_MEDIAMODE_0", resourceCulture);
            }
        }
        
        internal static string MediaStatus_MEDIAMODE_1 {
            get {
                return ResourceManager.GetString("MediaStatus_MEDIAMODE_1", resourceCulture);
            }
        }
        
        internal static string MediaStatus_MEDIAMODE_2 {
            get {
                return ResourceManager.GetString("MediaStatus_MEDIAMODE_2", resourceCulture);
            }
        }
        
        internal static string MediaStatus_MEDIAMODE_4 {
            get {
                return ResourceManager.GetString("MediaStatus_MEDIAMODE_4", resourceCulture);
            }
        }
        
        internal static string MlfStatus_ClassCDtc {
            get {
                return ResourceManager.GetString("MlfStatus_ClassCDtc", resourceCulture);
            }
        }
        
        internal static string MlfStatus_FrequentBlink {
            get {
                return ResourceManager.GetString("MlfStatus_FrequentBlink", resourceCulture);
            }
        }
        
        internal static string MlfStatus_NoDataOrNoBlink {
            get {
                return ResourceManager.GetString("MlfStatus_NoDataOrNoBlink", resourceCulture);
            }
        }
        
        internal static string MlfStatus_RareBlink {
            get {
                return ResourceManager.GetString("MlfStatus_RareBlink", resourceCulture);
            }
        }
        
        internal static string MlStatus_Off {
            get {
                return ResourceManager.GetString("MlStatus_Off", resourceCulture);
            }
        }
        
        internal static string MlStatus_On {
            get {
                return ResourceManager.GetString("MlStatus_On", resourceCulture);
            }
        }
        
        internal static string MlStatus_ShortMil {
            get {
                return ResourceManager.GetString("MlStatus_ShortMil", resourceCulture);
            }
        }
        
        internal static string ModbusCommands_MODBUS_CMD_READ_COILS {
            get {
                return ResourceManager.GetString("ModbusCommands_MODBUS_CMD_READ_COILS", resourceCulture);
            }
        }
        
        internal static string ModbusCommands_MODBUS_CMD_READ_DISCR_INPUTS {
            get {
                return ResourceManager.GetString("ModbusCommands_MODBUS_CMD_READ_DISCR_INPUTS", resourceCulture);
            }
        }
        
        internal static string ModbusCommands_MODBUS_CMD_READ_HOLDING_REGS {
            get {
                return ResourceManager.GetString("ModbusCommands_MODBUS_CMD_READ_HOLDING_REGS", resourceCulture);
            }
        }
        
        internal static string ModbusCommands_MODBUS_CMD_READ_INPUT_REGS {
            get {
                return ResourceManager.GetString("ModbusCommands_MODBUS_CMD_READ_INPUT_REGS", resourceCulture);
            }
        }
        
        internal static string ModbusConvTypes_MODBUS_CONV_TYPE_AS_IS {
            get {
                return ResourceManager.GetString("ModbusConvTypes_MODBUS_CONV_TYPE_AS_IS", resourceCulture);
            }
        }
        
        internal static string ModbusConvTypes_MODBUS_CONV_TYPE_REVERSE_BYTES {
            get {
                return ResourceManager.GetString("ModbusConvTypes_MODBUS_CONV_TYPE_REVERSE_BYTES", resourceCulture);
            }
        }
        
        internal static string ModbusConvTypes_MODBUS_CONV_TYPE_SWAP_BYTES_IN_REGS {
            get {
                return ResourceManager.GetString("ModbusConvTypes_MODBUS_CONV_TYPE_SWAP_BYTES_IN_REGS", resourceCulture);
            }
        }
        
        internal static string ModbusConvTypes_MODBUS_CONV_TYPE_SWAP_REGS {
            get {
                return ResourceManager.GetString("ModbusConvTypes_MODBUS_CONV_TYPE_SWAP_REGS", resourceCulture);
            }
        }
        
        internal static string ModemNetType_AutoSwitch {
            get {
                return ResourceManager.GetString("ModemNetType_AutoSwitch", resourceCulture);
            }
        }
        
        internal static string ModemNetType_Defualt {
            get {
                return ResourceManager.GetString("ModemNetType_Defualt", resourceCulture);
            }
        }
        
        internal static string ModemNetType_GsmOnly {
            get {
                return ResourceManager.GetString("ModemNetType_GsmOnly", resourceCulture);
            }
        }
        
        internal static string MotionSources_MS_ACCELEROMETER {
            get {
                return ResourceManager.GetString("MotionSources_MS_ACCELEROMETER", resourceCulture);
            }
        }
        
        internal static string MotionSources_MS_CAN_SPEED {
            get {
                return ResourceManager.GetString("MotionSources_MS_CAN_SPEED", resourceCulture);
            }
        }
        
        internal static string MotionSources_MS_DISCRETE {
            get {
                return ResourceManager.GetString("MotionSources_MS_DISCRETE", resourceCulture);
            }
        }
        
        internal static string MotionSources_MS_FLAGS {
            get {
                return ResourceManager.GetString("MotionSources_MS_FLAGS", resourceCulture);
            }
        }
        
        internal static string MotionSources_MS_INPUTS {
            get {
                return ResourceManager.GetString("MotionSources_MS_INPUTS", resourceCulture);
            }
        }
        
        internal static string MotionSources_MS_NAVIGATION_SPEED {
            get {
                return ResourceManager.GetString("MotionSources_MS_NAVIGATION_SPEED", resourceCulture);
            }
        }
        
        internal static string MotionSources_MS_RPM {
            get {
                return ResourceManager.GetString("MotionSources_MS_RPM", resourceCulture);
            }
        }
        
        internal static string MsgTypes_AMWL_BLE {
            get {
                return ResourceManager.GetString("MsgTypes_AMWL_BLE", resourceCulture);
            }
        }
        
        internal static string MsgTypes_AMWL_VIBRATION_BLE {
            get {
                return ResourceManager.GetString("MsgTypes_AMWL_VIBRATION_BLE", resourceCulture);
            }
        }
        
        internal static string MsgTypes_ANGLE_ROLL_PITCH {
            get {
                return ResourceManager.GetString("MsgTypes_ANGLE_ROLL_PITCH", resourceCulture);
            }
        }
        
        internal static string MsgTypes_ANGLE_TEMP_VIBRATION {
            get {
                return ResourceManager.GetString("MsgTypes_ANGLE_TEMP_VIBRATION", resourceCulture);
            }
        }
        
        internal static string MsgTypes_EMPTY {
            get {
                return ResourceManager.GetString("MsgTypes_EMPTY", resourceCulture);
            }
        }
        
        internal static string MsgTypes_INVALID {
            get {
                return ResourceManager.GetString("MsgTypes_INVALID", resourceCulture);
            }
        }
        
        internal static string MsgTypes_TKAM_AMWL_ROTATION {
            get {
                return ResourceManager.GetString("MsgTypes_TKAM_AMWL_ROTATION", resourceCulture);
            }
        }
        
        internal static string MsgTypes_TKAM_MSG_TYPE_ESCORT_BLE {
            get {
                return ResourceManager.GetString("MsgTypes_TKAM_MSG_TYPE_ESCORT_BLE", resourceCulture);
            }
        }
        
        internal static string NavGnss_NG_BEIDOU {
            get {
                return ResourceManager.GetString("NavGnss_NG_BEIDOU", resourceCulture);
            }
        }
        
        internal static string NavGnss_NG_GALILEO {
            get {
                return ResourceManager.GetString("NavGnss_NG_GALILEO", resourceCulture);
            }
        }
        
        internal static string NavGnss_NG_GLONASS {
            get {
                return ResourceManager.GetString("NavGnss_NG_GLONASS", resourceCulture);
            }
        }
        
        internal static string NavGnss_NG_GPS {
            get {
                return ResourceManager.GetString("NavGnss_NG_GPS", resourceCulture);
            }
        }
        
        internal static string NavGnss_NG_QZSS {
            get {
                return ResourceManager.GetString("NavGnss_NG_QZSS", resourceCulture);
            }
        }
        
        internal static string NavigationFilterType_Median {
            get {
                return ResourceManager.GetString("NavigationFilterType_Median", resourceCulture);
            }
        }
        
        internal static string NavigationFilterType_Minimum {
            get {
                return ResourceManager.GetString("NavigationFilterType_Minimum", resourceCulture);
            }
        }
        
        internal static string NavigationFilterType_Off {
            get {
                return ResourceManager.GetString("NavigationFilterType_Off", resourceCulture);
            }
        }
        
        internal static string NtripNav_NTN_INTERNAL {
            get {
                return ResourceManager.GetString("NtripNav_NTN_INTERNAL", resourceCulture);
            }
        }
        
        internal static string NtripNav_NTN_OFF {
            get {
                return ResourceManager.GetString("NtripNav_NTN_OFF", resourceCulture);
            }
        }
        
        internal static string NtripNav_NTN_RS232 {
            get {
                return ResourceManager.GetString("NtripNav_NTN_RS232", resourceCulture);
            }
        }
        
        internal static string NtripScan_NAV_ERROR {
            get {
                return ResourceManager.GetString("NtripScan_NAV_ERROR", resourceCulture);
            }
        }
        
        internal static string NtripScan_NAV_OFF {
            get {
                return ResourceManager.GetString("NtripScan_NAV_OFF", resourceCulture);
            }
        }
        
        internal static string NtripScan_NAV_START {
            get {
                return ResourceManager.GetString("NtripScan_NAV_START", resourceCulture);
            }
        }
        
        internal static string NtripScan_NAV_SUCESS {
            get {
                return ResourceManager.GetString("NtripScan_NAV_SUCESS", resourceCulture);
            }
        }
        
        internal static string NtripState_NS_GNSS_DATA {
            get {
                return ResourceManager.GetString("NtripState_NS_GNSS_DATA", resourceCulture);
            }
        }
        
        internal static string NtripState_NS_INIT {
            get {
                return ResourceManager.GetString("NtripState_NS_INIT", resourceCulture);
            }
        }
        
        internal static string NtripState_NS_NOT_AUTHORIZED {
            get {
                return ResourceManager.GetString("NtripState_NS_NOT_AUTHORIZED", resourceCulture);
            }
        }
        
        internal static string NtripState_NS_WRONG_ANSWER {
            get {
                return ResourceManager.GetString("NtripState_NS_WRONG_ANSWER", resourceCulture);
            }
        }
        
        internal static string NtripState_NS_WRONG_MOUNTPOINT {
            get {
                return ResourceManager.GetString("NtripState_NS_WRONG_MOUNTPOINT", resourceCulture);
            }
        }
        
        internal static string OpenState_one {
            get {
                return ResourceManager.GetString("OpenState_one", resourceCulture);
            }
        }
        
        internal static string OpenState_zero {
            get {
                return ResourceManager.GetString("OpenState_zero", resourceCulture);
            }
        }
        
        internal static string ParamGroupForDiscr_PARAM_GROUP_GENERIC {
            get {
                return ResourceManager.GetString("ParamGroupForDiscr_PARAM_GROUP_GENERIC", resourceCulture);
            }
        }
        
        internal static string ParamGroupForDiscr_PARAM_GROUP_GENERIC_Hint {
            get {
                return ResourceManager.GetString("ParamGroupForDiscr_PARAM_GROUP_GENERIC_Hint", resourceCulture);
            }
        }
        
        internal static string ParamGroupForDiscr_PARAM_GROUP_LEVEL {
            get {
                return ResourceManager.GetString("ParamGroupForDiscr_PARAM_GROUP_LEVEL", resourceCulture);
            }
        }
        
        internal static string ParamGroupForDiscr_PARAM_GROUP_LEVEL_Hint {
            get {
                return ResourceManager.GetString("ParamGroupForDiscr_PARAM_GROUP_LEVEL_Hint", resourceCulture);
            }
        }
        
        internal static string ParamGroupForDiscr_PARAM_GROUP_NO {
            get {
                return ResourceManager.GetString("ParamGroupForDiscr_PARAM_GROUP_NO", resourceCulture);
            }
        }
        
        internal static string ParamGroupForLevel_PARAM_GROUP_GENERIC {
            get {
                return ResourceManager.GetString("ParamGroupForLevel_PARAM_GROUP_GENERIC", resourceCulture);
            }
        }
        
        internal static string ParamGroupForLevel_PARAM_GROUP_GENERIC_Hint {
            get {
                return ResourceManager.GetString("ParamGroupForLevel_PARAM_GROUP_GENERIC_Hint", resourceCulture);
            }
        }
        
        internal static string ParamGroupForLevel_PARAM_GROUP_LEVEL {
            get {
                return ResourceManager.GetString("ParamGroupForLevel_PARAM_GROUP_LEVEL", resourceCulture);
            }
        }
        
        internal static string ParamGroupForLevel_PARAM_GROUP_LEVEL_Hint {
            get {
                return ResourceManager.GetString("ParamGroupForLevel_PARAM_GROUP_LEVEL_Hint", resourceCulture);
            }
        }
        
        internal static string ParamGroupForLevel_PARAM_GROUP_NO {
            get {
                return ResourceManager.GetString("ParamGroupForLevel_PARAM_GROUP_NO", resourceCulture);
            }
        }
        
        internal static string PassengerConv_off {
            get {
                return ResourceManager.GetString("PassengerConv_off", resourceCulture);
            }
        }
        
        internal static string PassengerConv_reverse {
            get {
                return ResourceManager.GetString("PassengerConv_reverse", resourceCulture);
            }
        }
        
        internal static string PassengerSource_off {
            get {
                return ResourceManager.GetString("PassengerSource_off", resourceCulture);
            }
        }
        
        internal static string PassengerSource_rs_485_1 {
            get {
                return ResourceManager.GetString("PassengerSource_rs_485_1", resourceCulture);
            }
        }
        
        internal static string PassengerSource_rs_485_2 {
            get {
                return ResourceManager.GetString("PassengerSource_rs_485_2", resourceCulture);
            }
        }
        
        internal static string PassFlowDoorStateSrc_PASS_FLOW_DOOR_STATE_SRC_INPUT_1 {
            get {
                return ResourceManager.GetString("PassFlowDoorStateSrc_PASS_FLOW_DOOR_STATE_SRC_INPUT_1", resourceCulture);
            }
        }
        
        internal static string PassFlowDoorStateSrc_PASS_FLOW_DOOR_STATE_SRC_INPUT_2 {
            get {
                return ResourceManager.GetString("PassFlowDoorStateSrc_PASS_FLOW_DOOR_STATE_SRC_INPUT_2", resourceCulture);
            }
        }
        
        internal static string PassFlowDoorStateSrc_PASS_FLOW_DOOR_STATE_SRC_INPUT_3 {
            get {
                return ResourceManager.GetString("PassFlowDoorStateSrc_PASS_FLOW_DOOR_STATE_SRC_INPUT_3", resourceCulture);
            }
        }
        
        internal static string PassFlowDoorStateSrc_PASS_FLOW_DOOR_STATE_SRC_INPUT_4 {
            get {
                return ResourceManager.GetString("PassFlowDoorStateSrc_PASS_FLOW_DOOR_STATE_SRC_INPUT_4", resourceCulture);
            }
        }
        
        internal static string PassFlowDoorStateSrc_PASS_FLOW_DOOR_STATE_SRC_INPUT_5 {
            get {
                return ResourceManager.GetString("PassFlowDoorStateSrc_PASS_FLOW_DOOR_STATE_SRC_INPUT_5", resourceCulture);
            }
        }
        
        internal static string PassFlowDoorStateSrc_PASS_FLOW_DOOR_STATE_SRC_INPUT_6 {
            get {
                return ResourceManager.GetString("PassFlowDoorStateSrc_PASS_FLOW_DOOR_STATE_SRC_INPUT_6", resourceCulture);
            }
        }
        
        internal static string PassFlowDoorStateSrc_PASS_FLOW_DOOR_STATE_SRC_INPUT_7 {
            get {
                return ResourceManager.GetString("PassFlowDoorStateSrc_PASS_FLOW_DOOR_STATE_SRC_INPUT_7", resourceCulture);
            }
        }
        
        internal static string PassFlowDoorStateSrc_PASS_FLOW_DOOR_STATE_SRC_INPUT_8 {
            get {
                return ResourceManager.GetString("PassFlowDoorStateSrc_PASS_FLOW_DOOR_STATE_SRC_INPUT_8", resourceCulture);
            }
        }
        
        internal static string PassFlowDoorStateSrc_PASS_FLOW_DOOR_STATE_SRC_MOTION {
            get {
                return ResourceManager.GetString("PassFlowDoorStateSrc_PASS_FLOW_DOOR_STATE_SRC_MOTION", resourceCulture);
            }
        }
        
        internal static string PassFlowErr_PASS_FLOW_ERR_DOOR_CLOSING {
            get {
                return ResourceManager.GetString("PassFlowErr_PASS_FLOW_ERR_DOOR_CLOSING", resourceCulture);
            }
        }
        
        internal static string PassFlowErr_PASS_FLOW_ERR_SABOTAGE {
            get {
                return ResourceManager.GetString("PassFlowErr_PASS_FLOW_ERR_SABOTAGE", resourceCulture);
            }
        }
        
        internal static string PassFlowErr_PASS_FLOW_ERR_SENSOR_MALFUNC {
            get {
                return ResourceManager.GetString("PassFlowErr_PASS_FLOW_ERR_SENSOR_MALFUNC", resourceCulture);
            }
        }
        
        internal static string PlfStatus_FrequentBlink {
            get {
                return ResourceManager.GetString("PlfStatus_FrequentBlink", resourceCulture);
            }
        }
        
        internal static string PlfStatus_NoDataOrNoBlink {
            get {
                return ResourceManager.GetString("PlfStatus_NoDataOrNoBlink", resourceCulture);
            }
        }
        
        internal static string PlfStatus_RareBlink {
            get {
                return ResourceManager.GetString("PlfStatus_RareBlink", resourceCulture);
            }
        }
        
        internal static string PlStatus_Off {
            get {
                return ResourceManager.GetString("PlStatus_Off", resourceCulture);
            }
        }
        
        internal static string PlStatus_On {
            get {
                return ResourceManager.GetString("PlStatus_On", resourceCulture);
            }
        }
        
        internal static string ReadModbusRegLengths_REG_125_BYTE {
            get {
                return ResourceManager.GetString("ReadModbusRegLengths_REG_125_BYTE", resourceCulture);
            }
        }
        
        internal static string ReadModbusRegLengths_REG_2_BYTE {
            get {
                return ResourceManager.GetString("ReadModbusRegLengths_REG_2_BYTE", resourceCulture);
            }
        }
        
        internal static string ReadModbusRegLengths_REG_4_BYTE {
            get {
                return ResourceManager.GetString("ReadModbusRegLengths_REG_4_BYTE", resourceCulture);
            }
        }
        
        internal static string ReceiverParam_GLONAS {
            get {
                return ResourceManager.GetString("ReceiverParam_GLONAS", resourceCulture);
            }
        }
        
        internal static string ReceiverParam_GLONAS_Hint {
            get {
                return ResourceManager.GetString("ReceiverParam_GLONAS_Hint", resourceCulture);
            }
        }
        
        internal static string ReceiverParam_GLONASANDGPS {
            get {
                return ResourceManager.GetString("ReceiverParam_GLONASANDGPS", resourceCulture);
            }
        }
        
        internal static string ReceiverParam_GLONASANDGPS_Hint {
            get {
                return ResourceManager.GetString("ReceiverParam_GLONASANDGPS_Hint", resourceCulture);
            }
        }
        
        internal static string ReceiverParam_GPS {
            get {
                return ResourceManager.GetString("ReceiverParam_GPS", resourceCulture);
            }
        }
        
        internal static string ReceiverParam_GPS_Hint {
            get {
                return ResourceManager.GetString("ReceiverParam_GPS_Hint", resourceCulture);
            }
        }
        
        internal static string ReceiverParam_OFF {
            get {
                return ResourceManager.GetString("ReceiverParam_OFF", resourceCulture);
            }
        }
        
        internal static string ReceiverParam_OFF_Hint {
            get {
                return ResourceManager.GetString("ReceiverParam_OFF_Hint", resourceCulture);
            }
        }
        
        internal static string RecordTypes_CAN_RECORD1 {
            get {
                return ResourceManager.GetString("RecordTypes_CAN_RECORD1", resourceCulture);
            }
        }
        
        internal static string RecordTypes_CAN_RECORD3 {
            get {
                return ResourceManager.GetString("RecordTypes_CAN_RECORD3", resourceCulture);
            }
        }
        
        internal static string RecordTypes_CAN_RECORD4 {
            get {
                return ResourceManager.GetString("RecordTypes_CAN_RECORD4", resourceCulture);
            }
        }
        
        internal static string RecordTypes_CAN_RECORD5 {
            get {
                return ResourceManager.GetString("RecordTypes_CAN_RECORD5", resourceCulture);
            }
        }
        
        internal static string RecordTypes_CAN_RECORD6_1 {
            get {
                return ResourceManager.GetString("RecordTypes_CAN_RECORD6_1", resourceCulture);
            }
        }
        
        internal static string RecordTypes_CAN_RECORD6_10 {
            get {
                return ResourceManager.GetString("RecordTypes_CAN_RECORD6_10", resourceCulture);
            }
        }
        
        internal static string RecordTypes_CAN_RECORD6_11 {
            get {
                return ResourceManager.GetString("RecordTypes_CAN_RECORD6_11", resourceCulture);
            }
        }
        
        internal static string RecordTypes_CAN_RECORD6_12 {
            get {
                return ResourceManager.GetString("RecordTypes_CAN_RECORD6_12", resourceCulture);
            }
        }
        
        internal static string RecordTypes_CAN_RECORD6_13 {
            get {
                return ResourceManager.GetString("RecordTypes_CAN_RECORD6_13", resourceCulture);
            }
        }
        
        internal static string RecordTypes_CAN_RECORD6_14 {
            get {
                return ResourceManager.GetString("RecordTypes_CAN_RECORD6_14", resourceCulture);
            }
        }
        
        internal static string RecordTypes_CAN_RECORD6_15 {
            get {
                return ResourceManager.GetString("RecordTypes_CAN_RECORD6_15", resourceCulture);
            }
        }
        
        internal static string RecordTypes_CAN_RECORD6_16 {
            get {
                return ResourceManager.GetString("RecordTypes_CAN_RECORD6_16", resourceCulture);
            }
        }
        
        internal static string RecordTypes_CAN_RECORD6_2 {
            get {
                return ResourceManager.GetString("RecordTypes_CAN_RECORD6_2", resourceCulture);
            }
        }
        
        internal static string RecordTypes_CAN_RECORD6_3 {
            get {
                return ResourceManager.GetString("RecordTypes_CAN_RECORD6_3", resourceCulture);
            }
        }
        
        internal static string RecordTypes_CAN_RECORD6_4 {
            get {
                return ResourceManager.GetString("RecordTypes_CAN_RECORD6_4", resourceCulture);
            }
        }
        
        internal static string RecordTypes_CAN_RECORD6_5 {
            get {
                return ResourceManager.GetString("RecordTypes_CAN_RECORD6_5", resourceCulture);
            }
        }
        
        internal static string RecordTypes_CAN_RECORD6_6 {
            get {
                return ResourceManager.GetString("RecordTypes_CAN_RECORD6_6", resourceCulture);
            }
        }
        
        internal static string RecordTypes_CAN_RECORD6_7 {
            get {
                return ResourceManager.GetString("RecordTypes_CAN_RECORD6_7", resourceCulture);
            }
        }
        
        internal static string RecordTypes_CAN_RECORD6_8 {
            get {
                return ResourceManager.GetString("RecordTypes_CAN_RECORD6_8", resourceCulture);
            }
        }
        
        internal static string RecordTypes_CAN_RECORD6_9 {
            get {
                return ResourceManager.GetString("RecordTypes_CAN_RECORD6_9", resourceCulture);
            }
        }
        
        internal static string RecordTypes_LS_WIDE_RECORD1 {
            get {
                return ResourceManager.GetString("RecordTypes_LS_WIDE_RECORD1", resourceCulture);
            }
        }
        
        internal static string RecordTypes_LS_WIDE_RECORD2 {
            get {
                return ResourceManager.GetString("RecordTypes_LS_WIDE_RECORD2", resourceCulture);
            }
        }
        
        internal static string RecordTypes_R_CAN_ADDIT {
            get {
                return ResourceManager.GetString("RecordTypes_R_CAN_ADDIT", resourceCulture);
            }
        }
        
        internal static string RecordTypes_R_CAN_CONSUP {
            get {
                return ResourceManager.GetString("RecordTypes_R_CAN_CONSUP", resourceCulture);
            }
        }
        
        internal static string RecordTypes_R_CAN_ERROR {
            get {
                return ResourceManager.GetString("RecordTypes_R_CAN_ERROR", resourceCulture);
            }
        }
        
        internal static string RecordTypes_R_CAN_MODE {
            get {
                return ResourceManager.GetString("RecordTypes_R_CAN_MODE", resourceCulture);
            }
        }
        
        internal static string RecordTypes_RECORD_CANSTATUS {
            get {
                return ResourceManager.GetString("RecordTypes_RECORD_CANSTATUS", resourceCulture);
            }
        }
        
        internal static string RecordTypes_RECORD_CANWEIGHTS {
            get {
                return ResourceManager.GetString("RecordTypes_RECORD_CANWEIGHTS", resourceCulture);
            }
        }
        
        internal static string RecordTypes_RECORD_DISCR_PARAMS {
            get {
                return ResourceManager.GetString("RecordTypes_RECORD_DISCR_PARAMS", resourceCulture);
            }
        }
        
        internal static string RecordTypes_RECORD_DISPLAY_STAT {
            get {
                return ResourceManager.GetString("RecordTypes_RECORD_DISPLAY_STAT", resourceCulture);
            }
        }
        
        internal static string RecordTypes_RECORD_OTHER_NUM {
            get {
                return ResourceManager.GetString("RecordTypes_RECORD_OTHER_NUM", resourceCulture);
            }
        }
        
        internal static string RecordTypes_RECORD_STRUNA {
            get {
                return ResourceManager.GetString("RecordTypes_RECORD_STRUNA", resourceCulture);
            }
        }
        
        internal static string RecordTypes_RECORD_TACHOGRAPH {
            get {
                return ResourceManager.GetString("RecordTypes_RECORD_TACHOGRAPH", resourceCulture);
            }
        }
        
        internal static string RecordTypes_RECORD_TIRE_PRESSURE {
            get {
                return ResourceManager.GetString("RecordTypes_RECORD_TIRE_PRESSURE", resourceCulture);
            }
        }
        
        internal static string RecordTypes_RECORD_TKAM {
            get {
                return ResourceManager.GetString("RecordTypes_RECORD_TKAM", resourceCulture);
            }
        }
        
        internal static string RecordTypes_RECORD_TKKZ {
            get {
                return ResourceManager.GetString("RecordTypes_RECORD_TKKZ", resourceCulture);
            }
        }
        
        internal static string RecordTypes_RT_ANALOG_RECORD {
            get {
                return ResourceManager.GetString("RecordTypes_RT_ANALOG_RECORD", resourceCulture);
            }
        }
        
        internal static string RecordTypes_RT_CAN_RECORD2 {
            get {
                return ResourceManager.GetString("RecordTypes_RT_CAN_RECORD2", resourceCulture);
            }
        }
        
        internal static string RecordTypes_RT_COLLISION {
            get {
                return ResourceManager.GetString("RecordTypes_RT_COLLISION", resourceCulture);
            }
        }
        
        internal static string RecordTypes_RT_COUNTER12 {
            get {
                return ResourceManager.GetString("RecordTypes_RT_COUNTER12", resourceCulture);
            }
        }
        
        internal static string RecordTypes_RT_COUNTER34 {
            get {
                return ResourceManager.GetString("RecordTypes_RT_COUNTER34", resourceCulture);
            }
        }
        
        internal static string RecordTypes_RT_COUNTER56 {
            get {
                return ResourceManager.GetString("RecordTypes_RT_COUNTER56", resourceCulture);
            }
        }
        
        internal static string RecordTypes_RT_COUNTER78 {
            get {
                return ResourceManager.GetString("RecordTypes_RT_COUNTER78", resourceCulture);
            }
        }
        
        internal static string RecordTypes_RT_DRIVER_ID {
            get {
                return ResourceManager.GetString("RecordTypes_RT_DRIVER_ID", resourceCulture);
            }
        }
        
        internal static string RecordTypes_RT_FULL_RECORD {
            get {
                return ResourceManager.GetString("RecordTypes_RT_FULL_RECORD", resourceCulture);
            }
        }
        
        internal static string RecordTypes_RT_LLS1234 {
            get {
                return ResourceManager.GetString("RecordTypes_RT_LLS1234", resourceCulture);
            }
        }
        
        internal static string RecordTypes_RT_LLS5678 {
            get {
                return ResourceManager.GetString("RecordTypes_RT_LLS5678", resourceCulture);
            }
        }
        
        internal static string RecordTypes_RT_LLS_RECORD_WIDE {
            get {
                return ResourceManager.GetString("RecordTypes_RT_LLS_RECORD_WIDE", resourceCulture);
            }
        }
        
        internal static string RecordTypes_RT_PP_485 {
            get {
                return ResourceManager.GetString("RecordTypes_RT_PP_485", resourceCulture);
            }
        }
        
        internal static string RecordTypes_RT_R_PACKET_DATA {
            get {
                return ResourceManager.GetString("RecordTypes_RT_R_PACKET_DATA", resourceCulture);
            }
        }
        
        internal static string RecordTypes_RT_R_PACKET_START {
            get {
                return ResourceManager.GetString("RecordTypes_RT_R_PACKET_START", resourceCulture);
            }
        }
        
        internal static string RecordTypes_RT_RECORD_DRIVING {
            get {
                return ResourceManager.GetString("RecordTypes_RT_RECORD_DRIVING", resourceCulture);
            }
        }
        
        internal static string RecordTypes_RT_ZERO {
            get {
                return ResourceManager.GetString("RecordTypes_RT_ZERO", resourceCulture);
            }
        }
        
        internal static string RecordTypes_TEMPER1234 {
            get {
                return ResourceManager.GetString("RecordTypes_TEMPER1234", resourceCulture);
            }
        }
        
        internal static string RecordTypes_TEMPER5678 {
            get {
                return ResourceManager.GetString("RecordTypes_TEMPER5678", resourceCulture);
            }
        }
        
        internal static string RecordTypes_TIME485 {
            get {
                return ResourceManager.GetString("RecordTypes_TIME485", resourceCulture);
            }
        }
        
        internal static string RecordTypes_VES_485 {
            get {
                return ResourceManager.GetString("RecordTypes_VES_485", resourceCulture);
            }
        }
        
        internal static string RecordTypes_ZAPRAV485 {
            get {
                return ResourceManager.GetString("RecordTypes_ZAPRAV485", resourceCulture);
            }
        }
        
        internal static string RlfStatus_FrequentBlink {
            get {
                return ResourceManager.GetString("RlfStatus_FrequentBlink", resourceCulture);
            }
        }
        
        internal static string RlfStatus_NoDataOrNoBlink {
            get {
                return ResourceManager.GetString("RlfStatus_NoDataOrNoBlink", resourceCulture);
            }
        }
        
        internal static string RlfStatus_RareBlink {
            get {
                return ResourceManager.GetString("RlfStatus_RareBlink", resourceCulture);
            }
        }
        
        internal static string RSLstatus_Off {
            get {
                return ResourceManager.GetString("RSLstatus_Off", resourceCulture);
            }
        }
        
        internal static string RSLstatus_On {
            get {
                return ResourceManager.GetString("RSLstatus_On", resourceCulture);
            }
        }
        
        internal static string ScriptStatus_SCRIPT_ERR_ASSERT {
            get {
                return ResourceManager.GetString("ScriptStatus_SCRIPT_ERR_ASSERT", resourceCulture);
            }
        }
        
        internal static string ScriptStatus_SCRIPT_ERR_BOUNDS {
            get {
                return ResourceManager.GetString("ScriptStatus_SCRIPT_ERR_BOUNDS", resourceCulture);
            }
        }
        
        internal static string ScriptStatus_SCRIPT_ERR_CALLBACK {
            get {
                return ResourceManager.GetString("ScriptStatus_SCRIPT_ERR_CALLBACK", resourceCulture);
            }
        }
        
        internal static string ScriptStatus_SCRIPT_ERR_DEBUG {
            get {
                return ResourceManager.GetString("ScriptStatus_SCRIPT_ERR_DEBUG", resourceCulture);
            }
        }
        
        internal static string ScriptStatus_SCRIPT_ERR_DIVIDE {
            get {
                return ResourceManager.GetString("ScriptStatus_SCRIPT_ERR_DIVIDE", resourceCulture);
            }
        }
        
        internal static string ScriptStatus_SCRIPT_ERR_DOMAIN {
            get {
                return ResourceManager.GetString("ScriptStatus_SCRIPT_ERR_DOMAIN", resourceCulture);
            }
        }
        
        internal static string ScriptStatus_SCRIPT_ERR_EXIT {
            get {
                return ResourceManager.GetString("ScriptStatus_SCRIPT_ERR_EXIT", resourceCulture);
            }
        }
        
        internal static string ScriptStatus_SCRIPT_ERR_FORMAT {
            get {
                return ResourceManager.GetString("ScriptStatus_SCRIPT_ERR_FORMAT", resourceCulture);
            }
        }
        
        internal static string ScriptStatus_SCRIPT_ERR_GENERAL {
            get {
                return ResourceManager.GetString("ScriptStatus_SCRIPT_ERR_GENERAL", resourceCulture);
            }
        }
        
        internal static string ScriptStatus_SCRIPT_ERR_HEAPLOW {
            get {
                return ResourceManager.GetString("ScriptStatus_SCRIPT_ERR_HEAPLOW", resourceCulture);
            }
        }
        
        internal static string ScriptStatus_SCRIPT_ERR_INDEX {
            get {
                return ResourceManager.GetString("ScriptStatus_SCRIPT_ERR_INDEX", resourceCulture);
            }
        }
        
        internal static string ScriptStatus_SCRIPT_ERR_INIT {
            get {
                return ResourceManager.GetString("ScriptStatus_SCRIPT_ERR_INIT", resourceCulture);
            }
        }
        
        internal static string ScriptStatus_SCRIPT_ERR_INIT_JIT {
            get {
                return ResourceManager.GetString("ScriptStatus_SCRIPT_ERR_INIT_JIT", resourceCulture);
            }
        }
        
        internal static string ScriptStatus_SCRIPT_ERR_INVINSTR {
            get {
                return ResourceManager.GetString("ScriptStatus_SCRIPT_ERR_INVINSTR", resourceCulture);
            }
        }
        
        internal static string ScriptStatus_SCRIPT_ERR_INVSTATE {
            get {
                return ResourceManager.GetString("ScriptStatus_SCRIPT_ERR_INVSTATE", resourceCulture);
            }
        }
        
        internal static string ScriptStatus_SCRIPT_ERR_MEMACCESS {
            get {
                return ResourceManager.GetString("ScriptStatus_SCRIPT_ERR_MEMACCESS", resourceCulture);
            }
        }
        
        internal static string ScriptStatus_SCRIPT_ERR_MEMORY {
            get {
                return ResourceManager.GetString("ScriptStatus_SCRIPT_ERR_MEMORY", resourceCulture);
            }
        }
        
        internal static string ScriptStatus_SCRIPT_ERR_NATIVE {
            get {
                return ResourceManager.GetString("ScriptStatus_SCRIPT_ERR_NATIVE", resourceCulture);
            }
        }
        
        internal static string ScriptStatus_SCRIPT_ERR_NONE {
            get {
                return ResourceManager.GetString("ScriptStatus_SCRIPT_ERR_NONE", resourceCulture);
            }
        }
        
        internal static string ScriptStatus_SCRIPT_ERR_NOTFOUND {
            get {
                return ResourceManager.GetString("ScriptStatus_SCRIPT_ERR_NOTFOUND", resourceCulture);
            }
        }
        
        internal static string ScriptStatus_SCRIPT_ERR_OVERLAY {
            get {
                return ResourceManager.GetString("ScriptStatus_SCRIPT_ERR_OVERLAY", resourceCulture);
            }
        }
        
        internal static string ScriptStatus_SCRIPT_ERR_PARAMS {
            get {
                return ResourceManager.GetString("ScriptStatus_SCRIPT_ERR_PARAMS", resourceCulture);
            }
        }
        
        internal static string ScriptStatus_SCRIPT_ERR_SLEEP {
            get {
                return ResourceManager.GetString("ScriptStatus_SCRIPT_ERR_SLEEP", resourceCulture);
            }
        }
        
        internal static string ScriptStatus_SCRIPT_ERR_STACKERR {
            get {
                return ResourceManager.GetString("ScriptStatus_SCRIPT_ERR_STACKERR", resourceCulture);
            }
        }
        
        internal static string ScriptStatus_SCRIPT_ERR_STACKLOW {
            get {
                return ResourceManager.GetString("ScriptStatus_SCRIPT_ERR_STACKLOW", resourceCulture);
            }
        }
        
        internal static string ScriptStatus_SCRIPT_ERR_USERDATA {
            get {
                return ResourceManager.GetString("ScriptStatus_SCRIPT_ERR_USERDATA", resourceCulture);
            }
        }
        
        internal static string ScriptStatus_SCRIPT_ERR_VERSION {
            get {
                return ResourceManager.GetString("ScriptStatus_SCRIPT_ERR_VERSION", resourceCulture);
            }
        }
        
        internal static string ServerChannel_chanel_1 {
            get {
                return ResourceManager.GetString("ServerChannel_chanel_1", resourceCulture);
            }
        }
        
        internal static string ServerChannel_channel_0 {
            get {
                return ResourceManager.GetString("ServerChannel_channel_0", resourceCulture);
            }
        }
        
        internal static string Servers_Server1 {
            get {
                return ResourceManager.GetString("Servers_Server1", resourceCulture);
            }
        }
        
        internal static string Servers_Server2 {
            get {
                return ResourceManager.GetString("Servers_Server2", resourceCulture);
            }
        }
        
        internal static string Servers_Server3 {
            get {
                return ResourceManager.GetString("Servers_Server3", resourceCulture);
            }
        }
        
        internal static string SoundModes_DangerZone {
            get {
                return ResourceManager.GetString("SoundModes_DangerZone", resourceCulture);
            }
        }
        
        internal static string SoundModes_Standart {
            get {
                return ResourceManager.GetString("SoundModes_Standart", resourceCulture);
            }
        }
        
        internal static string SrvTransport_AGPP {
            get {
                return ResourceManager.GetString("SrvTransport_AGPP", resourceCulture);
            }
        }
        
        internal static string SrvTransport_AGPP_Hint {
            get {
                return ResourceManager.GetString("SrvTransport_AGPP_Hint", resourceCulture);
            }
        }
        
        internal static string SrvTransport_AGTP {
            get {
                return ResourceManager.GetString("SrvTransport_AGTP", resourceCulture);
            }
        }
        
        internal static string SrvTransport_AGTP_Hint {
            get {
                return ResourceManager.GetString("SrvTransport_AGTP_Hint", resourceCulture);
            }
        }
        
        internal static string SrvTransport_EGTS {
            get {
                return ResourceManager.GetString("SrvTransport_EGTS", resourceCulture);
            }
        }
        
        internal static string SrvTransport_EGTS_Hint {
            get {
                return ResourceManager.GetString("SrvTransport_EGTS_Hint", resourceCulture);
            }
        }
        
        internal static string SrvTransport_JALVONOR {
            get {
                return ResourceManager.GetString("SrvTransport_JALVONOR", resourceCulture);
            }
        }
        
        internal static string SrvTransport_JALVONOR_Hint {
            get {
                return ResourceManager.GetString("SrvTransport_JALVONOR_Hint", resourceCulture);
            }
        }
        
        internal static string SrvTransport_STP_MINSTRANS_OLD {
            get {
                return ResourceManager.GetString("SrvTransport_STP_MINSTRANS_OLD", resourceCulture);
            }
        }
        
        internal static string SrvTransport_STP_MINSTRANS_OLD_Hint {
            get {
                return ResourceManager.GetString("SrvTransport_STP_MINSTRANS_OLD_Hint", resourceCulture);
            }
        }
        
        internal static string SrvTransport_STP_WIALON_IPS_2_1 {
            get {
                return ResourceManager.GetString("SrvTransport_STP_WIALON_IPS_2_1", resourceCulture);
            }
        }
        
        internal static string SrvTransport_STP_WIALON_IPS_2_1_Hint {
            get {
                return ResourceManager.GetString("SrvTransport_STP_WIALON_IPS_2_1_Hint", resourceCulture);
            }
        }
        
        internal static string SrvTransport_TK_MONITOTING {
            get {
                return ResourceManager.GetString("SrvTransport_TK_MONITOTING", resourceCulture);
            }
        }
        
        internal static string SrvTransport_TK_MONITOTING_Hint {
            get {
                return ResourceManager.GetString("SrvTransport_TK_MONITOTING_Hint", resourceCulture);
            }
        }
        
        internal static string TachoMode_TM_OFF {
            get {
                return ResourceManager.GetString("TachoMode_TM_OFF", resourceCulture);
            }
        }
        
        internal static string TachoMode_TM_SHTRIH_CAN_1 {
            get {
                return ResourceManager.GetString("TachoMode_TM_SHTRIH_CAN_1", resourceCulture);
            }
        }
        
        internal static string TachoMode_TM_SHTRIH_CAN_2 {
            get {
                return ResourceManager.GetString("TachoMode_TM_SHTRIH_CAN_2", resourceCulture);
            }
        }
        
        internal static string TachoMode_TM_SHTRIH_RS485_1 {
            get {
                return ResourceManager.GetString("TachoMode_TM_SHTRIH_RS485_1", resourceCulture);
            }
        }
        
        internal static string TachoMode_TM_SHTRIH_RS485_2 {
            get {
                return ResourceManager.GetString("TachoMode_TM_SHTRIH_RS485_2", resourceCulture);
            }
        }
        
        internal static string TachoMode_TM_VDO_RS232_1 {
            get {
                return ResourceManager.GetString("TachoMode_TM_VDO_RS232_1", resourceCulture);
            }
        }
        
        internal static string TkAirSecureState_TASS_485 {
            get {
                return ResourceManager.GetString("TkAirSecureState_TASS_485", resourceCulture);
            }
        }
        
        internal static string TkAirSecureState_TK_AIR_OPEN {
            get {
                return ResourceManager.GetString("TkAirSecureState_TK_AIR_OPEN", resourceCulture);
            }
        }
        
        internal static string TkAirSecureState_TK_AIR_SECURE {
            get {
                return ResourceManager.GetString("TkAirSecureState_TK_AIR_SECURE", resourceCulture);
            }
        }
        
        internal static string TkAirSecureState_TK_AIR_SEQ_INVALID_VALUE {
            get {
                return ResourceManager.GetString("TkAirSecureState_TK_AIR_SEQ_INVALID_VALUE", resourceCulture);
            }
        }
        
        internal static string TkAirSecureState_TK_AIR_UNSEQURE_ERROR {
            get {
                return ResourceManager.GetString("TkAirSecureState_TK_AIR_UNSEQURE_ERROR", resourceCulture);
            }
        }
        
        internal static string TypeAutoUpdate_BETA {
            get {
                return ResourceManager.GetString("TypeAutoUpdate_BETA", resourceCulture);
            }
        }
        
        internal static string TypeAutoUpdate_OFF {
            get {
                return ResourceManager.GetString("TypeAutoUpdate_OFF", resourceCulture);
            }
        }
        
        internal static string TypeAutoUpdate_STABLE {
            get {
                return ResourceManager.GetString("TypeAutoUpdate_STABLE", resourceCulture);
            }
        }
        
        internal static string TypeConfApplication_BETA {
            get {
                return ResourceManager.GetString("TypeConfApplication_BETA", resourceCulture);
            }
        }
        
        internal static string TypeConfApplication_STABLE {
            get {
                return ResourceManager.GetString("TypeConfApplication_STABLE", resourceCulture);
            }
        }
        
        internal static string TypeHours_timer1 {
            get {
                return ResourceManager.GetString("TypeHours_timer1", resourceCulture);
            }
        }
        
        internal static string TypeHours_timer1024 {
            get {
                return ResourceManager.GetString("TypeHours_timer1024", resourceCulture);
            }
        }
        
        internal static string TypeHours_timer1048576 {
            get {
                return ResourceManager.GetString("TypeHours_timer1048576", resourceCulture);
            }
        }
        
        internal static string TypeHours_timer128 {
            get {
                return ResourceManager.GetString("TypeHours_timer128", resourceCulture);
            }
        }
        
        internal static string TypeHours_timer131072 {
            get {
                return ResourceManager.GetString("TypeHours_timer131072", resourceCulture);
            }
        }
        
        internal static string TypeHours_timer16 {
            get {
                return ResourceManager.GetString("TypeHours_timer16", resourceCulture);
            }
        }
        
        internal static string TypeHours_timer16384 {
            get {
                return ResourceManager.GetString("TypeHours_timer16384", resourceCulture);
            }
        }
        
        internal static string TypeHours_timer2 {
            get {
                return ResourceManager.GetString("TypeHours_timer2", resourceCulture);
            }
        }
        
        internal static string TypeHours_timer2048 {
            get {
                return ResourceManager.GetString("TypeHours_timer2048", resourceCulture);
            }
        }
        
        internal static string TypeHours_timer2097152 {
            get {
                return ResourceManager.GetString("TypeHours_timer2097152", resourceCulture);
            }
        }
        
        internal static string TypeHours_timer256 {
            get {
                return ResourceManager.GetString("TypeHours_timer256", resourceCulture);
            }
        }
        
        internal static string TypeHours_timer262144 {
            get {
                return ResourceManager.GetString("TypeHours_timer262144", resourceCulture);
            }
        }
        
        internal static string TypeHours_timer32 {
            get {
                return ResourceManager.GetString("TypeHours_timer32", resourceCulture);
            }
        }
        
        internal static string TypeHours_timer32768 {
            get {
                return ResourceManager.GetString("TypeHours_timer32768", resourceCulture);
            }
        }
        
        internal static string TypeHours_timer4 {
            get {
                return ResourceManager.GetString("TypeHours_timer4", resourceCulture);
            }
        }
        
        internal static string TypeHours_timer4096 {
            get {
                return ResourceManager.GetString("TypeHours_timer4096", resourceCulture);
            }
        }
        
        internal static string TypeHours_timer4194304 {
            get {
                return ResourceManager.GetString("TypeHours_timer4194304", resourceCulture);
            }
        }
        
        internal static string TypeHours_timer512 {
            get {
                return ResourceManager.GetString("TypeHours_timer512", resourceCulture);
            }
        }
        
        internal static string TypeHours_timer524288 {
            get {
                return ResourceManager.GetString("TypeHours_timer524288", resourceCulture);
            }
        }
        
        internal static string TypeHours_timer64 {
            get {
                return ResourceManager.GetString("TypeHours_timer64", resourceCulture);
            }
        }
        
        internal static string TypeHours_timer65536 {
            get {
                return ResourceManager.GetString("TypeHours_timer65536", resourceCulture);
            }
        }
        
        internal static string TypeHours_timer8 {
            get {
                return ResourceManager.GetString("TypeHours_timer8", resourceCulture);
            }
        }
        
        internal static string TypeHours_timer8192 {
            get {
                return ResourceManager.GetString("TypeHours_timer8192", resourceCulture);
            }
        }
        
        internal static string TypeHours_timer8388608 {
            get {
                return ResourceManager.GetString("TypeHours_timer8388608", resourceCulture);
            }
        }
        
        internal static string TypeMonth_timer1 {
            get {
                return ResourceManager.GetString("TypeMonth_timer1", resourceCulture);
            }
        }
        
        internal static string TypeMonth_timer1024 {
            get {
                return ResourceManager.GetString("TypeMonth_timer1024", resourceCulture);
            }
        }
        
        internal static string TypeMonth_timer128 {
            get {
                return ResourceManager.GetString("TypeMonth_timer128", resourceCulture);
            }
        }
        
        internal static string TypeMonth_timer16 {
            get {
                return ResourceManager.GetString("TypeMonth_timer16", resourceCulture);
            }
        }
        
        internal static string TypeMonth_timer2 {
            get {
                return ResourceManager.GetString("TypeMonth_timer2", resourceCulture);
            }
        }
        
        internal static string TypeMonth_timer2048 {
            get {
                return ResourceManager.GetString("TypeMonth_timer2048", resourceCulture);
            }
        }
        
        internal static string TypeMonth_timer256 {
            get {
                return ResourceManager.GetString("TypeMonth_timer256", resourceCulture);
            }
        }
        
        internal static string TypeMonth_timer32 {
            get {
                return ResourceManager.GetString("TypeMonth_timer32", resourceCulture);
            }
        }
        
        internal static string TypeMonth_timer4 {
            get {
                return ResourceManager.GetString("TypeMonth_timer4", resourceCulture);
            }
        }
        
        internal static string TypeMonth_timer512 {
            get {
                return ResourceManager.GetString("TypeMonth_timer512", resourceCulture);
            }
        }
        
        internal static string TypeMonth_timer64 {
            get {
                return ResourceManager.GetString("TypeMonth_timer64", resourceCulture);
            }
        }
        
        internal static string TypeMonth_timer8 {
            get {
                return ResourceManager.GetString("TypeMonth_timer8", resourceCulture);
            }
        }
        
        internal static string TypeOutput_OUTPUT_TYPE_1 {
            get {
                return ResourceManager.GetString("TypeOutput_OUTPUT_TYPE_1", resourceCulture);
            }
        }
        
        internal static string TypeOutput_OUTPUT_TYPE_2 {
            get {
                return ResourceManager.GetString("TypeOutput_OUTPUT_TYPE_2", resourceCulture);
            }
        }
        
        internal static string TypeOutput_OUTPUT_TYPE_3 {
            get {
                return ResourceManager.GetString("TypeOutput_OUTPUT_TYPE_3", resourceCulture);
            }
        }
        
        internal static string TypeWeekDay_timer1 {
            get {
                return ResourceManager.GetString("TypeWeekDay_timer1", resourceCulture);
            }
        }
        
        internal static string TypeWeekDay_timer16 {
            get {
                return ResourceManager.GetString("TypeWeekDay_timer16", resourceCulture);
            }
        }
        
        internal static string TypeWeekDay_timer2 {
            get {
                return ResourceManager.GetString("TypeWeekDay_timer2", resourceCulture);
            }
        }
        
        internal static string TypeWeekDay_timer32 {
            get {
                return ResourceManager.GetString("TypeWeekDay_timer32", resourceCulture);
            }
        }
        
        internal static string TypeWeekDay_timer4 {
            get {
                return ResourceManager.GetString("TypeWeekDay_timer4", resourceCulture);
            }
        }
        
        internal static string TypeWeekDay_timer64 {
            get {
                return ResourceManager.GetString("TypeWeekDay_timer64", resourceCulture);
            }
        }
        
        internal static string TypeWeekDay_timer8 {
            get {
                return ResourceManager.GetString("TypeWeekDay_timer8", resourceCulture);
            }
        }
        
        internal static string UniversalInputPullMode_UI_PULL_DOWN {
            get {
                return ResourceManager.GetString("UniversalInputPullMode_UI_PULL_DOWN", resourceCulture);
            }
        }
        
        internal static string UniversalInputPullMode_UI_PULL_UP {
            get {
                return ResourceManager.GetString("UniversalInputPullMode_UI_PULL_UP", resourceCulture);
            }
        }
        
        internal static string UpdateAppSystem_CheckAndApplyUpdates_NullUpdate_DialogMessage {
            get {
                return ResourceManager.GetString("UpdateAppSystem_CheckAndApplyUpdates_NullUpdate_DialogMessage", resourceCulture);
            }
        }
        
        internal static string UpdateAppSystem_CheckAndApplyUpdates_NullUpdate_DialogTitle {
            get {
                return ResourceManager.GetString("UpdateAppSystem_CheckAndApplyUpdates_NullUpdate_DialogTitle", resourceCulture);
            }
        }
        
        internal static string UpdatesType_ALFA_FW {
            get {
                return ResourceManager.GetString("UpdatesType_ALFA_FW", resourceCulture);
            }
        }
        
        internal static string UpdatesType_BETA_FW {
            get {
                return ResourceManager.GetString("UpdatesType_BETA_FW", resourceCulture);
            }
        }
        
        internal static string UpdatesType_STABLE_FW {
            get {
                return ResourceManager.GetString("UpdatesType_STABLE_FW", resourceCulture);
            }
        }
        
        internal static string UserControlASN_cmdRestartFinished_ErrorMessage {
            get {
                return ResourceManager.GetString("UserControlASN_cmdRestartFinished_ErrorMessage", resourceCulture);
            }
        }
        
        internal static string UserControlGSM_cmdRestartFinished_Exception {
            get {
                return ResourceManager.GetString("UserControlGSM_cmdRestartFinished_Exception", resourceCulture);
            }
        }
        
        internal static string UwbChannelType_UWB_CHANNEL_1 {
            get {
                return ResourceManager.GetString("UwbChannelType_UWB_CHANNEL_1", resourceCulture);
            }
        }
        
        internal static string UwbChannelType_UWB_CHANNEL_2 {
            get {
                return ResourceManager.GetString("UwbChannelType_UWB_CHANNEL_2", resourceCulture);
            }
        }
        
        internal static string UwbChannelType_UWB_CHANNEL_3 {
            get {
                return ResourceManager.GetString("UwbChannelType_UWB_CHANNEL_3", resourceCulture);
            }
        }
        
        internal static string UwbChannelType_UWB_CHANNEL_4 {
            get {
                return ResourceManager.GetString("UwbChannelType_UWB_CHANNEL_4", resourceCulture);
            }
        }
        
        internal static string UwbChannelType_UWB_CHANNEL_5 {
            get {
                return ResourceManager.GetString("UwbChannelType_UWB_CHANNEL_5", resourceCulture);
            }
        }
        
        internal static string UwbChannelType_UWB_CHANNEL_6 {
            get {
                return ResourceManager.GetString("UwbChannelType_UWB_CHANNEL_6", resourceCulture);
            }
        }
        
        internal static string UwbSaveTagGroup_TAG_GROUP_HUMAN {
            get {
                return ResourceManager.GetString("UwbSaveTagGroup_TAG_GROUP_HUMAN", resourceCulture);
            }
        }
        
        internal static string UwbTagGroup_TAG_GROUP_AGROMACHINERY {
            get {
                return ResourceManager.GetString("UwbTagGroup_TAG_GROUP_AGROMACHINERY", resourceCulture);
            }
        }
        
        internal static string UwbTagGroup_TAG_GROUP_HUMAN {
            get {
                return ResourceManager.GetString("UwbTagGroup_TAG_GROUP_HUMAN", resourceCulture);
            }
        }
        
        internal static string UwbTagGroup_TAG_GROUP_QUARYMACHINERY {
            get {
                return ResourceManager.GetString("UwbTagGroup_TAG_GROUP_QUARYMACHINERY", resourceCulture);
            }
        }
        
        internal static string UwbTxPowerType_UWB_TX_POWER_0 {
            get {
                return ResourceManager.GetString("UwbTxPowerType_UWB_TX_POWER_0", resourceCulture);
            }
        }
        
        internal static string UwbTxPowerType_UWB_TX_POWER_10_5 {
            get {
                return ResourceManager.GetString("UwbTxPowerType_UWB_TX_POWER_10_5", resourceCulture);
            }
        }
        
        internal static string UwbTxPowerType_UWB_TX_POWER_14 {
            get {
                return ResourceManager.GetString("UwbTxPowerType_UWB_TX_POWER_14", resourceCulture);
            }
        }
        
        internal static string UwbTxPowerType_UWB_TX_POWER_17 {
            get {
                return ResourceManager.GetString("UwbTxPowerType_UWB_TX_POWER_17", resourceCulture);
            }
        }
        
        internal static string UwbTxPowerType_UWB_TX_POWER_20_5 {
            get {
                return ResourceManager.GetString("UwbTxPowerType_UWB_TX_POWER_20_5", resourceCulture);
            }
        }
        
        internal static string UwbTxPowerType_UWB_TX_POWER_24 {
            get {
                return ResourceManager.GetString("UwbTxPowerType_UWB_TX_POWER_24", resourceCulture);
            }
        }
        
        internal static string UwbTxPowerType_UWB_TX_POWER_27_5 {
            get {
                return ResourceManager.GetString("UwbTxPowerType_UWB_TX_POWER_27_5", resourceCulture);
            }
        }
        
        internal static string UwbTxPowerType_UWB_TX_POWER_30_5 {
            get {
                return ResourceManager.GetString("UwbTxPowerType_UWB_TX_POWER_30_5", resourceCulture);
            }
        }
        
        internal static string UwbTxPowerType_UWB_TX_POWER_3_5 {
            get {
                return ResourceManager.GetString("UwbTxPowerType_UWB_TX_POWER_3_5", resourceCulture);
            }
        }
        
        internal static string UwbTxPowerType_UWB_TX_POWER_7 {
            get {
                return ResourceManager.GetString("UwbTxPowerType_UWB_TX_POWER_7", resourceCulture);
            }
        }
        
        internal static string VechTypeMotion_Cargo {
            get {
                return ResourceManager.GetString("VechTypeMotion_Cargo", resourceCulture);
            }
        }
        
        internal static string VechTypeMotion_Custom {
            get {
                return ResourceManager.GetString("VechTypeMotion_Custom", resourceCulture);
            }
        }
        
        internal static string VechTypeMotion_Ligth {
            get {
                return ResourceManager.GetString("VechTypeMotion_Ligth", resourceCulture);
            }
        }
        
        internal static string VechTypeMotion_Special {
            get {
                return ResourceManager.GetString("VechTypeMotion_Special", resourceCulture);
            }
        }
        
        internal static string WIFIStages_STAGE_WIFI_ANSWER_RECEIVED {
            get {
                return ResourceManager.GetString("WIFIStages_STAGE_WIFI_ANSWER_RECEIVED", resourceCulture);
            }
        }
        
        internal static string WIFIStages_STAGE_WIFI_CONFIG_ENTERED {
            get {
                return ResourceManager.GetString("WIFIStages_STAGE_WIFI_CONFIG_ENTERED", resourceCulture);
            }
        }
        
        internal static string WIFIStages_STAGE_WIFI_CONFIG_STARTED {
            get {
                return ResourceManager.GetString("WIFIStages_STAGE_WIFI_CONFIG_STARTED", resourceCulture);
            }
        }
        
        internal static string WIFIStages_STAGE_WIFI_NET_ON {
            get {
                return ResourceManager.GetString("WIFIStages_STAGE_WIFI_NET_ON", resourceCulture);
            }
        }
        
        internal static string WIFIStages_STAGE_WIFI_NET_PRESENT {
            get {
                return ResourceManager.GetString("WIFIStages_STAGE_WIFI_NET_PRESENT", resourceCulture);
            }
        }
        
        internal static string WIFIStages_STAGE_WIFI_NET_SEARCHING {
            get {
                return ResourceManager.GetString("WIFIStages_STAGE_WIFI_NET_SEARCHING", resourceCulture);
            }
        }
        
        internal static string WIFIStages_STAGE_WIFI_OFF {
            get {
                return ResourceManager.GetString("WIFIStages_STAGE_WIFI_OFF", resourceCulture);
            }
        }
        
        internal static string WIFIStages_STAGE_WIFI_ON {
            get {
                return ResourceManager.GetString("WIFIStages_STAGE_WIFI_ON", resourceCulture);
            }
        }
        
        internal static string WIFIStages_STAGE_WIFI_SERVER_CONNECTED {
            get {
                return ResourceManager.GetString("WIFIStages_STAGE_WIFI_SERVER_CONNECTED", resourceCulture);
            }
        }
        
        internal static string WIFIStages_STAGE_WIFI_SERVER_SENT {
            get {
                return ResourceManager.GetString("WIFIStages_STAGE_WIFI_SERVER_SENT", resourceCulture);
            }
        }
        
        internal static string WIFIStages_STAGE_WIFI_WORKING {
            get {
                return ResourceManager.GetString("WIFIStages_STAGE_WIFI_WORKING", resourceCulture);
            }
        }
    }
}
