namespace GSMConf {
    internal partial class ResourceTextUI {
        
        internal static string ServerSettings_ClearDialog_ButtonCancel {
            get {
                return ResourceManager.GetString("ServerSettings_ClearDialog_ButtonCancel", resourceCulture);
            }
        }
        
        internal static string ServerSettings_ClearDialog_ButtonClear {
            get {
                return ResourceManager.GetString("ServerSettings_ClearDialog_ButtonClear", resourceCulture);
            }
        }
        
        internal static string ServerSettings_ClearDialog_ButtonSave {
            get {
                return ResourceManager.GetString("ServerSettings_ClearDialog_ButtonSave", resourceCulture);
            }
        }
        
        internal static string ServerSettings_ClearDialog_DialogMessage {
            get {
                return ResourceManager.GetString("ServerSettings_ClearDialog_DialogMessage", resourceCulture);
            }
        }
        
        internal static string ServerSettings_ClearDialog_DialogTitle {
            get {
                return ResourceManager.GetString("ServerSettings_ClearDialog_DialogTitle", resourceCulture);
            }
        }
        
        internal static string ServerSettings_ClearErrorCommandSelectedDevice_ClearError {
            get {
                return ResourceManager.GetString("ServerSettings_ClearErrorCommandSelectedDevice_ClearError", resourceCulture);
            }
        }
        
        internal static string ServerSettings_ClearFinishedCommandSelectedDevice_ClearError {
            get {
                return ResourceManager.GetString("ServerSettings_ClearFinishedCommandSelectedDevice_ClearError", resourceCulture);
            }
        }
        
        internal static string ServerSettings_ClearSelectDevice1_NoDeviceSelected {
            get {
                return ResourceManager.GetString("ServerSettings_ClearSelectDevice1_NoDeviceSelected", resourceCulture);
            }
        }
        
        internal static string ServerSettings_ClearSelectedCommand_ClearError {
            get {
                return ResourceManager.GetString("ServerSettings_ClearSelectedCommand_ClearError", resourceCulture);
            }
        }
        
        internal static string ServerSettings_CommandResponse_CommandError {
            get {
                return ResourceManager.GetString("ServerSettings_CommandResponse_CommandError", resourceCulture);
            }
        }
        
        internal static string ServerSettings_CommandResponse_Locked {
            get {
                return ResourceManager.GetString("ServerSettings_CommandResponse_Locked", resourceCulture);
            }
        }
        
        internal static string ServerSettings_CommandResponse_Processing {
            get {
                return ResourceManager.GetString("ServerSettings_CommandResponse_Processing", resourceCulture);
            }
        }
        
        internal static string ServerSettings_CommandResponse_Unsupported {
            get {
                return ResourceManager.GetString("ServerSettings_CommandResponse_Unsupported", resourceCulture);
            }
        }
        
        internal static string ServerSettings_CommandResponse_UnsupportedMinLength {
            get {
                return ResourceManager.GetString("ServerSettings_CommandResponse_UnsupportedMinLength", resourceCulture);
            }
        }
        
        internal static string ServerSettings_CommandResponse_WaitingForDevice {
            get {
                return ResourceManager.GetString("ServerSettings_CommandResponse_WaitingForDevice", resourceCulture);
            }
        }
        
        internal static string ServerSettings_ConnectionToServer_AuthError {
            get {
                return ResourceManager.GetString("ServerSettings_ConnectionToServer_AuthError", resourceCulture);
            }
        }
        
        internal static string ServerSettings_ConnectionToServer_InputDataError {
            get {
                return ResourceManager.GetString("ServerSettings_ConnectionToServer_InputDataError", resourceCulture);
            }
        }
        
        internal static string ServerSettings_ConnectionToServer_NoConnection {
            get {
                return ResourceManager.GetString("ServerSettings_ConnectionToServer_NoConnection", resourceCulture);
            }
        }
        
        internal static string ServerSettings_DownloadProfile_LoadError {
            get {
                return ResourceManager.GetString("ServerSettings_DownloadProfile_LoadError", resourceCulture);
            }
        }
        
        internal static string ServerSettings_ExecuteSendReqCommands_CommandsSentSuccess {
            get {
                return ResourceManager.GetString("ServerSettings_ExecuteSendReqCommands_CommandsSentSuccess", resourceCulture);
            }
        }
        
