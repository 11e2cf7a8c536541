namespace GSMConf {
    internal partial class ResourceTextUI {

        internal static string AgstTachoSettings_AgstTachoSettings_Load_sysEvent3 {
            get {
                return ResourceManager.GetString("AgstTachoSettings_AgstTachoSettings_Load_sysEvent3", resourceCulture);
            }
        }

        internal static string AgstTachoSettings_AgstTachoSettings_Load_tachoPerform0 {
            get {
                return ResourceManager.GetString("AgstTachoSettings_AgstTachoSettings_Load_tachoPerform0", resourceCulture);
            }
        }

        internal static string AgstTachoSettings_AgstTachoSettings_Load_tachoPerform1 {
            get {
                return ResourceManager.GetString("AgstTachoSettings_AgstTachoSettings_Load_tachoPerform1", resourceCulture);
            }
        }

        internal static string AgstTachoSettings_AgstTachoSettings_Load_tachoPerform2 {
            get {
                return ResourceManager.GetString("AgstTachoSettings_AgstTachoSettings_Load_tachoPerform2", resourceCulture);
            }
        }

        internal static string AgstTachoSettings_AgstTachoSettings_Load_tachoPerform3 {
            get {
                return ResourceManager.GetString("AgstTachoSettings_AgstTachoSettings_Load_tachoPerform3", resourceCulture);
            }
        }

        internal static string AgstTachoSettings_AgstTachoSettings_Load_tachostate0 {
            get {
                return ResourceManager.GetString("AgstTachoSettings_AgstTachoSettings_Load_tachostate0", resourceCulture);
            }
        }

        internal static string AgstTachoSettings_AgstTachoSettings_Load_tachostate1 {
            get {
                return ResourceManager.GetString("AgstTachoSettings_AgstTachoSettings_Load_tachostate1", resourceCulture);
            }
        }

        internal static string AgstTachoSettings_AgstTachoSettings_Load_tachostate2 {
            get {
                return ResourceManager.GetString("AgstTachoSettings_AgstTachoSettings_Load_tachostate2", resourceCulture);
            }
        }

        internal static string AgstTachoSettings_AgstTachoSettings_Load_tachostate3 {
            get {
                return ResourceManager.GetString("AgstTachoSettings_AgstTachoSettings_Load_tachostate3", resourceCulture);
            }
        }

        internal static string AgstTachoSettings_AgstTachoSettings_Load_vehMotion0 {
            get {
                return ResourceManager.GetString("AgstTachoSettings_AgstTachoSettings_Load_vehMotion0", resourceCulture);
            }
        }

        internal static string AgstTachoSettings_AgstTachoSettings_Load_vehMotion1 {
            get {
                return ResourceManager.GetString("AgstTachoSettings_AgstTachoSettings_Load_vehMotion1", resourceCulture);
            }
        }

        internal static string AgstTachoSettings_AgstTachoSettings_Load_vehMotion2 {
            get {
                return ResourceManager.GetString("AgstTachoSettings_AgstTachoSettings_Load_vehMotion2", resourceCulture);
            }
        }

        internal static string AgstTachoSettings_AgstTachoSettings_Load_vehMotion3 {
            get {
                return ResourceManager.GetString("AgstTachoSettings_AgstTachoSettings_Load_vehMotion3", resourceCulture);
            }
        }

        internal static string AgstTachoSettings_RieSourceDI_EditValueChanging_active1 {
            get {
                return ResourceManager.GetString("AgstTachoSettings_RieSourceDI_EditValueChanging_active1", resourceCulture);
            }
        }

        internal static string AgstTachoSettings_RieSourceDI_EditValueChanging_active2 {
            get {
                return ResourceManager.GetString("AgstTachoSettings_RieSourceDI_EditValueChanging_active2", resourceCulture);
            }
        }

        internal static string AgstTachoSettings_RieSourceDI_EditValueChanging_Exception {
            get {
                return ResourceManager.GetString("AgstTachoSettings_RieSourceDI_EditValueChanging_Exception", resourceCulture);
            }
        }

        internal static string AgstTachoSettings_simpleButton1_Click_CommandNotDateDrivers {
            get {
                return ResourceManager.GetString("AgstTachoSettings_simpleButton1_Click_CommandNotDateDrivers", resourceCulture);
            }
        }

        internal static string AgstTachoSettings_simpleButton1_Click_CommandSuccessfully {
            get {
                return ResourceManager.GetString("AgstTachoSettings_simpleButton1_Click_CommandSuccessfully", resourceCulture);
            }
        }

        internal static string AgstTachoSettings_Tab {
            get {
                return ResourceManager.GetString("AgstTachoSettings_Tab", resourceCulture);
            }
        }

        internal static string AgstTkamBleSettings_AgstTkamBleSettings_Load_NameAddNotGlonarus {
            get {
                return ResourceManager.GetString("AgstTkamBleSettings_AgstTkamBleSettings_Load_NameAddNotGlonarus", resourceCulture);
            }
        }

        internal static string AgstTkamBleSettings_BeforeWriteConfig_NotMoreSingleAddres {
            get {
                return ResourceManager.GetString("AgstTkamBleSettings_BeforeWriteConfig_NotMoreSingleAddres", resourceCulture);
            }
        }

        internal static string AgstTkamBleSettings_BeforeWriteConfig_NotRangeAddres {
            get {
                return ResourceManager.GetString("AgstTkamBleSettings_BeforeWriteConfig_NotRangeAddres", resourceCulture);
            }
        }

        internal static string AgstTkamBleSettings_BeforeWriteConfig_UncorrectRange {
            get {
                return ResourceManager.GetString("AgstTkamBleSettings_BeforeWriteConfig_UncorrectRange", resourceCulture);
            }
        }

        internal static string AgstTkamBleSettings_TabNameGlonarus {
            get {
                return ResourceManager.GetString("AgstTkamBleSettings_TabNameGlonarus", resourceCulture);
            }
        }

        internal static string AgstTkamSettings_BeforeWriteConfig_AddresOutOfRange {
            get {
                return ResourceManager.GetString("AgstTkamSettings_BeforeWriteConfig_AddresOutOfRange", resourceCulture);
            }
        }

        internal static string AgstTkamSettings_BeforeWriteConfig_DublicateAddres {
            get {
                return ResourceManager.GetString("AgstTkamSettings_BeforeWriteConfig_DublicateAddres", resourceCulture);
            }
        }

        internal static string AgstTkamSettings_BeforeWriteConfig_PeriodOutOfRange {
            get {
                return ResourceManager.GetString("AgstTkamSettings_BeforeWriteConfig_PeriodOutOfRange", resourceCulture);
            }
        }

        internal static string AgstTkamSettings_ConfigReaded_Addres {
            get {
                return ResourceManager.GetString("AgstTkamSettings_ConfigReaded_Addres", resourceCulture);
            }
        }

        internal static string AgstTkamSettings_ConfigReaded_AddresHex {
            get {
                return ResourceManager.GetString("AgstTkamSettings_ConfigReaded_AddresHex", resourceCulture);
            }
        }

        internal static string AgstTkamSettings_Glonarus_Tab {
            get {
                return ResourceManager.GetString("AgstTkamSettings_Glonarus_Tab", resourceCulture);
            }
        }

        internal static string AgstTkamSettings_GvTkam_MasterRowGetRelationDisplayCaption_RelationName {
            get {
                return ResourceManager.GetString("AgstTkamSettings_GvTkam_MasterRowGetRelationDisplayCaption_RelationName", resourceCulture);
            }
        }

        internal static string AgstTkamSettings_Tab {
            get {
                return ResourceManager.GetString("AgstTkamSettings_Tab", resourceCulture);
            }
        }

        internal static string AgstTKFCSettings_BeforeWriteConfig_AddresOutOfRange {
            get {
                return ResourceManager.GetString("AgstTKFCSettings_BeforeWriteConfig_AddresOutOfRange", resourceCulture);
            }
        }

        internal static string AgstTKFCSettings_ConfigReaded_AddresCaption {
            get {
                return ResourceManager.GetString("AgstTKFCSettings_ConfigReaded_AddresCaption", resourceCulture);
            }
        }

        internal static string AgstTKFCSettings_ConfigReaded_AddresCaptionDecimal {
            get {
                return ResourceManager.GetString("AgstTKFCSettings_ConfigReaded_AddresCaptionDecimal", resourceCulture);
            }
        }

        internal static string AgstTKFCSettings_Tab {
            get {
                return ResourceManager.GetString("AgstTKFCSettings_Tab", resourceCulture);
            }
        }

        internal static string AgstTKIASettings_BeforeWriteConfig_AddresOutOfRange {
            get {
                return ResourceManager.GetString("AgstTKIASettings_BeforeWriteConfig_AddresOutOfRange", resourceCulture);
            }
        }

        internal static string AgstTKIASettings_ConfigReaded_AddresCaptionDecimal {
            get {
                return ResourceManager.GetString("AgstTKIASettings_ConfigReaded_AddresCaptionDecimal", resourceCulture);
            }
        }

        internal static string AgstTKIASettings_ConfigReaded_AddresCaptionHex {
            get {
                return ResourceManager.GetString("AgstTKIASettings_ConfigReaded_AddresCaptionHex", resourceCulture);
            }
        }

        internal static string AgstTKIASettings_Tab {
            get {
                return ResourceManager.GetString("AgstTKIASettings_Tab", resourceCulture);
            }
        }

        internal static string AgstTkkzSettings_BeforeWriteConfig_AddresNotHex {
            get {
                return ResourceManager.GetString("AgstTkkzSettings_BeforeWriteConfig_AddresNotHex", resourceCulture);
            }
        }

        internal static string AgstTkkzSettings_BeforeWriteConfig_AddresOutOfRange {
            get {
                return ResourceManager.GetString("AgstTkkzSettings_BeforeWriteConfig_AddresOutOfRange", resourceCulture);
            }
        }

        internal static string AgstTkkzSettings_BeforeWriteConfig_DublicateAddres {
            get {
                return ResourceManager.GetString("AgstTkkzSettings_BeforeWriteConfig_DublicateAddres", resourceCulture);
            }
        }

        internal static string AgstTkkzSettings_BeforeWriteConfig_PeriodOutOfRange {
            get {
                return ResourceManager.GetString("AgstTkkzSettings_BeforeWriteConfig_PeriodOutOfRange", resourceCulture);
            }
        }

        internal static string AgstTkkzSettings_ConfigReaded_AddreDecimal {
            get {
                return ResourceManager.GetString("AgstTkkzSettings_ConfigReaded_AddreDecimal", resourceCulture);
            }
        }

        internal static string AgstTkkzSettings_ConfigReaded_AddresHex {
            get {
                return ResourceManager.GetString("AgstTkkzSettings_ConfigReaded_AddresHex", resourceCulture);
            }
        }

        internal static string AgstTkkzSettings_Tab {
            get {
                return ResourceManager.GetString("AgstTkkzSettings_Tab", resourceCulture);
            }
        }

        internal static string AgstTScriptSettings_AgstTScriptSettings_comLoggingUserControl1_ToolTip {
            get {
                return ResourceManager.GetString("AgstTScriptSettings_AgstTScriptSettings_comLoggingUserControl1_ToolTip", resourceCulture);
            }
        }

        internal static string AgstTScriptSettings_ExecuteRestartScript_CommandSuccessfully {
            get {
                return ResourceManager.GetString("AgstTScriptSettings_ExecuteRestartScript_CommandSuccessfully", resourceCulture);
            }
        }

        internal static string AgstTScriptSettings_FileScript_DragDropAsync_Exception {
            get {
                return ResourceManager.GetString("AgstTScriptSettings_FileScript_DragDropAsync_Exception", resourceCulture);
            }
        }

        internal static string AgstTScriptSettings_FileScript_DragDropAsync_UnsupportFile {
            get {
                return ResourceManager.GetString("AgstTScriptSettings_FileScript_DragDropAsync_UnsupportFile", resourceCulture);
            }
        }

        internal static string AgstTScriptSettings_FileScript_DragEnter_DropMessage {
            get {
                return ResourceManager.GetString("AgstTScriptSettings_FileScript_DragEnter_DropMessage", resourceCulture);
            }
        }

        internal static string AgstTScriptSettings_FileScript_DragEnter_OnliFyle {
            get {
                return ResourceManager.GetString("AgstTScriptSettings_FileScript_DragEnter_OnliFyle", resourceCulture);
            }
        }

        internal static string AgstTScriptSettings_FileScript_DragEnter_UnsupportFormat {
            get {
                return ResourceManager.GetString("AgstTScriptSettings_FileScript_DragEnter_UnsupportFormat", resourceCulture);
            }
        }

        internal static string AgstTScriptSettings_sbLoad_ClickAsync_DialogFilter {
            get {
                return ResourceManager.GetString("AgstTScriptSettings_sbLoad_ClickAsync_DialogFilter", resourceCulture);
            }
        }

        internal static string AgstTScriptSettings_sbLoad_ClickAsync_DialogTitle {
            get {
                return ResourceManager.GetString("AgstTScriptSettings_sbLoad_ClickAsync_DialogTitle", resourceCulture);
            }
        }

        internal static string AgstTScriptSettings_SendFileInDeviceAsync_PathNull {
            get {
                return ResourceManager.GetString("AgstTScriptSettings_SendFileInDeviceAsync_PathNull", resourceCulture);
            }
        }

        internal static string AgstTScriptSettings_SendFileInDeviceAsync_ProcessMultiStart {
            get {
                return ResourceManager.GetString("AgstTScriptSettings_SendFileInDeviceAsync_ProcessMultiStart", resourceCulture);
            }
        }

        internal static string AgstTScriptSettings_SendFileInDeviceAsync_ProcessStart {
            get {
                return ResourceManager.GetString("AgstTScriptSettings_SendFileInDeviceAsync_ProcessStart", resourceCulture);
            }
        }

        internal static string AgstTScriptSettings_SendFileInDeviceAsync_ProcessStop {
            get {
                return ResourceManager.GetString("AgstTScriptSettings_SendFileInDeviceAsync_ProcessStop", resourceCulture);
            }
        }

        internal static string AgstTScriptSettings_Tab {
            get {
                return ResourceManager.GetString("AgstTScriptSettings_Tab", resourceCulture);
            }
        }

        internal static string AgstTScriptSettings_WriteDeviceValue_NotSuccessfully {
            get {
                return ResourceManager.GetString("AgstTScriptSettings_WriteDeviceValue_NotSuccessfully", resourceCulture);
            }
        }

        internal static string AgstTScriptSettings_WriteDeviceValue_Successfully {
            get {
                return ResourceManager.GetString("AgstTScriptSettings_WriteDeviceValue_Successfully", resourceCulture);
            }
        }

        internal static string AgstTScriptSettings_WriteDeviceValue_UncorrectedLicense {
            get {
                return ResourceManager.GetString("AgstTScriptSettings_WriteDeviceValue_UncorrectedLicense", resourceCulture);
            }
        }

        internal static string AgstUniversalInputs_AgstUniversalInputs_Load_AnPeriod_TextGlonaus {
            get {
                return ResourceManager.GetString("AgstUniversalInputs_AgstUniversalInputs_Load_AnPeriod_TextGlonaus", resourceCulture);
            }
        }

        internal static string AgstUniversalInputs_AgstUniversalInputs_Load_AnPeriod_ToolTipGlonaus {
            get {
                return ResourceManager.GetString("AgstUniversalInputs_AgstUniversalInputs_Load_AnPeriod_ToolTipGlonaus", resourceCulture);
            }
        }

        internal static string AgstUniversalInputs_BeforeWriteConfig_period_OutOfRange {
            get {
                return ResourceManager.GetString("AgstUniversalInputs_BeforeWriteConfig_period_OutOfRange", resourceCulture);
            }
        }

        internal static string AgstUniversalInputs_GetColorName_blackWhite {
            get {
                return ResourceManager.GetString("AgstUniversalInputs_GetColorName_blackWhite", resourceCulture);
            }
        }

        internal static string AgstUniversalInputs_GetColorName_blueWhite {
            get {
                return ResourceManager.GetString("AgstUniversalInputs_GetColorName_blueWhite", resourceCulture);
            }
        }

        internal static string AgstUniversalInputs_GetColorName_greyWhite {
            get {
                return ResourceManager.GetString("AgstUniversalInputs_GetColorName_greyWhite", resourceCulture);
            }
        }

        internal static string AgstUniversalInputs_GetColorName_redWhite {
            get {
                return ResourceManager.GetString("AgstUniversalInputs_GetColorName_redWhite", resourceCulture);
            }
        }

        internal static string AgstUniversalInputs_rieTeReadOnly_Enter_Hint {
            get {
                return ResourceManager.GetString("AgstUniversalInputs_rieTeReadOnly_Enter_Hint", resourceCulture);
            }
        }

        internal static string AgstUniversalInputs_Tab {
            get {
                return ResourceManager.GetString("AgstUniversalInputs_Tab", resourceCulture);
            }
        }

        internal static string AgstUsbCdcSettings_BeforeWriteConfig_cdcMode_SetDefualt {
            get {
                return ResourceManager.GetString("AgstUsbCdcSettings_BeforeWriteConfig_cdcMode_SetDefualt", resourceCulture);
            }
        }

        internal static string AgstUsbCdcSettings_ModeCdc_CdcTDebug {
            get {
                return ResourceManager.GetString("AgstUsbCdcSettings_ModeCdc_CdcTDebug", resourceCulture);
            }
        }

        internal static string AgstUsbCdcSettings_ModeCdc_CdcTScript {
            get {
                return ResourceManager.GetString("AgstUsbCdcSettings_ModeCdc_CdcTScript", resourceCulture);
            }
        }

        internal static string AgstUsbCdcSettings_ModeCdc0 {
            get {
                return ResourceManager.GetString("AgstUsbCdcSettings_ModeCdc0", resourceCulture);
            }
        }

        internal static string AgstUsbCdcSettings_ModeCdc1 {
            get {
                return ResourceManager.GetString("AgstUsbCdcSettings_ModeCdc1", resourceCulture);
            }
        }

        internal static string AgstUsbCdcSettings_ModeCdc2 {
            get {
                return ResourceManager.GetString("AgstUsbCdcSettings_ModeCdc2", resourceCulture);
            }
        }

        internal static string AgstUsbCdcSettings_ModeCdc4 {
            get {
                return ResourceManager.GetString("AgstUsbCdcSettings_ModeCdc4", resourceCulture);
            }
        }

        internal static string AgstUsbCdcSettings_ModeCdc5 {
            get {
                return ResourceManager.GetString("AgstUsbCdcSettings_ModeCdc5", resourceCulture);
            }
        }

        internal static string AgstUsbCdcSettings_ModeCdc6 {
            get {
                return ResourceManager.GetString("AgstUsbCdcSettings_ModeCdc6", resourceCulture);
            }
        }

        internal static string AgstUsbCdcSettings_ModeCdc7 {
            get {
                return ResourceManager.GetString("AgstUsbCdcSettings_ModeCdc7", resourceCulture);
            }
        }

        internal static string AgstUsbCdcSettings_ModeCdc8 {
            get {
                return ResourceManager.GetString("AgstUsbCdcSettings_ModeCdc8", resourceCulture);
            }
        }

        internal static string AgstUsbCdcSettings_Tab {
            get {
                return ResourceManager.GetString("AgstUsbCdcSettings_Tab", resourceCulture);
            }
        }

        internal static string AgstUwbSettings_BeforeWriteConfig_bleSafeTreshold_OutOfRange {
            get {
                return ResourceManager.GetString("AgstUwbSettings_BeforeWriteConfig_bleSafeTreshold_OutOfRange", resourceCulture);
            }
        }

        internal static string AgstUwbSettings_BeforeWriteConfig_uwbBinZoneDelay_OutOfRange {
            get {
                return ResourceManager.GetString("AgstUwbSettings_BeforeWriteConfig_uwbBinZoneDelay_OutOfRange", resourceCulture);
            }
        }

        internal static string AgstUwbSettings_BeforeWriteConfig_uwbChangeZoneDelay_OutOfRange {
            get {
                return ResourceManager.GetString("AgstUwbSettings_BeforeWriteConfig_uwbChangeZoneDelay_OutOfRange", resourceCulture);
            }
        }

        internal static string AgstUwbSettings_BeforeWriteConfig_uwbSendPeriod_OutOfRange {
            get {
                return ResourceManager.GetString("AgstUwbSettings_BeforeWriteConfig_uwbSendPeriod_OutOfRange", resourceCulture);
            }
        }

        internal static string AgstUwbSettings_BeforeWriteConfig_uwbZoneDelay_OutOfRange {
            get {
                return ResourceManager.GetString("AgstUwbSettings_BeforeWriteConfig_uwbZoneDelay_OutOfRange", resourceCulture);
            }
        }

        internal static string AgstUwbSettings_Tab {
            get {
                return ResourceManager.GetString("AgstUwbSettings_Tab", resourceCulture);
            }
        }

        internal static string AgstVoiceSettings_AgstVoiceSettings_Load_AutoAcceptCall {
            get {
                return ResourceManager.GetString("AgstVoiceSettings_AgstVoiceSettings_Load_AutoAcceptCall", resourceCulture);
            }
        }

        internal static string AgstVoiceSettings_AgstVoiceSettings_Load_LableCallPress {
            get {
                return ResourceManager.GetString("AgstVoiceSettings_AgstVoiceSettings_Load_LableCallPress", resourceCulture);
            }
        }

        internal static string AgstVoiceSettings_AgstVoiceSettings_Load_modemlist1 {
            get {
                return ResourceManager.GetString("AgstVoiceSettings_AgstVoiceSettings_Load_modemlist1", resourceCulture);
            }
        }

        internal static string AgstVoiceSettings_AgstVoiceSettings_Load_modemlist2 {
            get {
                return ResourceManager.GetString("AgstVoiceSettings_AgstVoiceSettings_Load_modemlist2", resourceCulture);
            }
        }

        internal static string AgstVoiceSettings_BeforeWriteConfig_telupDelay_OutOfRange {
            get {
                return ResourceManager.GetString("AgstVoiceSettings_BeforeWriteConfig_telupDelay_OutOfRange", resourceCulture);
            }
        }

        internal static string AgstVoiceSettings_CheckUpdateModemForVoice_Exception {
            get {
                return ResourceManager.GetString("AgstVoiceSettings_CheckUpdateModemForVoice_Exception", resourceCulture);
            }
        }

        internal static string AgstVoiceSettings_CheckUpdateModemForVoice_ModemUpdated {
            get {
                return ResourceManager.GetString("AgstVoiceSettings_CheckUpdateModemForVoice_ModemUpdated", resourceCulture);
            }
        }

        internal static string AgstVoiceSettings_CheckUpdateModemForVoice_STAGE_GSM_DOWNLOADING_UPDATE {
            get {
                return ResourceManager.GetString("AgstVoiceSettings_CheckUpdateModemForVoice_STAGE_GSM_DOWNLOADING_UPDATE", resourceCulture);
            }
        }

        internal static string AgstVoiceSettings_CheckUpdateModemForVoice_STAGE_GSM_OFF {
            get {
                return ResourceManager.GetString("AgstVoiceSettings_CheckUpdateModemForVoice_STAGE_GSM_OFF", resourceCulture);
            }
        }

        internal static string AgstVoiceSettings_CheckUpdateModemForVoice_STAGE_GSM_UPDATING {
            get {
                return ResourceManager.GetString("AgstVoiceSettings_CheckUpdateModemForVoice_STAGE_GSM_UPDATING", resourceCulture);
            }
        }

        internal static string AgstVoiceSettings_CheckUpdateModemForVoice_STAGE_GSM_UPDATING_FAIL {
            get {
                return ResourceManager.GetString("AgstVoiceSettings_CheckUpdateModemForVoice_STAGE_GSM_UPDATING_FAIL", resourceCulture);
            }
        }

        internal static string AgstVoiceSettings_CheckUpdateModemForVoice_STAGE_GSM_UPDATING_SUCCESS {
            get {
                return ResourceManager.GetString("AgstVoiceSettings_CheckUpdateModemForVoice_STAGE_GSM_UPDATING_SUCCESS", resourceCulture);
            }
        }

        internal static string AgstVoiceSettings_CheckUpdateModemForVoice_UpdateWarning {
            get {
                return ResourceManager.GetString("AgstVoiceSettings_CheckUpdateModemForVoice_UpdateWarning", resourceCulture);
            }
        }

        internal static string AgstVoiceSettings_Tab {
            get {
                return ResourceManager.GetString("AgstVoiceSettings_Tab", resourceCulture);
            }
        }

        internal static string AgstVoiceSettings_updateModem_Click_CommandNotOk {
            get {
                return ResourceManager.GetString("AgstVoiceSettings_updateModem_Click_CommandNotOk", resourceCulture);
            }
        }

        internal static string AgstVoiceSettings_updateModem_Click_CommandOk {
            get {
                return ResourceManager.GetString("AgstVoiceSettings_updateModem_Click_CommandOk", resourceCulture);
            }
        }

        internal static string AgstVoiceSettings_updateModem_Click_Exception {
            get {
                return ResourceManager.GetString("AgstVoiceSettings_updateModem_Click_Exception", resourceCulture);
            }
        }

        internal static string AgstWIFISettings_RieRestart_ButtonClick_CommandNotOk {
            get {
                return ResourceManager.GetString("AgstWIFISettings_RieRestart_ButtonClick_CommandNotOk", resourceCulture);
            }
        }

        internal static string AgstWIFISettings_rieWifiResearch_Click_WiFi_Search {
            get {
                return ResourceManager.GetString("AgstWIFISettings_rieWifiResearch_Click_WiFi_Search", resourceCulture);
            }
        }

        internal static string AgstWIFISettings_rieWifiResearch_Click_Wifi_Update {
            get {
                return ResourceManager.GetString("AgstWIFISettings_rieWifiResearch_Click_Wifi_Update", resourceCulture);
            }
        }

        internal static string AgstWIFISettings_SendRequestAndFindSSID_Exception {
            get {
                return ResourceManager.GetString("AgstWIFISettings_SendRequestAndFindSSID_Exception", resourceCulture);
            }
        }

        internal static string AgstWIFISettings_SendRequestAndFindSSID_NotWifiPower {
            get {
                return ResourceManager.GetString("AgstWIFISettings_SendRequestAndFindSSID_NotWifiPower", resourceCulture);
            }
        }

        internal static string AgstWIFISettings_SendRequestAndFindSSID_Start {
            get {
                return ResourceManager.GetString("AgstWIFISettings_SendRequestAndFindSSID_Start", resourceCulture);
            }
        }

        internal static string AgstWIFISettings_SendRequestAndFindSSID_successfully {
            get {
                return ResourceManager.GetString("AgstWIFISettings_SendRequestAndFindSSID_successfully", resourceCulture);
            }
        }

        internal static string AgstWIFISettings_SendRequestAndFindSSID_Timeout {
            get {
                return ResourceManager.GetString("AgstWIFISettings_SendRequestAndFindSSID_Timeout", resourceCulture);
            }
        }

        internal static string AgstWIFISettings_Tab {
            get {
                return ResourceManager.GetString("AgstWIFISettings_Tab", resourceCulture);
            }
        }

        internal static string BackupFileGeneration_RemoveBackupLength_BackupError {
            get {
                return ResourceManager.GetString("BackupFileGeneration_RemoveBackupLength_BackupError", resourceCulture);
            }
        }

        internal static string BaseControl_tooltipForDec_ToolTipDecimal {
            get {
                return ResourceManager.GetString("BaseControl_tooltipForDec_ToolTipDecimal", resourceCulture);
            }
        }

        internal static string BaseControl_tooltipForHex_ToolTipHex {
            get {
                return ResourceManager.GetString("BaseControl_tooltipForHex_ToolTipHex", resourceCulture);
            }
        }

        internal static string BaseDeviceSecurity_NameLevelSecurity_FirstSecurity {
            get {
                return ResourceManager.GetString("BaseDeviceSecurity_NameLevelSecurity_FirstSecurity", resourceCulture);
            }
        }

        internal static string BaseDeviceSecurity_NameLevelSecurity_MaxLevelSecurity {
            get {
                return ResourceManager.GetString("BaseDeviceSecurity_NameLevelSecurity_MaxLevelSecurity", resourceCulture);
            }
        }

        internal static string BaseDeviceSecurity_NameLevelSecurity_NotSecurity {
            get {
                return ResourceManager.GetString("BaseDeviceSecurity_NameLevelSecurity_NotSecurity", resourceCulture);
            }
        }

        internal static string BinDataRead_CheckAndSaveBinData_EmptyReadData {
            get {
                return ResourceManager.GetString("BinDataRead_CheckAndSaveBinData_EmptyReadData", resourceCulture);
            }
        }

        internal static string BinDataRead_checkBinData_InvalidData {
            get {
                return ResourceManager.GetString("BinDataRead_checkBinData_InvalidData", resourceCulture);
            }
        }

        internal static string BinDataRead_GetBinDataFromDev_EmptyData {
            get {
                return ResourceManager.GetString("BinDataRead_GetBinDataFromDev_EmptyData", resourceCulture);
            }
        }

        internal static string BinDataRead_GetBinDataFromDev_ReadingInterrupted {
            get {
                return ResourceManager.GetString("BinDataRead_GetBinDataFromDev_ReadingInterrupted", resourceCulture);
            }
        }

        internal static string BinDataRead_GetRecNumInDevice_InvalidData {
            get {
                return ResourceManager.GetString("BinDataRead_GetRecNumInDevice_InvalidData", resourceCulture);
            }
        }

        internal static string BinDataRead_OnReadBinDataTaskCompleted_Exception {
            get {
                return ResourceManager.GetString("BinDataRead_OnReadBinDataTaskCompleted_Exception", resourceCulture);
            }
        }

        internal static string BinDataRead_OnReadBinDataTaskCompleted_FileAlreadyExist {
            get {
                return ResourceManager.GetString("BinDataRead_OnReadBinDataTaskCompleted_FileAlreadyExist", resourceCulture);
            }
        }

        internal static string BinDataRead_OnReadBinDataTaskCompleted_Finish {
            get {
                return ResourceManager.GetString("BinDataRead_OnReadBinDataTaskCompleted_Finish", resourceCulture);
            }
        }

        internal static string BinDataRead_OnReadBinDataTaskCompleted_Interrupted {
            get {
                return ResourceManager.GetString("BinDataRead_OnReadBinDataTaskCompleted_Interrupted", resourceCulture);
            }
        }

        internal static string BinDataRead_OnReadBinDataTaskCompleted_SuccessfulReadingStatistic {
            get {
                return ResourceManager.GetString("BinDataRead_OnReadBinDataTaskCompleted_SuccessfulReadingStatistic", resourceCulture);
            }
        }

        internal static string BrowserMainUserControl_BtnSaveProfileCustom_Click_Exception {
            get {
                return ResourceManager.GetString("BrowserMainUserControl_BtnSaveProfileCustom_Click_Exception", resourceCulture);
            }
        }

        internal static string BrowserMainUserControl_BtnSearchDown_Click_Exception {
            get {
                return ResourceManager.GetString("BrowserMainUserControl_BtnSearchDown_Click_Exception", resourceCulture);
            }
        }

        internal static string BrowserMainUserControl_BtnSearchTop_Click_Ecxeption {
            get {
                return ResourceManager.GetString("BrowserMainUserControl_BtnSearchTop_Click_Ecxeption", resourceCulture);
            }
        }

        internal static string BrowserMainUserControl_FillFileWindow_Exception {
            get {
                return ResourceManager.GetString("BrowserMainUserControl_FillFileWindow_Exception", resourceCulture);
            }
        }

        internal static string BrowserMainUserControl_FillFileWindow_FileMoreSize {
            get {
                return ResourceManager.GetString("BrowserMainUserControl_FillFileWindow_FileMoreSize", resourceCulture);
            }
        }

        internal static string BrowserMainUserControl_GetAllProfilesFromDirectory_Exception {
            get {
                return ResourceManager.GetString("BrowserMainUserControl_GetAllProfilesFromDirectory_Exception", resourceCulture);
            }
        }
    }
}
