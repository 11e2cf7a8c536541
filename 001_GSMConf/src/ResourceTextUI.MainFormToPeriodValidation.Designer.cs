namespace GSMConf {
    internal partial class ResourceTextUI {

        internal static string MainForm_barButtonClrRecords_FlashClearError {
            get {
                return ResourceManager.GetString("MainForm_barButtonClrRecords_FlashClearError", resourceCulture);
            }
        }
        
        internal static string MainForm_barButtonClrRecords_MemoryCleared {
            get {
                return ResourceManager.GetString("MainForm_barButtonClrRecords_MemoryCleared", resourceCulture);
            }
        }
        
        internal static string MainForm_barButtonFlashFormat_ClearFlash {
            get {
                return ResourceManager.GetString("MainForm_barButtonFlashFormat_ClearFlash", resourceCulture);
            }
        }
        
        internal static string MainForm_barButtonFlashFormat_DeleteLogsImpossible {
            get {
                return ResourceManager.GetString("MainForm_barButtonFlashFormat_DeleteLogsImpossible", resourceCulture);
            }
        }
        
        internal static string MainForm_barButtonFlashFormat_DeletingFiles {
            get {
                return ResourceManager.GetString("MainForm_barButtonFlashFormat_DeletingFiles", resourceCulture);
            }
        }
        
        internal static string MainForm_barButtonFlashFormat_DialogMessage {
            get {
                return ResourceManager.GetString("MainForm_barButtonFlashFormat_DialogMessage", resourceCulture);
            }
        }
        
        internal static string MainForm_barButtonFlashFormat_FlashCleared {
            get {
                return ResourceManager.GetString("MainForm_barButtonFlashFormat_FlashCleared", resourceCulture);
            }
        }
        
        internal static string MainForm_barButtonFlashFormat_FlashClearError {
            get {
                return ResourceManager.GetString("MainForm_barButtonFlashFormat_FlashClearError", resourceCulture);
            }
        }
        
        internal static string MainForm_barButtonItem17_OpenCanFormError {
            get {
                return ResourceManager.GetString("MainForm_barButtonItem17_OpenCanFormError", resourceCulture);
            }
        }
        
        internal static string MainForm_barCeAutoRead_AutoApplyOnConnect {
            get {
                return ResourceManager.GetString("MainForm_barCeAutoRead_AutoApplyOnConnect", resourceCulture);
            }
        }
        
        internal static string MainForm_barCeAutoRead_AutoReadDisabled {
            get {
                return ResourceManager.GetString("MainForm_barCeAutoRead_AutoReadDisabled", resourceCulture);
            }
        }
        
        internal static string MainForm_barCeAutoRead_AutoReadEnabled {
            get {
                return ResourceManager.GetString("MainForm_barCeAutoRead_AutoReadEnabled", resourceCulture);
            }
        }
        
        internal static string MainForm_barCeAutoRead_CreateProfileError {
            get {
                return ResourceManager.GetString("MainForm_barCeAutoRead_CreateProfileError", resourceCulture);
            }
        }
        
        internal static string MainForm_barCeAutoRead_CreateProfileFailed {
            get {
                return ResourceManager.GetString("MainForm_barCeAutoRead_CreateProfileFailed", resourceCulture);
            }
        }
        
        internal static string MainForm_barCheckButtonRead_DefaultCaption {
            get {
                return ResourceManager.GetString("MainForm_barCheckButtonRead_DefaultCaption", resourceCulture);
            }
        }
        
        internal static string MainForm_barCheckButtonRead_ReadError {
            get {
                return ResourceManager.GetString("MainForm_barCheckButtonRead_ReadError", resourceCulture);
            }
        }
        
        internal static string MainForm_barCheckButtonRead_ReadSettings {
            get {
                return ResourceManager.GetString("MainForm_barCheckButtonRead_ReadSettings", resourceCulture);
            }
        }
        
        internal static string MainForm_barCheckButtonRead_ReadSettingsError {
            get {
                return ResourceManager.GetString("MainForm_barCheckButtonRead_ReadSettingsError", resourceCulture);
            }
        }
        
        internal static string MainForm_barCheckButtonReadLogs_ReadFiles {
            get {
                return ResourceManager.GetString("MainForm_barCheckButtonReadLogs_ReadFiles", resourceCulture);
            }
        }
        
        internal static string MainForm_barCheckButtonReadRec_ReadData {
            get {
                return ResourceManager.GetString("MainForm_barCheckButtonReadRec_ReadData", resourceCulture);
            }
        }
        
        internal static string MainForm_barCheckButtonReadRec_ReadImpossible {
            get {
                return ResourceManager.GetString("MainForm_barCheckButtonReadRec_ReadImpossible", resourceCulture);
            }
        }
        
        internal static string MainForm_barCheckButtonWrite_DeviceDisconnected {
            get {
                return ResourceManager.GetString("MainForm_barCheckButtonWrite_DeviceDisconnected", resourceCulture);
            }
        }
        
        internal static string MainForm_barCheckButtonWrite_WriteImpossible {
            get {
                return ResourceManager.GetString("MainForm_barCheckButtonWrite_WriteImpossible", resourceCulture);
            }
        }
        
        internal static string MainForm_barCheckButtonWrite_WriteImpossibleLicense {
            get {
                return ResourceManager.GetString("MainForm_barCheckButtonWrite_WriteImpossibleLicense", resourceCulture);
            }
        }
        
        internal static string MainForm_barCheckButtonWrite_WriteSettings {
            get {
                return ResourceManager.GetString("MainForm_barCheckButtonWrite_WriteSettings", resourceCulture);
            }
        }
        
        internal static string MainForm_barCheckItem1_Restart {
            get {
                return ResourceManager.GetString("MainForm_barCheckItem1_Restart", resourceCulture);
            }
        }
        
        internal static string MainForm_barCheckItem1_RestartDevice {
            get {
                return ResourceManager.GetString("MainForm_barCheckItem1_RestartDevice", resourceCulture);
            }
        }
        
        internal static string MainForm_barCheckItem1_RestartProfileImpossible {
            get {
                return ResourceManager.GetString("MainForm_barCheckItem1_RestartProfileImpossible", resourceCulture);
            }
        }
        
        internal static string MainForm_barNavigation_CountSputnik {
            get {
                return ResourceManager.GetString("MainForm_barNavigation_CountSputnik", resourceCulture);
            }
        }
        
        internal static string MainForm_barNavigation_LocationDefined {
            get {
                return ResourceManager.GetString("MainForm_barNavigation_LocationDefined", resourceCulture);
            }
        }
        
        internal static string MainForm_barNavigation_LocationDetection {
            get {
                return ResourceManager.GetString("MainForm_barNavigation_LocationDetection", resourceCulture);
            }
        }
        
        internal static string MainForm_barServer_StateServer {
            get {
                return ResourceManager.GetString("MainForm_barServer_StateServer", resourceCulture);
            }
        }
        
        internal static string MainForm_bbiLanguage_ItemClick_ButtonCancel {
            get {
                return ResourceManager.GetString("MainForm_bbiLanguage_ItemClick_ButtonCancel", resourceCulture);
            }
        }
        
        internal static string MainForm_bbiLanguage_ItemClick_ButtonReload {
            get {
                return ResourceManager.GetString("MainForm_bbiLanguage_ItemClick_ButtonReload", resourceCulture);
            }
        }
        
        internal static string MainForm_bbiLanguage_ItemClick_ButtonReloadLater {
            get {
                return ResourceManager.GetString("MainForm_bbiLanguage_ItemClick_ButtonReloadLater", resourceCulture);
            }
        }
        
        internal static string MainForm_bbiLanguage_ItemClick_DialogMessage {
            get {
                return ResourceManager.GetString("MainForm_bbiLanguage_ItemClick_DialogMessage", resourceCulture);
            }
        }
        
        internal static string MainForm_bbiLanguage_ItemClick_DialogTitle {
            get {
                return ResourceManager.GetString("MainForm_bbiLanguage_ItemClick_DialogTitle", resourceCulture);
            }
        }
        
        internal static string MainForm_bbiLanguage_ItemClick_Exception {
            get {
                return ResourceManager.GetString("MainForm_bbiLanguage_ItemClick_Exception", resourceCulture);
            }
        }
        
        internal static string MainForm_btnCreateProfile_CreateProfile {
            get {
                return ResourceManager.GetString("MainForm_btnCreateProfile_CreateProfile", resourceCulture);
            }
        }
        
        internal static string MainForm_CbDevices_barBtnReadConfFromFile_ApplayProfile {
            get {
                return ResourceManager.GetString("MainForm_CbDevices_barBtnReadConfFromFile_ApplayProfile", resourceCulture);
            }
        }
        
        internal static string MainForm_CbDevices_barBtnReadConfFromFile_OpenProfile {
            get {
                return ResourceManager.GetString("MainForm_CbDevices_barBtnReadConfFromFile_OpenProfile", resourceCulture);
            }
        }
        
        internal static string MainForm_CbDevices_SelectedIndexChanged_ContextMenu_ApplayProfile {
            get {
                return ResourceManager.GetString("MainForm_CbDevices_SelectedIndexChanged_ContextMenu_ApplayProfile", resourceCulture);
            }
        }
        
        internal static string MainForm_CbDevices_SelectedIndexChanged_ContextMenu_CloseProfile {
            get {
                return ResourceManager.GetString("MainForm_CbDevices_SelectedIndexChanged_ContextMenu_CloseProfile", resourceCulture);
            }
        }
        
        internal static string MainForm_CbDevices_SelectedIndexChanged_Exception248 {
            get {
                return ResourceManager.GetString("MainForm_CbDevices_SelectedIndexChanged_Exception248", resourceCulture);
            }
        }
        
        internal static string MainForm_CbDevices_SelectedIndexChanged_ProfileByDefualt {
            get {
                return ResourceManager.GetString("MainForm_CbDevices_SelectedIndexChanged_ProfileByDefualt", resourceCulture);
            }
        }
        
        internal static string MainForm_CheckCorrectPositionWindow_DialogMessage {
            get {
                return ResourceManager.GetString("MainForm_CheckCorrectPositionWindow_DialogMessage", resourceCulture);
            }
        }
        
        internal static string MainForm_CheckCorrectPositionWindow_DialogTitle {
            get {
                return ResourceManager.GetString("MainForm_CheckCorrectPositionWindow_DialogTitle", resourceCulture);
            }
        }
        
        internal static string MainForm_CheckDirectory_ExceptionFormat {
            get {
                return ResourceManager.GetString("MainForm_CheckDirectory_ExceptionFormat", resourceCulture);
            }
        }
        
        internal static string MainForm_CheckDirectory_ExceptionSave_BinFile {
            get {
                return ResourceManager.GetString("MainForm_CheckDirectory_ExceptionSave_BinFile", resourceCulture);
            }
        }
        
        internal static string MainForm_CheckDirectory_ExceptionSave_DebugLog {
            get {
                return ResourceManager.GetString("MainForm_CheckDirectory_ExceptionSave_DebugLog", resourceCulture);
            }
        }
        
        internal static string MainForm_CheckDirectory_ExceptionSave_DeviceLog {
            get {
                return ResourceManager.GetString("MainForm_CheckDirectory_ExceptionSave_DeviceLog", resourceCulture);
            }
        }
        
        internal static string MainForm_CheckDirectory_ExceptionSave_Log {
            get {
                return ResourceManager.GetString("MainForm_CheckDirectory_ExceptionSave_Log", resourceCulture);
            }
        }
        
        internal static string MainForm_CheckDirectory_ExceptionSave_Password {
            get {
                return ResourceManager.GetString("MainForm_CheckDirectory_ExceptionSave_Password", resourceCulture);
            }
        }
        
        internal static string MainForm_CheckDirectory_ExceptionSave_Profile {
            get {
                return ResourceManager.GetString("MainForm_CheckDirectory_ExceptionSave_Profile", resourceCulture);
            }
        }
        
        internal static string MainForm_ClearForm_Exception {
            get {
                return ResourceManager.GetString("MainForm_ClearForm_Exception", resourceCulture);
            }
        }
        
        internal static string MainForm_ClearRegistry_Error {
            get {
                return ResourceManager.GetString("MainForm_ClearRegistry_Error", resourceCulture);
            }
        }
        
        internal static string MainForm_ConnectDevice_DeviceConnected {
            get {
                return ResourceManager.GetString("MainForm_ConnectDevice_DeviceConnected", resourceCulture);
            }
        }
        
        internal static string MainForm_ConnectDevice_DeviceDoesntRespond {
            get {
                return ResourceManager.GetString("MainForm_ConnectDevice_DeviceDoesntRespond", resourceCulture);
            }
        }
        
        internal static string MainForm_ConnectDevice_ExceptionGetModule {
            get {
                return ResourceManager.GetString("MainForm_ConnectDevice_ExceptionGetModule", resourceCulture);
            }
        }
        
        internal static string MainForm_ConnectDevice_excludeFirmware_message {
            get {
                return ResourceManager.GetString("MainForm_ConnectDevice_excludeFirmware_message", resourceCulture);
            }
        }
        
        internal static string MainForm_ConnectDevice_FiledDecoding {
            get {
                return ResourceManager.GetString("MainForm_ConnectDevice_FiledDecoding", resourceCulture);
            }
        }
        
        internal static string MainForm_ConnectDevice_ReadVersion_UNCORRECTED_RESULT {
            get {
                return ResourceManager.GetString("MainForm_ConnectDevice_ReadVersion_UNCORRECTED_RESULT", resourceCulture);
            }
        }
        
        internal static string MainForm_ConnectDevice_RequestVersionFirmware_ {
            get {
                return ResourceManager.GetString("MainForm_ConnectDevice_RequestVersionFirmware ", resourceCulture);
            }
        }
        
        internal static string MainForm_ConnectDevice_UncorrectedVersionDevise {
            get {
                return ResourceManager.GetString("MainForm_ConnectDevice_UncorrectedVersionDevise", resourceCulture);
            }
        }
        
        internal static string MainForm_ConnectDevice_UnsupportedDevise {
            get {
                return ResourceManager.GetString("MainForm_ConnectDevice_UnsupportedDevise", resourceCulture);
            }
        }
        
        internal static string MainForm_ConnectDevice_UnsupportedFW {
            get {
                return ResourceManager.GetString("MainForm_ConnectDevice_UnsupportedFW", resourceCulture);
            }
        }
        
        internal static string MainForm_ConnectDevice_UnsupportedGlonarusAnd49Module {
            get {
                return ResourceManager.GetString("MainForm_ConnectDevice_UnsupportedGlonarusAnd49Module", resourceCulture);
            }
        }
        
        internal static string MainForm_Constructor_VersionStarted {
            get {
                return ResourceManager.GetString("MainForm_Constructor_VersionStarted", resourceCulture);
            }
        }
        
        internal static string MainForm_CreateLogger_ProfilingEnabled {
            get {
                return ResourceManager.GetString("MainForm_CreateLogger_ProfilingEnabled", resourceCulture);
            }
        }
        
        internal static string MainForm_ExeptionCloseOverlay_Exception {
            get {
                return ResourceManager.GetString("MainForm_ExeptionCloseOverlay_Exception", resourceCulture);
            }
        }
        
        internal static string MainForm_FillDeviceModulesTree_ExceptionCreateModule {
            get {
                return ResourceManager.GetString("MainForm_FillDeviceModulesTree_ExceptionCreateModule", resourceCulture);
            }
        }
        
        internal static string MainForm_FillDeviceModulesTree_ExceptionGetModuleId {
            get {
                return ResourceManager.GetString("MainForm_FillDeviceModulesTree_ExceptionGetModuleId", resourceCulture);
            }
        }
        
        internal static string MainForm_FillDeviceModulesTree_ModuleRegistrationMissing {
            get {
                return ResourceManager.GetString("MainForm_FillDeviceModulesTree_ModuleRegistrationMissing", resourceCulture);
            }
        }
        
        internal static string MainForm_FlashMemoryCleared {
            get {
                return ResourceManager.GetString("MainForm_FlashMemoryCleared", resourceCulture);
            }
        }
        
        internal static string MainForm_GetProfilePath_DialogFilter {
            get {
                return ResourceManager.GetString("MainForm_GetProfilePath_DialogFilter", resourceCulture);
            }
        }
        
        internal static string MainForm_GetProfilePath_DialogTitle {
            get {
                return ResourceManager.GetString("MainForm_GetProfilePath_DialogTitle", resourceCulture);
            }
        }
        
        internal static string MainForm_GetProfilePath_FileNotExist {
            get {
                return ResourceManager.GetString("MainForm_GetProfilePath_FileNotExist", resourceCulture);
            }
        }
        
        internal static string MainForm_HelpFile_Error {
            get {
                return ResourceManager.GetString("MainForm_HelpFile_Error", resourceCulture);
            }
        }
        
        internal static string MainForm_InitHotBarsItems_NotConfigured {
            get {
                return ResourceManager.GetString("MainForm_InitHotBarsItems_NotConfigured", resourceCulture);
            }
        }
        
        internal static string MainForm_InitialiseDevice_FindDevise {
            get {
                return ResourceManager.GetString("MainForm_InitialiseDevice_FindDevise", resourceCulture);
            }
        }
        
        internal static string MainForm_InitialiseDevice_WaitMessage {
            get {
                return ResourceManager.GetString("MainForm_InitialiseDevice_WaitMessage", resourceCulture);
            }
        }
        
        internal static string MainForm_LoadConfFromProfile_Exception {
            get {
                return ResourceManager.GetString("MainForm_LoadConfFromProfile_Exception", resourceCulture);
            }
        }
        
        internal static string MainForm_LoadConfFromProfile_ExceptionFinishedCommand {
            get {
                return ResourceManager.GetString("MainForm_LoadConfFromProfile_ExceptionFinishedCommand", resourceCulture);
            }
        }
        
        internal static string MainForm_LoadConfFromProfile_NotSelectedDevice {
            get {
                return ResourceManager.GetString("MainForm_LoadConfFromProfile_NotSelectedDevice", resourceCulture);
            }
        }
        
        internal static string MainForm_LoadConfFromProfile_ReadDefualtProfile {
            get {
                return ResourceManager.GetString("MainForm_LoadConfFromProfile_ReadDefualtProfile", resourceCulture);
            }
        }
        
        internal static string MainForm_LoadConfFromProfile_ReadProfile {
            get {
                return ResourceManager.GetString("MainForm_LoadConfFromProfile_ReadProfile", resourceCulture);
            }
        }
        
        internal static string MainForm_LoadConfFromProfile_ReadProfileFromDevice {
            get {
                return ResourceManager.GetString("MainForm_LoadConfFromProfile_ReadProfileFromDevice", resourceCulture);
            }
        }
        
        internal static string MainForm_LoadProfile_ConfigStart_Message {
            get {
                return ResourceManager.GetString("MainForm_LoadProfile_ConfigStart_Message", resourceCulture);
            }
        }
        
        internal static string MainForm_LoadProfile_DialogMessage {
            get {
                return ResourceManager.GetString("MainForm_LoadProfile_DialogMessage", resourceCulture);
            }
        }
        
        internal static string MainForm_LoadProfile_DialogTitle {
            get {
                return ResourceManager.GetString("MainForm_LoadProfile_DialogTitle", resourceCulture);
            }
        }
        
        internal static string MainForm_LoadProfile_Exception {
            get {
                return ResourceManager.GetString("MainForm_LoadProfile_Exception", resourceCulture);
            }
        }
        
        internal static string MainForm_LoadProfile_ExceptionTypeProfile {
            get {
                return ResourceManager.GetString("MainForm_LoadProfile_ExceptionTypeProfile", resourceCulture);
            }
        }
        
        internal static string MainForm_LoadProfile_FiledLoadProfile {
            get {
                return ResourceManager.GetString("MainForm_LoadProfile_FiledLoadProfile", resourceCulture);
            }
        }
        
        internal static string MainForm_LoadProfile_ProfileDublicate {
            get {
                return ResourceManager.GetString("MainForm_LoadProfile_ProfileDublicate", resourceCulture);
            }
        }
        
        internal static string MainForm_LoadProfile_UnsuppordAppThisProfile {
            get {
                return ResourceManager.GetString("MainForm_LoadProfile_UnsuppordAppThisProfile", resourceCulture);
            }
        }
        
        internal static string MainForm_LongProcess_ErrorStatus {
            get {
                return ResourceManager.GetString("MainForm_LongProcess_ErrorStatus", resourceCulture);
            }
        }
        
        internal static string MainForm_MainForm_Shown_LargeFontDialogMessage {
            get {
                return ResourceManager.GetString("MainForm_MainForm_Shown_LargeFontDialogMessage", resourceCulture);
            }
        }
        
        internal static string MainForm_MainForm_Shown_LargeFontDialogTitle {
            get {
                return ResourceManager.GetString("MainForm_MainForm_Shown_LargeFontDialogTitle", resourceCulture);
            }
        }
        
        internal static string MainForm_OpenAppNote_Error {
            get {
                return ResourceManager.GetString("MainForm_OpenAppNote_Error", resourceCulture);
            }
        }
        
        internal static string MainForm_OpenSmsCommand_Error {
            get {
                return ResourceManager.GetString("MainForm_OpenSmsCommand_Error", resourceCulture);
            }
        }
        
        internal static string MainForm_ReadingStopped {
            get {
                return ResourceManager.GetString("MainForm_ReadingStopped", resourceCulture);
            }
        }
        
        internal static string MainForm_RemoveDevIfNeed_OffUsedDevise {
            get {
                return ResourceManager.GetString("MainForm_RemoveDevIfNeed_OffUsedDevise", resourceCulture);
            }
        }
        
        internal static string MainForm_resetBars_DialogMessage {
            get {
                return ResourceManager.GetString("MainForm_resetBars_DialogMessage", resourceCulture);
            }
        }
        
        internal static string MainForm_resetBars_DialogTitle {
            get {
                return ResourceManager.GetString("MainForm_resetBars_DialogTitle", resourceCulture);
            }
        }
        
        internal static string MainForm_resetBars_RestartError {
            get {
                return ResourceManager.GetString("MainForm_resetBars_RestartError", resourceCulture);
            }
        }
        
        internal static string MainForm_SaveAppConfig_exception {
            get {
                return ResourceManager.GetString("MainForm_SaveAppConfig_exception", resourceCulture);
            }
        }
        
        internal static string MainForm_SaveConfFromPropertyForm_DialogMessage {
            get {
                return ResourceManager.GetString("MainForm_SaveConfFromPropertyForm_DialogMessage", resourceCulture);
            }
        }
        
        internal static string MainForm_SaveConfFromPropertyForm_DialogTitile {
            get {
                return ResourceManager.GetString("MainForm_SaveConfFromPropertyForm_DialogTitile", resourceCulture);
            }
        }
        
        internal static string MainForm_SaveConfFromPropertyForm_OffProfilingDeviseChat {
            get {
                return ResourceManager.GetString("MainForm_SaveConfFromPropertyForm_OffProfilingDeviseChat", resourceCulture);
            }
        }
        
        internal static string MainForm_SaveConfFromPropertyForm_OnProfilingDeviseChat {
            get {
                return ResourceManager.GetString("MainForm_SaveConfFromPropertyForm_OnProfilingDeviseChat", resourceCulture);
            }
        }
        
        internal static string MainForm_SaveCurrentConfigureFromModeProfile_Progress_ApplaySetting {
            get {
                return ResourceManager.GetString("MainForm_SaveCurrentConfigureFromModeProfile_Progress_ApplaySetting", resourceCulture);
            }
        }
        
        internal static string MainForm_SaveProfileToFile_FileExist {
            get {
                return ResourceManager.GetString("MainForm_SaveProfileToFile_FileExist", resourceCulture);
            }
        }
        
        internal static string MainForm_SendDataFromDevToNewDev_Error {
            get {
                return ResourceManager.GetString("MainForm_SendDataFromDevToNewDev_Error", resourceCulture);
            }
        }
        
        internal static string MainForm_SendDataFromDevToNewDev_NotFindLastFileProfile {
            get {
                return ResourceManager.GetString("MainForm_SendDataFromDevToNewDev_NotFindLastFileProfile", resourceCulture);
            }
        }
        
        internal static string MainForm_ShowAboutFormIfNeed_Error {
            get {
                return ResourceManager.GetString("MainForm_ShowAboutFormIfNeed_Error", resourceCulture);
            }
        }
        
        internal static string MainForm_TryClosing_RemoteConfigInProgress {
            get {
                return ResourceManager.GetString("MainForm_TryClosing_RemoteConfigInProgress", resourceCulture);
            }
        }
        
        internal static string MainForm_tvModules_ApplySettings {
            get {
                return ResourceManager.GetString("MainForm_tvModules_ApplySettings", resourceCulture);
            }
        }
        
        internal static string MainForm_tvModules_FilesOnly {
            get {
                return ResourceManager.GetString("MainForm_tvModules_FilesOnly", resourceCulture);
            }
        }
        
        internal static string MainForm_tvModules_MultipleTransferNotSupported {
            get {
                return ResourceManager.GetString("MainForm_tvModules_MultipleTransferNotSupported", resourceCulture);
            }
        }
        
        internal static string MainForm_tvModules_OpenProfile {
            get {
                return ResourceManager.GetString("MainForm_tvModules_OpenProfile", resourceCulture);
            }
        }
        
        internal static string MainForm_tvModules_UnsupportedFileFormat {
            get {
                return ResourceManager.GetString("MainForm_tvModules_UnsupportedFileFormat", resourceCulture);
            }
        }
        
        internal static string MainForm_tvModules_UnsupportedFileFormatWithExtension {
            get {
                return ResourceManager.GetString("MainForm_tvModules_UnsupportedFileFormatWithExtension", resourceCulture);
            }
        }
        
        internal static string MainForm_UnhandledException_DialogTitle {
            get {
                return ResourceManager.GetString("MainForm_UnhandledException_DialogTitle", resourceCulture);
            }
        }
        
        internal static string MainForm_UpdateFwDevice_Exception {
            get {
                return ResourceManager.GetString("MainForm_UpdateFwDevice_Exception", resourceCulture);
            }
        }
        
        internal static string MainForm_UpdateLastVersion_Exception {
            get {
                return ResourceManager.GetString("MainForm_UpdateLastVersion_Exception", resourceCulture);
            }
        }
        
        internal static string MainForm_UpdatemmList_Exception {
            get {
                return ResourceManager.GetString("MainForm_UpdatemmList_Exception", resourceCulture);
            }
        }
        
        internal static string MainForm_WaitWhileDevInited_DeviceNotReady {
            get {
                return ResourceManager.GetString("MainForm_WaitWhileDevInited_DeviceNotReady", resourceCulture);
            }
        }
        
        internal static string ManualCommandsControl_btnSendSaveCmd_Click_Command_successfully {
            get {
                return ResourceManager.GetString("ManualCommandsControl_btnSendSaveCmd_Click_Command_successfully", resourceCulture);
            }
        }
        
        internal static string ManualCommandsControl_btnSendSaveCmd_Click_CommandAborted {
            get {
                return ResourceManager.GetString("ManualCommandsControl_btnSendSaveCmd_Click_CommandAborted", resourceCulture);
            }
        }
        
        internal static string ManualCommandsControl_btnSendSaveCmd_Click_CommandNotOk {
            get {
                return ResourceManager.GetString("ManualCommandsControl_btnSendSaveCmd_Click_CommandNotOk", resourceCulture);
            }
        }
        
        internal static string ManualCommandsControl_btnSendSaveCmd_Click_CommandNotRepley {
            get {
                return ResourceManager.GetString("ManualCommandsControl_btnSendSaveCmd_Click_CommandNotRepley", resourceCulture);
            }
        }
        
        internal static string ManualCommandsControl_ContextMenu_CopyOnlyCommand {
            get {
                return ResourceManager.GetString("ManualCommandsControl_ContextMenu_CopyOnlyCommand", resourceCulture);
            }
        }
        
        internal static string ManualCommandsControl_ContextMenu_CopySelected {
            get {
                return ResourceManager.GetString("ManualCommandsControl_ContextMenu_CopySelected", resourceCulture);
            }
        }
        
        internal static string ManualCommandsControl_ContextMenu_InsertFromFile {
            get {
                return ResourceManager.GetString("ManualCommandsControl_ContextMenu_InsertFromFile", resourceCulture);
            }
        }
        
        internal static string ManualCommandsControl_ContextMenu_Paste {
            get {
                return ResourceManager.GetString("ManualCommandsControl_ContextMenu_Paste", resourceCulture);
            }
        }
        
        internal static string ManualCommandsControl_InsertFromFile_Filtre {
            get {
                return ResourceManager.GetString("ManualCommandsControl_InsertFromFile_Filtre", resourceCulture);
            }
        }
        
        internal static string ManualCommandsControl_LoadConfCmdsFromFile_Exception {
            get {
                return ResourceManager.GetString("ManualCommandsControl_LoadConfCmdsFromFile_Exception", resourceCulture);
            }
        }
        
        internal static string ManualCommandsControl_ManualCommandsControl_Load_GroupCommand_ToolTip {
            get {
                return ResourceManager.GetString("ManualCommandsControl_ManualCommandsControl_Load_GroupCommand_ToolTip", resourceCulture);
            }
        }
        
        internal static string ManualCommandsControl_ParseCommandsFromBytes_FileUncorrectedLength {
            get {
                return ResourceManager.GetString("ManualCommandsControl_ParseCommandsFromBytes_FileUncorrectedLength", resourceCulture);
            }
        }
        
        internal static string ManualCommandsControl_sendCmdBtn_Click_NotLicensed {
            get {
                return ResourceManager.GetString("ManualCommandsControl_sendCmdBtn_Click_NotLicensed", resourceCulture);
            }
        }
        
        internal static string ManualCommandsControl_Tab {
            get {
                return ResourceManager.GetString("ManualCommandsControl_Tab", resourceCulture);
            }
        }
        
        internal static string MessageThreadException_ShowExeption_TextMessage {
            get {
                return ResourceManager.GetString("MessageThreadException_ShowExeption_TextMessage", resourceCulture);
            }
        }
        
        internal static string ModbusParamDynamicComandControl_ClearResult_EmptyData {
            get {
                return ResourceManager.GetString("ModbusParamDynamicComandControl_ClearResult_EmptyData", resourceCulture);
            }
        }
        
        internal static string ModbusParamDynamicComandControl_GetUnvalidMessage_AddresEmpty {
            get {
                return ResourceManager.GetString("ModbusParamDynamicComandControl_GetUnvalidMessage_AddresEmpty", resourceCulture);
            }
        }
        
        internal static string ModbusParamDynamicComandControl_GetUnvalidMessage_LengthNeedEven {
            get {
                return ResourceManager.GetString("ModbusParamDynamicComandControl_GetUnvalidMessage_LengthNeedEven", resourceCulture);
            }
        }
        
        internal static string ModbusParamDynamicComandControl_GetUnvalidMessage_LengthNotZero {
            get {
                return ResourceManager.GetString("ModbusParamDynamicComandControl_GetUnvalidMessage_LengthNotZero", resourceCulture);
            }
        }
        
        internal static string ModbusParamDynamicComandControl_GetUnvalidMessage_RegisterEmpty {
            get {
                return ResourceManager.GetString("ModbusParamDynamicComandControl_GetUnvalidMessage_RegisterEmpty", resourceCulture);
            }
        }
        
        internal static string ModbusParamDynamicComandControl_GetUnvalidMessage_UncorrectedFormat {
            get {
                return ResourceManager.GetString("ModbusParamDynamicComandControl_GetUnvalidMessage_UncorrectedFormat", resourceCulture);
            }
        }
        
        internal static string ModbusParamDynamicComandControl_GetUnvalidMessage_UnsupportCommand {
            get {
                return ResourceManager.GetString("ModbusParamDynamicComandControl_GetUnvalidMessage_UnsupportCommand", resourceCulture);
            }
        }
        
        internal static string ModbusParamDynamicComandControl_UpdateLimitCountByte_CountByteTip {
            get {
                return ResourceManager.GetString("ModbusParamDynamicComandControl_UpdateLimitCountByte_CountByteTip", resourceCulture);
            }
        }
        
        internal static string ModbusParamDynamicComandControl_UpdateLimitCountByte_CountByteTip_OrEvenNumber {
            get {
                return ResourceManager.GetString("ModbusParamDynamicComandControl_UpdateLimitCountByte_CountByteTip_OrEvenNumber", resourceCulture);
            }
        }
        
        internal static string PeriodValidationHelper_GetVerifiedPeriodValueFloat_Change {
            get {
                return ResourceManager.GetString("PeriodValidationHelper_GetVerifiedPeriodValueFloat_Change", resourceCulture);
            }
        }
        
        internal static string PeriodValidationHelper_GetVerifiedPeriodValueInt_ChangeData {
            get {
                return ResourceManager.GetString("PeriodValidationHelper_GetVerifiedPeriodValueInt_ChangeData", resourceCulture);
            }
        }
    }
}