        internal static string ServerSettings_ExecuteSendReqCommands_SendCommandsError {
            get {
                return ResourceManager.GetString("ServerSettings_ExecuteSendReqCommands_SendCommandsError", resourceCulture);
            }
        }
        
        internal static string ServerSettings_GetDevices_GetListError {
            get {
                return ResourceManager.GetString("ServerSettings_GetDevices_GetListError", resourceCulture);
            }
        }
        
        internal static string ServerSettings_GetListProfilesFromServer_GetLastProfileError {
            get {
                return ResourceManager.GetString("ServerSettings_GetListProfilesFromServer_GetLastProfileError", resourceCulture);
            }
        }
        
        internal static string ServerSettings_GetProfileFromServer_LoadProfileError {
            get {
                return ResourceManager.GetString("ServerSettings_GetProfileFromServer_LoadProfileError", resourceCulture);
            }
        }
        
        internal static string ServerSettings_GetProfileFromServer_ProfileLoaded {
            get {
                return ResourceManager.GetString("ServerSettings_GetProfileFromServer_ProfileLoaded", resourceCulture);
            }
        }
        
        internal static string ServerSettings_LoadSession_LoadError {
            get {
                return ResourceManager.GetString("ServerSettings_LoadSession_LoadError", resourceCulture);
            }
        }
        
        internal static string ServerSettings_LoadSessionData_RestoredSuccess {
            get {
                return ResourceManager.GetString("ServerSettings_LoadSessionData_RestoredSuccess", resourceCulture);
            }
        }
        
        internal static string ServerSettings_OpenProfile_OpenError {
            get {
                return ResourceManager.GetString("ServerSettings_OpenProfile_OpenError", resourceCulture);
            }
        }
        
        internal static string ServerSettings_ParseCommandResponse_ParseError {
            get {
                return ResourceManager.GetString("ServerSettings_ParseCommandResponse_ParseError", resourceCulture);
            }
        }
        
        internal static string ServerSettings_ParseCommandSession_MissingCommand {
            get {
                return ResourceManager.GetString("ServerSettings_ParseCommandSession_MissingCommand", resourceCulture);
            }
        }
        
        internal static string ServerSettings_ProcessCommandResponse_ProcessError {
            get {
                return ResourceManager.GetString("ServerSettings_ProcessCommandResponse_ProcessError", resourceCulture);
            }
        }
        
        internal static string ServerSettings_ProfileRequest {
            get {
                return ResourceManager.GetString("ServerSettings_ProfileRequest", resourceCulture);
            }
        }
        
        internal static string ServerSettings_ReadLoadSession_FileCorrupted {
            get {
                return ResourceManager.GetString("ServerSettings_ReadLoadSession_FileCorrupted", resourceCulture);
            }
        }
        
        internal static string ServerSettings_ReadLoadSession_PathNotFound {
            get {
                return ResourceManager.GetString("ServerSettings_ReadLoadSession_PathNotFound", resourceCulture);
            }
        }
        
        internal static string ServerSettings_RequestConfFromServer_AlreadyLoading {
            get {
                return ResourceManager.GetString("ServerSettings_RequestConfFromServer_AlreadyLoading", resourceCulture);
            }
        }
        
        internal static string ServerSettings_RequestConfFromServer_NoDevices {
            get {
                return ResourceManager.GetString("ServerSettings_RequestConfFromServer_NoDevices", resourceCulture);
            }
        }
        
        internal static string ServerSettings_RequestConfFromServer_ProfileExportSent {
            get {
                return ResourceManager.GetString("ServerSettings_RequestConfFromServer_ProfileExportSent", resourceCulture);
            }
        }
        
        internal static string ServerSettings_SendCommandFromSecurity_SendError {
            get {
                return ResourceManager.GetString("ServerSettings_SendCommandFromSecurity_SendError", resourceCulture);
            }
        }
        
        internal static string ServerSettings_SendReqCommands_SendGroupError {
            get {
                return ResourceManager.GetString("ServerSettings_SendReqCommands_SendGroupError", resourceCulture);
            }
        }
        
