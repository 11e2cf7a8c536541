namespace GSMConf {
    /// <summary>
    ///   Класс ресурса со строгой типизацией для поиска локализованных строк и пр.
    /// </summary>
    // Этот класс создан автоматически с помощью StronglyTypedResourceBuilder
    // с помощью такого средства, как ResGen или Visual Studio.
    // Чтобы добавить или удалить член, измените файл .ResX и снова запустите ResGen
    // с параметром /str или перестройте свой проект VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal partial class ResourceTextUI {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ResourceTextUI() {
        }
        
        /// <summary>
        ///   Возврат кэшированного экземпляра ResourceManager, используемого этим классом.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("GSMConf.ResourceTextUI", typeof(ResourceTextUI).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Переопределяет свойство CurrentUICulture текущего потока для всех
        ///   обращений к ресурсу с помощью этого класса ресурса со строгой типизацией.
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
        
        internal static string AGDataParser_GetShiftFromPacket_ExceptionSendFile {
            get {
                return ResourceManager.GetString("AGDataParser_GetShiftFromPacket_ExceptionSendFile", resourceCulture);
            }
        }
        
        internal static string Agst1WireTempSettings_BeforeWriteConfig_PeriodTempWrOutOfRange {
            get {
                return ResourceManager.GetString("Agst1WireTempSettings_BeforeWriteConfig_PeriodTempWrOutOfRange", resourceCulture);
            }
        }
        
        internal static string Agst1WireTempSettings_rieFindTempBtn_ButtonClick_CommandEmpty {
            get {
                return ResourceManager.GetString("Agst1WireTempSettings_rieFindTempBtn_ButtonClick_CommandEmpty", resourceCulture);
            }
        }
        
        internal static string Agst1WireTempSettings_rieFindTempBtn_ButtonClick_CommandNotOk {
            get {
                return ResourceManager.GetString("Agst1WireTempSettings_rieFindTempBtn_ButtonClick_CommandNotOk", resourceCulture);
            }
        }
        
        internal static string Agst1WireTempSettings_Tab {
            get {
                return ResourceManager.GetString("Agst1WireTempSettings_Tab", resourceCulture);
            }
        }
        
        internal static string AgstAdaptationASN_Tab {
            get {
                return ResourceManager.GetString("AgstAdaptationASN_Tab", resourceCulture);
            }
        }
        
        internal static string AgstAdaptiveDiscreteEditor_TitleThreshold {
            get {
                return ResourceManager.GetString("AgstAdaptiveDiscreteEditor_TitleThreshold", resourceCulture);
            }
        }
        
        internal static string AgstAdaptiveDiscreteEditor_TitleValueMask {
            get {
                return ResourceManager.GetString("AgstAdaptiveDiscreteEditor_TitleValueMask", resourceCulture);
            }
        }
        
        internal static string AgstAdaptiveDiscreteEditor_TooltipThreshold {
            get {
                return ResourceManager.GetString("AgstAdaptiveDiscreteEditor_TooltipThreshold", resourceCulture);
            }
        }
        
        internal static string AgstAdaptiveDiscreteEditor_TooltipValueMask {
            get {
                return ResourceManager.GetString("AgstAdaptiveDiscreteEditor_TooltipValueMask", resourceCulture);
            }
        }
        
        internal static string AgstAdaptiveLevelsEditor_TitleDownLevel {
            get {
                return ResourceManager.GetString("AgstAdaptiveLevelsEditor_TitleDownLevel", resourceCulture);
            }
        }
        
        internal static string AgstAdaptiveLevelsEditor_TitleThreshold {
            get {
                return ResourceManager.GetString("AgstAdaptiveLevelsEditor_TitleThreshold", resourceCulture);
            }
        }
        
        internal static string AgstAdaptiveLevelsEditor_TitleUpLevel {
            get {
                return ResourceManager.GetString("AgstAdaptiveLevelsEditor_TitleUpLevel", resourceCulture);
            }
        }
        
        internal static string AgstAdaptiveLevelsEditor_TooltipDownLevel {
            get {
                return ResourceManager.GetString("AgstAdaptiveLevelsEditor_TooltipDownLevel", resourceCulture);
            }
        }
        
        internal static string AgstAdaptiveLevelsEditor_TooltipThreshold {
            get {
                return ResourceManager.GetString("AgstAdaptiveLevelsEditor_TooltipThreshold", resourceCulture);
            }
        }
        
        internal static string AgstAdaptiveLevelsEditor_TooltipUpLevel {
            get {
                return ResourceManager.GetString("AgstAdaptiveLevelsEditor_TooltipUpLevel", resourceCulture);
            }
        }
        
        internal static string AgstAdaptiveSettings_AnalogInput {
            get {
                return ResourceManager.GetString("AgstAdaptiveSettings_AnalogInput", resourceCulture);
            }
        }
        
        internal static string AgstAdaptiveSettings_CanArbitrary {
            get {
                return ResourceManager.GetString("AgstAdaptiveSettings_CanArbitrary", resourceCulture);
            }
        }
        
        internal static string AgstAdaptiveSettings_caption {
            get {
                return ResourceManager.GetString("AgstAdaptiveSettings_caption", resourceCulture);
            }
        }
        
        internal static string AgstAdaptiveSettings_CheckParamsWarning {
            get {
                return ResourceManager.GetString("AgstAdaptiveSettings_CheckParamsWarning", resourceCulture);
            }
        }
        
        internal static string AgstAdaptiveSettings_CheckScriptParamsWarning {
            get {
                return ResourceManager.GetString("AgstAdaptiveSettings_CheckScriptParamsWarning", resourceCulture);
            }
        }
        
        internal static string AgstAdaptiveSettings_GetSupportedParamsError {
            get {
                return ResourceManager.GetString("AgstAdaptiveSettings_GetSupportedParamsError", resourceCulture);
            }
        }
        
        internal static string AgstAdaptiveSettings_MinThresholdError {
            get {
                return ResourceManager.GetString("AgstAdaptiveSettings_MinThresholdError", resourceCulture);
            }
        }
        
        internal static string AgstAdaptiveSettings_ModbusArbitrary {
            get {
                return ResourceManager.GetString("AgstAdaptiveSettings_ModbusArbitrary", resourceCulture);
            }
        }
        
        internal static string AgstAdaptiveSettings_ParameterFormat {
            get {
                return ResourceManager.GetString("AgstAdaptiveSettings_ParameterFormat", resourceCulture);
            }
        }
        
        internal static string AgstAdaptiveSettings_ParseGenericParamsWarning {
            get {
                return ResourceManager.GetString("AgstAdaptiveSettings_ParseGenericParamsWarning", resourceCulture);
            }
        }
        
        internal static string AgstAdaptiveSettings_PwmInput {
            get {
                return ResourceManager.GetString("AgstAdaptiveSettings_PwmInput", resourceCulture);
            }
        }
        
        internal static string AgstAdaptiveSettings_ScriptParam {
            get {
                return ResourceManager.GetString("AgstAdaptiveSettings_ScriptParam", resourceCulture);
            }
        }
        
        internal static string AgstAdaptiveSettings_SensorDUN {
            get {
                return ResourceManager.GetString("AgstAdaptiveSettings_SensorDUN", resourceCulture);
            }
        }
        
        internal static string AgstAdaptiveSettings_SensorDUT {
            get {
                return ResourceManager.GetString("AgstAdaptiveSettings_SensorDUT", resourceCulture);
            }
        }
        
        internal static string AgstAllControl_Tab {
            get {
                return ResourceManager.GetString("AgstAllControl_Tab", resourceCulture);
            }
        }
        
        internal static string AgstAnalogInputsSettings_luTePorog_Validating_AnInpLess100 {
            get {
                return ResourceManager.GetString("AgstAnalogInputsSettings_luTePorog_Validating_AnInpLess100", resourceCulture);
            }
        }
        
        internal static string AgstAnalogInputsSettings_luTePorog_Validating_More10000 {
            get {
                return ResourceManager.GetString("AgstAnalogInputsSettings_luTePorog_Validating_More10000", resourceCulture);
            }
        }
        
        internal static string AgstAnalogInputsSettings_Tab {
            get {
                return ResourceManager.GetString("AgstAnalogInputsSettings_Tab", resourceCulture);
            }
        }
        
        internal static string AgstBleScan_rieBtnSetConf_ButtonClick_TKAM_AIR_Add {
            get {
                return ResourceManager.GetString("AgstBleScan_rieBtnSetConf_ButtonClick_TKAM_AIR_Add", resourceCulture);
            }
        }
        
        internal static string AgstBleScan_rieBtnSetConf_ButtonClick_TKAMFull {
            get {
                return ResourceManager.GetString("AgstBleScan_rieBtnSetConf_ButtonClick_TKAMFull", resourceCulture);
            }
        }
        
        internal static string AgstBleScan_rieBtnSetConf_ButtonClick_TKLS_AIR_Add {
            get {
                return ResourceManager.GetString("AgstBleScan_rieBtnSetConf_ButtonClick_TKLS_AIR_Add", resourceCulture);
            }
        }
        
        internal static string AgstBleScan_rieBtnSetConf_ButtonClick_TKLSFull {
            get {
                return ResourceManager.GetString("AgstBleScan_rieBtnSetConf_ButtonClick_TKLSFull", resourceCulture);
            }
        }
        
        internal static string AgstBleScan_Tab {
            get {
                return ResourceManager.GetString("AgstBleScan_Tab", resourceCulture);
            }
        }
        
        internal static string AgstCameraSettings_AgstCameraSettings_Load_CamSetToolTip {
            get {
                return ResourceManager.GetString("AgstCameraSettings_AgstCameraSettings_Load_CamSetToolTip", resourceCulture);
            }
        }
        
        internal static string AgstCameraSettings_BeforeWriteConfig_EventParamSetDefualt {
            get {
                return ResourceManager.GetString("AgstCameraSettings_BeforeWriteConfig_EventParamSetDefualt", resourceCulture);
            }
        }
        
        internal static string AgstCameraSettings_BeforeWriteConfig_ParamSetDefualt {
            get {
                return ResourceManager.GetString("AgstCameraSettings_BeforeWriteConfig_ParamSetDefualt", resourceCulture);
            }
        }
        
        internal static string AgstCameraSettings_CAMERAEVENT_TextEvent {
            get {
                return ResourceManager.GetString("AgstCameraSettings_CAMERAEVENT_TextEvent", resourceCulture);
            }
        }
        
        internal static string AgstCameraSettings_ReadFileFromFullPath_Cancellation {
            get {
                return ResourceManager.GetString("AgstCameraSettings_ReadFileFromFullPath_Cancellation", resourceCulture);
            }
        }
        
        internal static string AgstCameraSettings_ReadFileFromFullPath_Exception {
            get {
                return ResourceManager.GetString("AgstCameraSettings_ReadFileFromFullPath_Exception", resourceCulture);
            }
        }
        
        internal static string AgstCameraSettings_ReadFileFromFullPath_FiledProcess {
            get {
                return ResourceManager.GetString("AgstCameraSettings_ReadFileFromFullPath_FiledProcess", resourceCulture);
            }
        }
        
        internal static string AgstCameraSettings_ReadFileFromFullPath_ProcessLenFile {
            get {
                return ResourceManager.GetString("AgstCameraSettings_ReadFileFromFullPath_ProcessLenFile", resourceCulture);
            }
        }
        
        internal static string AgstCameraSettings_ReadFileFromFullPath_ProcessMessage {
            get {
                return ResourceManager.GetString("AgstCameraSettings_ReadFileFromFullPath_ProcessMessage", resourceCulture);
            }
        }
        
        internal static string AgstCameraSettings_ReadFileFromFullPath_ProcessStop {
            get {
                return ResourceManager.GetString("AgstCameraSettings_ReadFileFromFullPath_ProcessStop", resourceCulture);
            }
        }
        
        internal static string AgstCameraSettings_ReadFileFromFullPath_ProgressSuccessfully {
            get {
                return ResourceManager.GetString("AgstCameraSettings_ReadFileFromFullPath_ProgressSuccessfully", resourceCulture);
            }
        }
        
        internal static string AgstCameraSettings_ReadFileFromFullPath_Start {
            get {
                return ResourceManager.GetString("AgstCameraSettings_ReadFileFromFullPath_Start", resourceCulture);
            }
        }
        
        internal static string AgstCameraSettings_rieCamSet_ButtonClick_CommandNotOk {
            get {
                return ResourceManager.GetString("AgstCameraSettings_rieCamSet_ButtonClick_CommandNotOk", resourceCulture);
            }
        }
        
        internal static string AgstCameraSettings_rieCamSet_ButtonClick_CommandOk {
            get {
                return ResourceManager.GetString("AgstCameraSettings_rieCamSet_ButtonClick_CommandOk", resourceCulture);
            }
        }
        
        internal static string AgstCameraSettings_riePhoto_ButtonClick_StartEvent {
            get {
                return ResourceManager.GetString("AgstCameraSettings_riePhoto_ButtonClick_StartEvent", resourceCulture);
            }
        }
        
        internal static string AgstCameraSettings_Tab {
            get {
                return ResourceManager.GetString("AgstCameraSettings_Tab", resourceCulture);
            }
        }
        
        internal static string AgstCanDB_AgstCanDB_Tab {
            get {
                return ResourceManager.GetString("AgstCanDB_AgstCanDB_Tab", resourceCulture);
            }
        }
        
        internal static string AgstCanDB_ConvertLueForLookUp_FormatToolTip {
            get {
                return ResourceManager.GetString("AgstCanDB_ConvertLueForLookUp_FormatToolTip", resourceCulture);
            }
        }
        
        internal static string AgstCanDiscrSettings_AgstCanDiscrSettings_Tooltip {
            get {
                return ResourceManager.GetString("AgstCanDiscrSettings_AgstCanDiscrSettings_Tooltip", resourceCulture);
            }
        }
        
        internal static string AgstCanDiscrSettings_BeforeWriteConfig_FixInformation {
            get {
                return ResourceManager.GetString("AgstCanDiscrSettings_BeforeWriteConfig_FixInformation", resourceCulture);
            }
        }
        
        internal static string AgstCanDiscrSettings_rieButtonIdKey_ButtonClick_CanTitleForm {
            get {
                return ResourceManager.GetString("AgstCanDiscrSettings_rieButtonIdKey_ButtonClick_CanTitleForm", resourceCulture);
            }
        }
        
        internal static string AgstCanDiscrSettings_rieButtonParamParser_ButtonClick_PropertyTitleForm {
            get {
                return ResourceManager.GetString("AgstCanDiscrSettings_rieButtonParamParser_ButtonClick_PropertyTitleForm", resourceCulture);
            }
        }
        
        internal static string AgstCanDiscrSettings_SetJ1939_Click_SupportParameter {
            get {
                return ResourceManager.GetString("AgstCanDiscrSettings_SetJ1939_Click_SupportParameter", resourceCulture);
            }
        }
        
        internal static string AgstCanDiscrSettings_Tab {
            get {
                return ResourceManager.GetString("AgstCanDiscrSettings_Tab", resourceCulture);
            }
        }
        
        internal static string AgstCanDiscrSettings_TypeCan1 {
            get {
                return ResourceManager.GetString("AgstCanDiscrSettings_TypeCan1", resourceCulture);
            }
        }
        
        internal static string AgstCanDiscrSettings_TypeCan2 {
            get {
                return ResourceManager.GetString("AgstCanDiscrSettings_TypeCan2", resourceCulture);
            }
        }
        
        internal static string AgstCanDiscrSettings_TypeCan3 {
            get {
                return ResourceManager.GetString("AgstCanDiscrSettings_TypeCan3", resourceCulture);
            }
        }
        
        internal static string AgstCanDiscrSettings_TypeToolTipCan1 {
            get {
                return ResourceManager.GetString("AgstCanDiscrSettings_TypeToolTipCan1", resourceCulture);
            }
        }
        
        internal static string AgstCanDiscrSettings_TypeToolTipCan2 {
            get {
                return ResourceManager.GetString("AgstCanDiscrSettings_TypeToolTipCan2", resourceCulture);
            }
        }
        
        internal static string AgstCanDiscrSettings_TypeToolTipCan3 {
            get {
                return ResourceManager.GetString("AgstCanDiscrSettings_TypeToolTipCan3", resourceCulture);
            }
        }
        
        internal static string AgstCanErrorSettings_ReqCanErrors_ComandReply {
            get {
                return ResourceManager.GetString("AgstCanErrorSettings_ReqCanErrors_ComandReply", resourceCulture);
            }
        }
        
        internal static string AgstCanErrorSettings_ReqCanErrors_NotWorkCan {
            get {
                return ResourceManager.GetString("AgstCanErrorSettings_ReqCanErrors_NotWorkCan", resourceCulture);
            }
        }
        
        internal static string AgstCanErrorSettings_ReqCanErrors_TextNotData {
            get {
                return ResourceManager.GetString("AgstCanErrorSettings_ReqCanErrors_TextNotData", resourceCulture);
            }
        }
        
        internal static string AgstCanErrorSettings_Tab {
            get {
                return ResourceManager.GetString("AgstCanErrorSettings_Tab", resourceCulture);
            }
        }
        
        internal static string AgstCanFiltersSettings_AgstCanFiltersSettings_Tab {
            get {
                return ResourceManager.GetString("AgstCanFiltersSettings_AgstCanFiltersSettings_Tab", resourceCulture);
            }
        }
        
        internal static string AgstCanFiltersSettings_BeforeWriteConfig_MaskRangeWarning {
            get {
                return ResourceManager.GetString("AgstCanFiltersSettings_BeforeWriteConfig_MaskRangeWarning", resourceCulture);
            }
        }
        
        internal static string AgstCanFiltersSettings_BeforeWriteConfig_RangeWarning {
            get {
                return ResourceManager.GetString("AgstCanFiltersSettings_BeforeWriteConfig_RangeWarning", resourceCulture);
            }
        }
        
        internal static string AgstCanFiltersSettings_gvCanFilters_ValidatingEditor_UnvalidErrorText {
            get {
                return ResourceManager.GetString("AgstCanFiltersSettings_gvCanFilters_ValidatingEditor_UnvalidErrorText", resourceCulture);
            }
        }
        
        internal static string AgstCanGenericSettings_BeforeWriteConfig_GenericParameterReset {
            get {
                return ResourceManager.GetString("AgstCanGenericSettings_BeforeWriteConfig_GenericParameterReset", resourceCulture);
            }
        }
        
        internal static string AgstCanGenericSettings_BeforeWriteConfig_ParameterSetDefualt {
            get {
                return ResourceManager.GetString("AgstCanGenericSettings_BeforeWriteConfig_ParameterSetDefualt", resourceCulture);
            }
        }
        
        internal static string AgstCanGenericSettings_rieButtonIdKey_ButtonClick_ParamTitleForm {
            get {
                return ResourceManager.GetString("AgstCanGenericSettings_rieButtonIdKey_ButtonClick_ParamTitleForm", resourceCulture);
            }
        }
        
        internal static string AgstCanGenericSettings_rieButtonParamParser_ButtonClick_DiscreteType {
            get {
                return ResourceManager.GetString("AgstCanGenericSettings_rieButtonParamParser_ButtonClick_DiscreteType", resourceCulture);
            }
        }
        
        internal static string AgstCanGenericSettings_rieButtonParamParser_ButtonClick_SelectTypeParametr {
            get {
                return ResourceManager.GetString("AgstCanGenericSettings_rieButtonParamParser_ButtonClick_SelectTypeParametr", resourceCulture);
            }
        }
        
        internal static string AgstCanGenericSettings_Tab {
            get {
                return ResourceManager.GetString("AgstCanGenericSettings_Tab", resourceCulture);
            }
        }
        
        internal static string AgstCanIdForm_CheckEdit1_EditValueChanged_SetActiveParsing {
            get {
                return ResourceManager.GetString("AgstCanIdForm_CheckEdit1_EditValueChanged_SetActiveParsing", resourceCulture);
            }
        }
        
        internal static string AgstCanIdForm_ParseHex_InputHex {
            get {
                return ResourceManager.GetString("AgstCanIdForm_ParseHex_InputHex", resourceCulture);
            }
        }
        
        internal static string AgstCanIdForm_ParseInt_InputDecimal {
            get {
                return ResourceManager.GetString("AgstCanIdForm_ParseInt_InputDecimal", resourceCulture);
            }
        }
        
        internal static string AgstCanIdForm_ShowHoverHint_CanIdHint {
            get {
                return ResourceManager.GetString("AgstCanIdForm_ShowHoverHint_CanIdHint", resourceCulture);
            }
        }
        
        internal static string AgstCanIdForm_Timer_Tick_Exception {
            get {
                return ResourceManager.GetString("AgstCanIdForm_Timer_Tick_Exception", resourceCulture);
            }
        }
        
        internal static string AgstCanIdForm_Timer_Tick_FindMoreOne {
            get {
                return ResourceManager.GetString("AgstCanIdForm_Timer_Tick_FindMoreOne", resourceCulture);
            }
        }
        
        internal static string AgstCanIdForm_Timer_Tick_NotFindId {
            get {
                return ResourceManager.GetString("AgstCanIdForm_Timer_Tick_NotFindId", resourceCulture);
            }
        }
        
        internal static string AgstCanLevelsSettings_AgstCanLevelsSettings_ToolTip {
            get {
                return ResourceManager.GetString("AgstCanLevelsSettings_AgstCanLevelsSettings_ToolTip", resourceCulture);
            }
        }
        
        internal static string AgstCanLevelsSettings_BeforeWriteConfig_Parameter {
            get {
                return ResourceManager.GetString("AgstCanLevelsSettings_BeforeWriteConfig_Parameter", resourceCulture);
            }
        }
        
        internal static string AgstCanLevelsSettings_rieButtonIdKey_ButtonClick_CanIdFormTitle {
            get {
                return ResourceManager.GetString("AgstCanLevelsSettings_rieButtonIdKey_ButtonClick_CanIdFormTitle", resourceCulture);
            }
        }
        
        internal static string AgstCanLevelsSettings_rieButtonParamParser_ButtonClick_PropertyFormTitle {
            get {
                return ResourceManager.GetString("AgstCanLevelsSettings_rieButtonParamParser_ButtonClick_PropertyFormTitle", resourceCulture);
            }
        }
        
        internal static string AgstCanLevelsSettings_SetJ1939_Click_SetParameters {
            get {
                return ResourceManager.GetString("AgstCanLevelsSettings_SetJ1939_Click_SetParameters", resourceCulture);
            }
        }
        
        internal static string AgstCanLevelsSettings_Tab {
            get {
                return ResourceManager.GetString("AgstCanLevelsSettings_Tab", resourceCulture);
            }
        }
        
        internal static string AgstCanLongsSettings_AgstCanLongsSettings_ParameterToolTip {
            get {
                return ResourceManager.GetString("AgstCanLongsSettings_AgstCanLongsSettings_ParameterToolTip", resourceCulture);
            }
        }
        
        internal static string AgstCanLongsSettings_BeforeWriteConfig_SetParameter {
            get {
                return ResourceManager.GetString("AgstCanLongsSettings_BeforeWriteConfig_SetParameter", resourceCulture);
            }
        }
        
        internal static string AgstCanLongsSettings_rieButtonIdKey_ButtonClick_CanFormTitle {
            get {
                return ResourceManager.GetString("AgstCanLongsSettings_rieButtonIdKey_ButtonClick_CanFormTitle", resourceCulture);
            }
        }
        
        internal static string AgstCanLongsSettings_rieButtonParamParser_ButtonClick_TextPropertyForm {
            get {
                return ResourceManager.GetString("AgstCanLongsSettings_rieButtonParamParser_ButtonClick_TextPropertyForm", resourceCulture);
            }
        }
        
        internal static string AgstCanLongsSettings_SetJ1939_Click_Warning {
            get {
                return ResourceManager.GetString("AgstCanLongsSettings_SetJ1939_Click_Warning", resourceCulture);
            }
        }
        
        internal static string AgstCanLongsSettings_Tab {
            get {
                return ResourceManager.GetString("AgstCanLongsSettings_Tab", resourceCulture);
            }
        }
        
        internal static string AgstCanReqSettings_BeforeWriteConfig_UncorrectedCanId {
            get {
                return ResourceManager.GetString("AgstCanReqSettings_BeforeWriteConfig_UncorrectedCanId", resourceCulture);
            }
        }
        
        internal static string AgstCanReqSettings_BeforeWriteConfig_UncorrectedParamC {
            get {
                return ResourceManager.GetString("AgstCanReqSettings_BeforeWriteConfig_UncorrectedParamC", resourceCulture);
            }
        }
        
        internal static string AgstCanReqSettings_BeforeWriteConfig_UncorrectedPeriodOrType {
            get {
                return ResourceManager.GetString("AgstCanReqSettings_BeforeWriteConfig_UncorrectedPeriodOrType", resourceCulture);
            }
        }
        
        internal static string AgstCanReqSettings_Tab {
            get {
                return ResourceManager.GetString("AgstCanReqSettings_Tab", resourceCulture);
            }
        }
        
        internal static string AgstCanSettings_BeforeWriteConfig_UncorrectRangeBaudrate {
            get {
                return ResourceManager.GetString("AgstCanSettings_BeforeWriteConfig_UncorrectRangeBaudrate", resourceCulture);
            }
        }
        
        internal static string AgstCanSettings_btnStartReadingCanBuffer_Click_ButtonStartReading_Start {
            get {
                return ResourceManager.GetString("AgstCanSettings_btnStartReadingCanBuffer_Click_ButtonStartReading_Start", resourceCulture);
            }
        }
        
        internal static string AgstCanSettings_btnStartReadingCanBuffer_Click_ButtonStartReading_Stop {
            get {
                return ResourceManager.GetString("AgstCanSettings_btnStartReadingCanBuffer_Click_ButtonStartReading_Stop", resourceCulture);
            }
        }
        
        internal static string AgstCanSettings_CanMode_Defualt {
            get {
                return ResourceManager.GetString("AgstCanSettings_CanMode_Defualt", resourceCulture);
            }
        }
        
        internal static string AgstCanSettings_CanMode_Defualt_ToolTip {
            get {
                return ResourceManager.GetString("AgstCanSettings_CanMode_Defualt_ToolTip", resourceCulture);
            }
        }
        
        internal static string AgstCanSettings_CanMode_Off {
            get {
                return ResourceManager.GetString("AgstCanSettings_CanMode_Off", resourceCulture);
            }
        }
        
        internal static string AgstCanSettings_CanMode_Off_ToolTip {
            get {
                return ResourceManager.GetString("AgstCanSettings_CanMode_Off_ToolTip", resourceCulture);
            }
        }
        
        internal static string AgstCanSettings_CanMode_Traffic {
            get {
                return ResourceManager.GetString("AgstCanSettings_CanMode_Traffic", resourceCulture);
            }
        }
        
        internal static string AgstCanSettings_CanMode_Traffic_ToolTip {
            get {
                return ResourceManager.GetString("AgstCanSettings_CanMode_Traffic_ToolTip", resourceCulture);
            }
        }
        
        internal static string AgstCanSettings_ContextMenu_MoveToDiscret {
            get {
                return ResourceManager.GetString("AgstCanSettings_ContextMenu_MoveToDiscret", resourceCulture);
            }
        }
        
        internal static string AgstCanSettings_ContextMenu_MoveToLevel {
            get {
                return ResourceManager.GetString("AgstCanSettings_ContextMenu_MoveToLevel", resourceCulture);
            }
        }
        
        internal static string AgstCanSettings_GetColorNameH_Blue {
            get {
                return ResourceManager.GetString("AgstCanSettings_GetColorNameH_Blue", resourceCulture);
            }
        }
        
        internal static string AgstCanSettings_GetColorNameH_Green {
            get {
                return ResourceManager.GetString("AgstCanSettings_GetColorNameH_Green", resourceCulture);
            }
        }
        
        internal static string AgstCanSettings_GetColorNameL_Brown {
            get {
                return ResourceManager.GetString("AgstCanSettings_GetColorNameL_Brown", resourceCulture);
            }
        }
        
        internal static string AgstCanSettings_GetColorNameL_Yellow {
            get {
                return ResourceManager.GetString("AgstCanSettings_GetColorNameL_Yellow", resourceCulture);
            }
        }
        
        internal static string AgstCanSettings_rieButtonJ1939_ButtonClick_successfully {
            get {
                return ResourceManager.GetString("AgstCanSettings_rieButtonJ1939_ButtonClick_successfully", resourceCulture);
            }
        }
        
        internal static string AgstCanSettings_SendToGeneric_Exception {
            get {
                return ResourceManager.GetString("AgstCanSettings_SendToGeneric_Exception", resourceCulture);
            }
        }
        
        internal static string AgstCanSettings_SendToGeneric_NoAvailableCells {
            get {
                return ResourceManager.GetString("AgstCanSettings_SendToGeneric_NoAvailableCells", resourceCulture);
            }
        }
        
        internal static string AgstCanSettings_Tab {
            get {
                return ResourceManager.GetString("AgstCanSettings_Tab", resourceCulture);
            }
        }
        
        internal static string AgstCommunicationControl_Tab {
            get {
                return ResourceManager.GetString("AgstCommunicationControl_Tab", resourceCulture);
            }
        }
        
        internal static string AgstControlInputs_BeforeWriteConfig_UncorrectedFreqCPeriod {
            get {
                return ResourceManager.GetString("AgstControlInputs_BeforeWriteConfig_UncorrectedFreqCPeriod", resourceCulture);
            }
        }
        
        internal static string AgstControlInputs_BeforeWriteConfig_UncorrectedFreqPeriod {
            get {
                return ResourceManager.GetString("AgstControlInputs_BeforeWriteConfig_UncorrectedFreqPeriod", resourceCulture);
            }
        }
        
        internal static string AgstControlInputs_Btn_CheckedChanged_CommandNotOk {
            get {
                return ResourceManager.GetString("AgstControlInputs_Btn_CheckedChanged_CommandNotOk", resourceCulture);
            }
        }
        
        internal static string AgstControlInputs_BtnIndicators_CheckedChanged_CommandNotOk {
            get {
                return ResourceManager.GetString("AgstControlInputs_BtnIndicators_CheckedChanged_CommandNotOk", resourceCulture);
            }
        }
        
        internal static string AgstControlInputs_ButtonNotPress {
            get {
                return ResourceManager.GetString("AgstControlInputs_ButtonNotPress", resourceCulture);
            }
        }
        
        internal static string AgstControlInputs_ButtonPress {
            get {
                return ResourceManager.GetString("AgstControlInputs_ButtonPress", resourceCulture);
            }
        }
        
        internal static string AgstControlInputs_ButtonsControl_CommandNotOk {
            get {
                return ResourceManager.GetString("AgstControlInputs_ButtonsControl_CommandNotOk", resourceCulture);
            }
        }
        
        internal static string AgstControlInputs_MobileControlInidcatorsInit_CommandNotOk {
            get {
                return ResourceManager.GetString("AgstControlInputs_MobileControlInidcatorsInit_CommandNotOk", resourceCulture);
            }
        }
        
        internal static string AgstControlInputs_MobileControlInit_VoltToolTip {
            get {
                return ResourceManager.GetString("AgstControlInputs_MobileControlInit_VoltToolTip", resourceCulture);
            }
        }
        
        internal static string AgstControlInputs_rieDiscrStep_EditValueChanged_CommandNotOk {
            get {
                return ResourceManager.GetString("AgstControlInputs_rieDiscrStep_EditValueChanged_CommandNotOk", resourceCulture);
            }
        }
        
        internal static string AgstControlInputs_SendImpulse_CommandNotOk {
            get {
                return ResourceManager.GetString("AgstControlInputs_SendImpulse_CommandNotOk", resourceCulture);
            }
        }
        
        internal static string AgstControlInputs_SetDataFromRecordConfAsync_AlarmButton_Press {
            get {
                return ResourceManager.GetString("AgstControlInputs_SetDataFromRecordConfAsync_AlarmButton_Press", resourceCulture);
            }
        }
        
        internal static string AgstControlInputs_SetDataFromRecordConfAsync_AlarmButtonUnPress {
            get {
                return ResourceManager.GetString("AgstControlInputs_SetDataFromRecordConfAsync_AlarmButtonUnPress", resourceCulture);
            }
        }
        
        internal static string AgstControlInputs_Tab {
            get {
                return ResourceManager.GetString("AgstControlInputs_Tab", resourceCulture);
            }
        }
        
        internal static string AgstControlInputs_UserControl_Load_LabelOff {
            get {
                return ResourceManager.GetString("AgstControlInputs_UserControl_Load_LabelOff", resourceCulture);
            }
        }
    }
}