        internal static string ServerSettings_SettingSecurityToDevice_SelectDevice {
            get {
                return ResourceManager.GetString("ServerSettings_SettingSecurityToDevice_SelectDevice", resourceCulture);
            }
        }
        
        internal static string ServerSettings_timerCheckProfile_Tick_GetProfileError {
            get {
                return ResourceManager.GetString("ServerSettings_timerCheckProfile_Tick_GetProfileError", resourceCulture);
            }
        }
        
        internal static string ServerSettings_timerRefreshCommands_Tick_UpdateError {
            get {
                return ResourceManager.GetString("ServerSettings_timerRefreshCommands_Tick_UpdateError", resourceCulture);
            }
        }
        
        internal static string ServerSettings_TryApplyLastSession_RestoreError {
            get {
                return ResourceManager.GetString("ServerSettings_TryApplyLastSession_RestoreError", resourceCulture);
            }
        }
        
        internal static string ServerSettings_UpdateCommandMask_RemoveProtectionError {
            get {
                return ResourceManager.GetString("ServerSettings_UpdateCommandMask_RemoveProtectionError", resourceCulture);
            }
        }
        
        internal static string ServerSettings_UpdateCommandMask_RemoveProtectionRequest {
            get {
                return ResourceManager.GetString("ServerSettings_UpdateCommandMask_RemoveProtectionRequest", resourceCulture);
            }
        }
        
        internal static string ServerSettings_UpdateCommandMask_RemoveProtectionSuccess {
            get {
                return ResourceManager.GetString("ServerSettings_UpdateCommandMask_RemoveProtectionSuccess", resourceCulture);
            }
        }
        
        internal static string ServerSettings_UpdateCommandMask_SetProtectionError {
            get {
                return ResourceManager.GetString("ServerSettings_UpdateCommandMask_SetProtectionError", resourceCulture);
            }
        }
        
        internal static string ServerSettings_UpdateCommandMask_SetProtectionLevel1Request {
            get {
                return ResourceManager.GetString("ServerSettings_UpdateCommandMask_SetProtectionLevel1Request", resourceCulture);
            }
        }
        
        internal static string ServerSettings_UpdateCommandMask_SetProtectionLevel2Request {
            get {
                return ResourceManager.GetString("ServerSettings_UpdateCommandMask_SetProtectionLevel2Request", resourceCulture);
            }
        }
        
        internal static string ServerSettings_UpdateCommandMask_SetProtectionSuccess {
            get {
                return ResourceManager.GetString("ServerSettings_UpdateCommandMask_SetProtectionSuccess", resourceCulture);
            }
        }
        
        internal static string ServerSettings_UpdateCommandRequest_FormDevicesError {
            get {
                return ResourceManager.GetString("ServerSettings_UpdateCommandRequest_FormDevicesError", resourceCulture);
            }
        }
        
        internal static string ServerSettings_UpdateCommandRequest_GetStatusError {
            get {
                return ResourceManager.GetString("ServerSettings_UpdateCommandRequest_GetStatusError", resourceCulture);
            }
        }
        
        internal static string ServerSettings_UpdateCommandRequest_ProcessResponseError {
            get {
                return ResourceManager.GetString("ServerSettings_UpdateCommandRequest_ProcessResponseError", resourceCulture);
            }
        }
        
        internal static string ServerSettings_UpdateCommandRequest_ProcessStatusError {
            get {
                return ResourceManager.GetString("ServerSettings_UpdateCommandRequest_ProcessStatusError", resourceCulture);
            }
        }
        
        internal static string ServerSettings_WriteLogCommandsToCsv_WriteError {
            get {
                return ResourceManager.GetString("ServerSettings_WriteLogCommandsToCsv_WriteError", resourceCulture);
            }
        }
        
        internal static string ServerSettings_WriteSession_custom_WriteError {
            get {
                return ResourceManager.GetString("ServerSettings_WriteSession_custom_WriteError", resourceCulture);
            }
        }
        
        internal static string ServerSettings_WriteSession_SessionSaved {
            get {
                return ResourceManager.GetString("ServerSettings_WriteSession_SessionSaved", resourceCulture);
            }
        }
        
        internal static string ServerSettings_WriteSession_WriteError {
            get {
                return ResourceManager.GetString("ServerSettings_WriteSession_WriteError", resourceCulture);
            }
        }
        
        internal static string ServerSettings_XtraLocalizer_DoNotShowAgain {
            get {
                return ResourceManager.GetString("ServerSettings_XtraLocalizer_DoNotShowAgain", resourceCulture);
            }
        }
        
        internal static string SessionRemoteDeviceService_AutoSaveSession_Exception {
            get {
                return ResourceManager.GetString("SessionRemoteDeviceService_AutoSaveSession_Exception", resourceCulture);
            }
        }
        
        internal static string SupportForm_AddLogFiles_Exception {
            get {
                return ResourceManager.GetString("SupportForm_AddLogFiles_Exception", resourceCulture);
            }
        }
        
        internal static string SupportForm_ClearDir_Exception {
            get {
                return ResourceManager.GetString("SupportForm_ClearDir_Exception", resourceCulture);
            }
        }
        
        internal static string SupportForm_CopyAppSettingsFile_Exception {
            get {
                return ResourceManager.GetString("SupportForm_CopyAppSettingsFile_Exception", resourceCulture);
            }
        }
        
        internal static string SupportForm_CopyAppSettingsFile_FileEmpty {
            get {
                return ResourceManager.GetString("SupportForm_CopyAppSettingsFile_FileEmpty", resourceCulture);
            }
        }
        
        internal static string SupportForm_CreateZipFromFiles_Exception {
            get {
                return ResourceManager.GetString("SupportForm_CreateZipFromFiles_Exception", resourceCulture);
            }
        }
        
        internal static string SupportForm_GenerateZipForSupport_Exception {
            get {
                return ResourceManager.GetString("SupportForm_GenerateZipForSupport_Exception", resourceCulture);
            }
        }
        
        internal static string SupportForm_GenerateZipForSupport_ExceptionCreateFile {
            get {
                return ResourceManager.GetString("SupportForm_GenerateZipForSupport_ExceptionCreateFile", resourceCulture);
            }
        }
        
        internal static string SupportForm_GenerateZipForSupport_FileName {
            get {
                return ResourceManager.GetString("SupportForm_GenerateZipForSupport_FileName", resourceCulture);
            }
        }
        
        internal static string SupportForm_MakeBin_Exception {
            get {
                return ResourceManager.GetString("SupportForm_MakeBin_Exception", resourceCulture);
            }
        }
        
        internal static string SupportForm_MakeProfile_ProfileByteEmpty {
            get {
                return ResourceManager.GetString("SupportForm_MakeProfile_ProfileByteEmpty", resourceCulture);
            }
        }
        
        internal static string SupportForm_MakeScreenshot_Exception {
            get {
                return ResourceManager.GetString("SupportForm_MakeScreenshot_Exception", resourceCulture);
            }
        }
        
        internal static string SupportForm_simpleButton2_Click_Exception {
            get {
                return ResourceManager.GetString("SupportForm_simpleButton2_Click_Exception", resourceCulture);
            }
        }
        
        internal static string SupportForm_simpleButton2_EmailSubject {
            get {
                return ResourceManager.GetString("SupportForm_simpleButton2_EmailSubject", resourceCulture);
            }
        }
        
        internal static string SupportForm_ZipDirectory_DirectoryNotExist {
            get {
                return ResourceManager.GetString("SupportForm_ZipDirectory_DirectoryNotExist", resourceCulture);
            }
        }
        
        internal static string TextEditMaskExtention_PrintToolTip_CheckInput {
            get {
                return ResourceManager.GetString("TextEditMaskExtention_PrintToolTip_CheckInput", resourceCulture);
            }
        }
        
        internal static string UnlockFunctionDevice_alreadyUnblocked {
            get {
                return ResourceManager.GetString("UnlockFunctionDevice_alreadyUnblocked", resourceCulture);
            }
        }
        
        internal static string UnlockFunctionDevice_Command_Ok {
            get {
                return ResourceManager.GetString("UnlockFunctionDevice_Command_Ok", resourceCulture);
            }
        }
        
        internal static string UnlockFunctionDevice_Command_PasswordMismatch {
            get {
                return ResourceManager.GetString("UnlockFunctionDevice_Command_PasswordMismatch", resourceCulture);
            }
        }
        
        internal static string UnlockFunctionDevice_simpleButton1_Click_Exception {
            get {
                return ResourceManager.GetString("UnlockFunctionDevice_simpleButton1_Click_Exception", resourceCulture);
            }
        }
        
        internal static string UpdateAppSystem_ChangeTypeReplaceConf_ChangeType_GetLocalUpdateInfo_InvalidOperationException {
            get {
                return ResourceManager.GetString("UpdateAppSystem_ChangeTypeReplaceConf_ChangeType_GetLocalUpdateInfo_InvalidOperationExce" +
                        "ption", resourceCulture);
            }
        }
        
        internal static string UpdateAppSystem_ChangeTypeReplaceConf_Exception {
            get {
                return ResourceManager.GetString("UpdateAppSystem_ChangeTypeReplaceConf_Exception", resourceCulture);
            }
        }
        
        internal static string UpdateAppSystem_ChangeTypeReplaceConf_FindUpdated {
            get {
                return ResourceManager.GetString("UpdateAppSystem_ChangeTypeReplaceConf_FindUpdated", resourceCulture);
            }
        }
        
        internal static string UpdateAppSystem_ChangeTypeReplaceConf_NotFindNewUpdated {
            get {
                return ResourceManager.GetString("UpdateAppSystem_ChangeTypeReplaceConf_NotFindNewUpdated", resourceCulture);
            }
        }
        
        internal static string UpdateAppSystem_ChangeTypeReplaceConf_successfully {
            get {
                return ResourceManager.GetString("UpdateAppSystem_ChangeTypeReplaceConf_successfully", resourceCulture);
            }
        }
        
        internal static string UpdateAppSystem_TryDownloadAvailableUpdates_HttpRequestException {
            get {
                return ResourceManager.GetString("UpdateAppSystem_TryDownloadAvailableUpdates_HttpRequestException", resourceCulture);
            }
        }
        
        internal static string UpdateAppSystem_TryDownloadAvailableUpdates_IOException {
            get {
                return ResourceManager.GetString("UpdateAppSystem_TryDownloadAvailableUpdates_IOException", resourceCulture);
            }
        }
        
        internal static string UpdateAppSystem_TryDownloadAvailableUpdates_UnauthorizedAccessException {
            get {
                return ResourceManager.GetString("UpdateAppSystem_TryDownloadAvailableUpdates_UnauthorizedAccessException", resourceCulture);
            }
        }
        
        internal static string UpdateAppSystem_TryInstallApplication_InvalidOperationException {
            get {
                return ResourceManager.GetString("UpdateAppSystem_TryInstallApplication_InvalidOperationException", resourceCulture);
            }
        }
        
        internal static string UpdateAppSystem_TryInstallApplication_IOException {
            get {
                return ResourceManager.GetString("UpdateAppSystem_TryInstallApplication_IOException", resourceCulture);
            }
        }
        
        internal static string UpdateAppSystem_TryInstallApplication_UnauthorizedAccessException {
            get {
                return ResourceManager.GetString("UpdateAppSystem_TryInstallApplication_UnauthorizedAccessException", resourceCulture);
            }
        }
        
        internal static string UpdaterLicenseFromServer_UpdateLicenseKeys_ErrorUpdateKey {
            get {
                return ResourceManager.GetString("UpdaterLicenseFromServer_UpdateLicenseKeys_ErrorUpdateKey", resourceCulture);
            }
        }
        
        internal static string UpdaterLicenseFromServer_UpdateLicenseKeys_successfully {
            get {
                return ResourceManager.GetString("UpdaterLicenseFromServer_UpdateLicenseKeys_successfully", resourceCulture);
            }
        }
        
        internal static string UserControlAnalogInputs_BuffSeparator_MouseUp_CommandNotOk {
            get {
                return ResourceManager.GetString("UserControlAnalogInputs_BuffSeparator_MouseUp_CommandNotOk", resourceCulture);
            }
        }
        
        internal static string UserControlAnalogInputs_ChkIsDiscr_EditValueChanged_CommandNotOk {
            get {
                return ResourceManager.GetString("UserControlAnalogInputs_ChkIsDiscr_EditValueChanged_CommandNotOk", resourceCulture);
            }
        }
        
        internal static string UserControlAnalogInputs_Tab {
            get {
                return ResourceManager.GetString("UserControlAnalogInputs_Tab", resourceCulture);
            }
        }
        
        internal static string UserControlASN_errListBoxContextMenuSet_ContextMenu_Deleted {
            get {
                return ResourceManager.GetString("UserControlASN_errListBoxContextMenuSet_ContextMenu_Deleted", resourceCulture);
            }
        }
        
        internal static string UserControlASN_SetVisibleLoad_ButtonReload_Loading {
            get {
                return ResourceManager.GetString("UserControlASN_SetVisibleLoad_ButtonReload_Loading", resourceCulture);
            }
        }
        
        internal static string UserControlASN_SetVisibleLoad_ButtonReload_Reload {
            get {
                return ResourceManager.GetString("UserControlASN_SetVisibleLoad_ButtonReload_Reload", resourceCulture);
            }
        }
        
        internal static string UserControlASN_UserControl_Load_BERToolTip {
            get {
                return ResourceManager.GetString("UserControlASN_UserControl_Load_BERToolTip", resourceCulture);
            }
        }
        
        internal static string UserControlASN_UserControl_Load_RSSIToolTip {
            get {
                return ResourceManager.GetString("UserControlASN_UserControl_Load_RSSIToolTip", resourceCulture);
            }
        }
        
        internal static string UserControlDiscreteInputs_rieDiscrStep_EditValueChanged_CommandNotOk {
            get {
                return ResourceManager.GetString("UserControlDiscreteInputs_rieDiscrStep_EditValueChanged_CommandNotOk", resourceCulture);
            }
        }
        
        internal static string UserControlDiscreteInputs_Tab {
            get {
                return ResourceManager.GetString("UserControlDiscreteInputs_Tab", resourceCulture);
            }
        }
        
        internal static string UserControlFreq_BeforeWriteConfig_freqCUncorrectPeriod {
            get {
                return ResourceManager.GetString("UserControlFreq_BeforeWriteConfig_freqCUncorrectPeriod", resourceCulture);
            }
        }
        
        internal static string UserControlFreq_BeforeWriteConfig_freqUncorrectPeriod {
            get {
                return ResourceManager.GetString("UserControlFreq_BeforeWriteConfig_freqUncorrectPeriod", resourceCulture);
            }
        }
        
        internal static string UserControlFreq_Tab {
            get {
                return ResourceManager.GetString("UserControlFreq_Tab", resourceCulture);
            }
        }
        
        internal static string UserControlGns_Tab {
            get {
                return ResourceManager.GetString("UserControlGns_Tab", resourceCulture);
            }
        }
        
        internal static string UserControlGSM_ChangePower_Exception {
            get {
                return ResourceManager.GetString("UserControlGSM_ChangePower_Exception", resourceCulture);
            }
        }
        
        internal static string UserControlGSM_ChangePower_StateMessage_Off {
            get {
                return ResourceManager.GetString("UserControlGSM_ChangePower_StateMessage_Off", resourceCulture);
            }
        }
        
        internal static string UserControlGSM_ChangePower_StateMessage_On {
            get {
                return ResourceManager.GetString("UserControlGSM_ChangePower_StateMessage_On", resourceCulture);
            }
        }
        
        internal static string UserControlGSM_ChangePower_StateNotOk {
            get {
                return ResourceManager.GetString("UserControlGSM_ChangePower_StateNotOk", resourceCulture);
            }
        }
        
        internal static string UserControlGSM_ChangePower_StateOk_Off {
            get {
                return ResourceManager.GetString("UserControlGSM_ChangePower_StateOk_Off", resourceCulture);
            }
        }
        
        internal static string UserControlGSM_ChangePower_StateOk_On {
            get {
                return ResourceManager.GetString("UserControlGSM_ChangePower_StateOk_On", resourceCulture);
            }
        }
        
        internal static string UserControlGSM_errListBoxContextMenuSet_ContextMenu_Clear {
            get {
                return ResourceManager.GetString("UserControlGSM_errListBoxContextMenuSet_ContextMenu_Clear", resourceCulture);
            }
        }
        
        internal static string UserControlGSM_SetVisibleLoad_ReloadButton_Loading {
            get {
                return ResourceManager.GetString("UserControlGSM_SetVisibleLoad_ReloadButton_Loading", resourceCulture);
            }
        }
        
        internal static string UserControlGSM_SetVisibleLoad_ReloadButton_Restart {
            get {
                return ResourceManager.GetString("UserControlGSM_SetVisibleLoad_ReloadButton_Restart", resourceCulture);
            }
        }
        
        internal static string UserControlGSM_StatusConfigReaded_StatusLog {
            get {
                return ResourceManager.GetString("UserControlGSM_StatusConfigReaded_StatusLog", resourceCulture);
            }
        }
        
        internal static string UserControlGSM_UserControl_Load_BER_ToolTip {
            get {
                return ResourceManager.GetString("UserControlGSM_UserControl_Load_BER_ToolTip", resourceCulture);
            }
        }
        
        internal static string UserControlGSM_UserControl_Load_RSSI_ToolTip {
            get {
                return ResourceManager.GetString("UserControlGSM_UserControl_Load_RSSI_ToolTip", resourceCulture);
            }
        }
        
        internal static string UserControlOutput_Btn_CheckedChanged_CommandNotOk {
            get {
                return ResourceManager.GetString("UserControlOutput_Btn_CheckedChanged_CommandNotOk", resourceCulture);
            }
        }
        
        internal static string UserControlOutput_Tab {
            get {
                return ResourceManager.GetString("UserControlOutput_Tab", resourceCulture);
            }
        }
        
        internal static string UserControlServers_DevStatus_OnUpdateServerState_ServerNotUsed {
            get {
                return ResourceManager.GetString("UserControlServers_DevStatus_OnUpdateServerState_ServerNotUsed", resourceCulture);
            }
        }
        
        internal static string UserControlServers_DevStatus_OnUpdateServerState_StatusServer {
            get {
                return ResourceManager.GetString("UserControlServers_DevStatus_OnUpdateServerState_StatusServer", resourceCulture);
            }
        }
        
        internal static string UserControlUniversalInputs_BuffSeparator_MouseUp_CommandNotOk {
            get {
                return ResourceManager.GetString("UserControlUniversalInputs_BuffSeparator_MouseUp_CommandNotOk", resourceCulture);
            }
        }
        
        internal static string UserControlUniversalInputs_rieMode_EditValueChanged_CommandNotOk {
            get {
                return ResourceManager.GetString("UserControlUniversalInputs_rieMode_EditValueChanged_CommandNotOk", resourceCulture);
            }
        }
        
        internal static string UserControlUniversalInputs_rieStep_EditValueChanged_CommandNotOk {
            get {
                return ResourceManager.GetString("UserControlUniversalInputs_rieStep_EditValueChanged_CommandNotOk", resourceCulture);
            }
        }
        
        internal static string UserControlUniversalInputs_Tab {
            get {
                return ResourceManager.GetString("UserControlUniversalInputs_Tab", resourceCulture);
            }
        }
        
        internal static string UserControlVolt_btnOff_Click_CommandNotOk {
            get {
                return ResourceManager.GetString("UserControlVolt_btnOff_Click_CommandNotOk", resourceCulture);
            }
        }
        
        internal static string UserControlVolt_btnOff_Click_CommandOk {
            get {
                return ResourceManager.GetString("UserControlVolt_btnOff_Click_CommandOk", resourceCulture);
            }
        }
        
        internal static string UserControlVolt_btnOff_Click_LableOffText {
            get {
                return ResourceManager.GetString("UserControlVolt_btnOff_Click_LableOffText", resourceCulture);
            }
        }
        
        internal static string UserControlWIFI_SetVisibleLoad_ReloadButton_Loading {
            get {
                return ResourceManager.GetString("UserControlWIFI_SetVisibleLoad_ReloadButton_Loading", resourceCulture);
            }
        }
        
        internal static string UserControlWIFI_SetVisibleLoad_ReloadButton_Reload {
            get {
                return ResourceManager.GetString("UserControlWIFI_SetVisibleLoad_ReloadButton_Reload", resourceCulture);
            }
        }
        
        internal static string UserControlWIFI_UserControl_Load_RSSI_ToolTip {
            get {
                return ResourceManager.GetString("UserControlWIFI_UserControl_Load_RSSI_ToolTip", resourceCulture);
            }
        }
        
        internal static string VerifyForm_cmbBrand_EditValueChanging_Exception {
            get {
                return ResourceManager.GetString("VerifyForm_cmbBrand_EditValueChanging_Exception", resourceCulture);
            }
        }
        
        internal static string VerifyForm_SendParamForRate_CommandStatusNotOk {
            get {
                return ResourceManager.GetString("VerifyForm_SendParamForRate_CommandStatusNotOk", resourceCulture);
            }
        }
        
        internal static string VerifyForm_SendParamForRate_CommandStatusOk {
            get {
                return ResourceManager.GetString("VerifyForm_SendParamForRate_CommandStatusOk", resourceCulture);
            }
        }
        
        internal static string VerifyForm_SendParamForRate_ExceptionSendCommand {
            get {
                return ResourceManager.GetString("VerifyForm_SendParamForRate_ExceptionSendCommand", resourceCulture);
            }
        }
        
        internal static string VerifyForm_SendParamForRate_NotSpace {
            get {
                return ResourceManager.GetString("VerifyForm_SendParamForRate_NotSpace", resourceCulture);
            }
        }
        
        internal static string VerifyForm_Validate_Exception {
            get {
                return ResourceManager.GetString("VerifyForm_Validate_Exception", resourceCulture);
            }
        }
        
        internal static string VerifyForm_verify_Click_Warning {
            get {
                return ResourceManager.GetString("VerifyForm_verify_Click_Warning", resourceCulture);
            }
        }
        
        internal static string VerifyForm_VerifyForm_GroupControl_Write {
            get {
                return ResourceManager.GetString("VerifyForm_VerifyForm_GroupControl_Write", resourceCulture);
            }
        }
        
        internal static string VersionControllerForUpdates_CheckUpdateByPath_Exception {
            get {
                return ResourceManager.GetString("VersionControllerForUpdates_CheckUpdateByPath_Exception", resourceCulture);
            }
        }
        
        internal static string VersionControllerForUpdates_CheckUpdateByPath_WebException {
            get {
                return ResourceManager.GetString("VersionControllerForUpdates_CheckUpdateByPath_WebException", resourceCulture);
            }
        }
        
        internal static string VersionControllerForUpdates_GetInstallByPath_DialogInformation_Message {
            get {
                return ResourceManager.GetString("VersionControllerForUpdates_GetInstallByPath_DialogInformation_Message", resourceCulture);
            }
        }
        
        internal static string VersionControllerForUpdates_GetInstallByPath_DialogInformation_Title {
            get {
                return ResourceManager.GetString("VersionControllerForUpdates_GetInstallByPath_DialogInformation_Title", resourceCulture);
            }
        }
        
        internal static string VersionControllerForUpdates_GetInstallByPath_Exception {
            get {
                return ResourceManager.GetString("VersionControllerForUpdates_GetInstallByPath_Exception", resourceCulture);
            }
        }
        
        internal static string VersionControllerForUpdates_GetInstallByPath_WebException {
            get {
                return ResourceManager.GetString("VersionControllerForUpdates_GetInstallByPath_WebException", resourceCulture);
            }
        }
        
        internal static string WaitControl_Close_OperationStoped {
            get {
                return ResourceManager.GetString("WaitControl_Close_OperationStoped", resourceCulture);
            }
        }
        
        internal static string WaitControl_OnProgress_ProgressText {
            get {
                return ResourceManager.GetString("WaitControl_OnProgress_ProgressText", resourceCulture);
            }
        }
        
        internal static string WaitControl_OnProgress_ProgressTextMulti {
            get {
                return ResourceManager.GetString("WaitControl_OnProgress_ProgressTextMulti", resourceCulture);
            }
        }
        
        internal static string WaitControl_OnProgress_ProgressTextWait {
            get {
                return ResourceManager.GetString("WaitControl_OnProgress_ProgressTextWait", resourceCulture);
            }
        }
        
        internal static string WhatNewForm_AboutForm_Load_NoneWhatNew {
            get {
                return ResourceManager.GetString("WhatNewForm_AboutForm_Load_NoneWhatNew", resourceCulture);
            }
        }
        
        internal static string WhatNewForm_AboutForm_Load_Title {
            get {
                return ResourceManager.GetString("WhatNewForm_AboutForm_Load_Title", resourceCulture);
            }
        }
    }
}
