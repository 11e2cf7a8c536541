namespace GSMConf {
    internal partial class ResourceTextUI {
        
        internal static string PrinterInformationLicense_PrintLicenseDateStartWarning_Exception {
            get {
                return ResourceManager.GetString("PrinterInformationLicense_PrintLicenseDateStartWarning_Exception", resourceCulture);
            }
        }
        
        internal static string Profile_Defualt {
            get {
                return ResourceManager.GetString("Profile_Defualt", resourceCulture);
            }
        }
        
        internal static string Program_Application_ThreadException_CriticalError {
            get {
                return ResourceManager.GetString("Program_Application_ThreadException_CriticalError", resourceCulture);
            }
        }
        
        internal static string Program_ShowMessageThreadException_DialogMessage {
            get {
                return ResourceManager.GetString("Program_ShowMessageThreadException_DialogMessage", resourceCulture);
            }
        }
        
        internal static string Program_ShowMessageThreadException_DialogTitle {
            get {
                return ResourceManager.GetString("Program_ShowMessageThreadException_DialogTitle", resourceCulture);
            }
        }
        
        internal static string PropertyForm_formatsHEX_Decimal {
            get {
                return ResourceManager.GetString("PropertyForm_formatsHEX_Decimal", resourceCulture);
            }
        }
        
        internal static string PropertyForm_formatsHEX_Defualt {
            get {
                return ResourceManager.GetString("PropertyForm_formatsHEX_Defualt", resourceCulture);
            }
        }
        
        internal static string PropertyForm_formatsHEX_HEX {
            get {
                return ResourceManager.GetString("PropertyForm_formatsHEX_HEX", resourceCulture);
            }
        }
        
        internal static string PropertyForm_SaveConfButton_Click_Exception {
            get {
                return ResourceManager.GetString("PropertyForm_SaveConfButton_Click_Exception", resourceCulture);
            }
        }
        
        internal static string RecordsGroupHelper_RecordsGroupHelper_CollumnGroup {
            get {
                return ResourceManager.GetString("RecordsGroupHelper_RecordsGroupHelper_CollumnGroup", resourceCulture);
            }
        }
        
        internal static string RecordsGroupHelper_RecordsGroupHelper_CollumnGroup_ToolTip {
            get {
                return ResourceManager.GetString("RecordsGroupHelper_RecordsGroupHelper_CollumnGroup_ToolTip", resourceCulture);
            }
        }
        
        internal static string RecordsGroupHelper_RecordsGroupHelper_RowAddLine {
            get {
                return ResourceManager.GetString("RecordsGroupHelper_RecordsGroupHelper_RowAddLine", resourceCulture);
            }
        }
        
        internal static string RecordsGroupHelper_RecordsGroupHelper_SelectAllItemCaption {
            get {
                return ResourceManager.GetString("RecordsGroupHelper_RecordsGroupHelper_SelectAllItemCaption", resourceCulture);
            }
        }
        
        internal static string RemoteAuthorizationControl_MakeConnectServer_ButtonDisconnect {
            get {
                return ResourceManager.GetString("RemoteAuthorizationControl_MakeConnectServer_ButtonDisconnect", resourceCulture);
            }
        }
        
        internal static string RemoteAuthorizationControl_MakeConnectServer_successfully {
            get {
                return ResourceManager.GetString("RemoteAuthorizationControl_MakeConnectServer_successfully", resourceCulture);
            }
        }
        
        internal static string RemoteAuthorizationControl_MakeConnectServer_TextConnected {
            get {
                return ResourceManager.GetString("RemoteAuthorizationControl_MakeConnectServer_TextConnected", resourceCulture);
            }
        }
        
        internal static string RemoteAuthorizationControl_MakeDisconnectServer_ButtonConnect {
            get {
                return ResourceManager.GetString("RemoteAuthorizationControl_MakeDisconnectServer_ButtonConnect", resourceCulture);
            }
        }
        
        internal static string RemoteCommandControl_GetCommands_EmptyCommand {
            get {
                return ResourceManager.GetString("RemoteCommandControl_GetCommands_EmptyCommand", resourceCulture);
            }
        }
        
        internal static string RemoteCommandControl_mmCommandList_DragDrop_Exception {
            get {
                return ResourceManager.GetString("RemoteCommandControl_mmCommandList_DragDrop_Exception", resourceCulture);
            }
        }
        
        internal static string RemoteCommandControl_SecurityButton_NotSelectedDevice {
            get {
                return ResourceManager.GetString("RemoteCommandControl_SecurityButton_NotSelectedDevice", resourceCulture);
            }
        }
        
        internal static string RemoteCommandControl_SecurityButton_Text_Selected {
            get {
                return ResourceManager.GetString("RemoteCommandControl_SecurityButton_Text_Selected", resourceCulture);
            }
        }
        
        internal static string RemoteCommandControl_SendToSelectDevice_Genetive {
            get {
                return ResourceManager.GetString("RemoteCommandControl_SendToSelectDevice_Genetive", resourceCulture);
            }
        }
        
        internal static string RemoteCommandControl_SendToSelectDevice_Multi {
            get {
                return ResourceManager.GetString("RemoteCommandControl_SendToSelectDevice_Multi", resourceCulture);
            }
        }
        
        internal static string RemoteCommandControl_SendToSelectDevice_NotSelectedDevice {
            get {
                return ResourceManager.GetString("RemoteCommandControl_SendToSelectDevice_NotSelectedDevice", resourceCulture);
            }
        }
        
        internal static string RemoteCommandControl_SendToSelectDevice_Single {
            get {
                return ResourceManager.GetString("RemoteCommandControl_SendToSelectDevice_Single", resourceCulture);
            }
        }
        
        internal static string RemoteCommandControl_SendToSelectDevice_SingleDifferentFocus {
            get {
                return ResourceManager.GetString("RemoteCommandControl_SendToSelectDevice_SingleDifferentFocus", resourceCulture);
            }
        }
        
        internal static string RemoteDeviceFileForm_LoadStateDevice_Exception {
            get {
                return ResourceManager.GetString("RemoteDeviceFileForm_LoadStateDevice_Exception", resourceCulture);
            }
        }
        
        internal static string RemoteDeviceFileForm_RemoteDeviceFileForm_FormClosing_DialogMessage {
            get {
                return ResourceManager.GetString("RemoteDeviceFileForm_RemoteDeviceFileForm_FormClosing_DialogMessage", resourceCulture);
            }
        }
        
        internal static string RemoteDeviceFileForm_RemoteDeviceFileForm_FormClosing_DialogTitle {
            get {
                return ResourceManager.GetString("RemoteDeviceFileForm_RemoteDeviceFileForm_FormClosing_DialogTitle", resourceCulture);
            }
        }
        
        internal static string RemoteDeviceSecurity_LoadPasswordFromFile_Exception {
            get {
                return ResourceManager.GetString("RemoteDeviceSecurity_LoadPasswordFromFile_Exception", resourceCulture);
            }
        }
        
        internal static string RemoteDeviceSecurity_LoadPasswordFromFile_ExceptionRestore {
            get {
                return ResourceManager.GetString("RemoteDeviceSecurity_LoadPasswordFromFile_ExceptionRestore", resourceCulture);
            }
        }
        
        internal static string RemoteDeviceSecurity_sbApply_Click_NotSetZeroSecurity {
            get {
                return ResourceManager.GetString("RemoteDeviceSecurity_sbApply_Click_NotSetZeroSecurity", resourceCulture);
            }
        }
        
        internal static string RemoteDeviceSecurity_sbApply_Click_UncorrectedPassword {
            get {
                return ResourceManager.GetString("RemoteDeviceSecurity_sbApply_Click_UncorrectedPassword", resourceCulture);
            }
        }
        
        internal static string RemoteDeviceSecurity_SetAuthor_ExceptionSetAuthor {
            get {
                return ResourceManager.GetString("RemoteDeviceSecurity_SetAuthor_ExceptionSetAuthor", resourceCulture);
            }
        }
        
        internal static string RemoteDeviceSecurity_SetAuthor_NotFindLicense {
            get {
                return ResourceManager.GetString("RemoteDeviceSecurity_SetAuthor_NotFindLicense", resourceCulture);
            }
        }
        
        internal static string RemoteDeviceSecurity_SetAuthor_ServerKeyNotFind {
            get {
                return ResourceManager.GetString("RemoteDeviceSecurity_SetAuthor_ServerKeyNotFind", resourceCulture);
            }
        }
        
        internal static string RemoteDeviceSecurity_ShowInformationResponse_CommandSetSecureException {
            get {
                return ResourceManager.GetString("RemoteDeviceSecurity_ShowInformationResponse_CommandSetSecureException", resourceCulture);
            }
        }
        
        internal static string RemoteDeviceSecurity_ShowInformationResponse_CommandStateException {
            get {
                return ResourceManager.GetString("RemoteDeviceSecurity_ShowInformationResponse_CommandStateException", resourceCulture);
            }
        }
        
        internal static string RemoteDeviceSecurity_ShowInformationResponse_InformationSetSecurity {
            get {
                return ResourceManager.GetString("RemoteDeviceSecurity_ShowInformationResponse_InformationSetSecurity", resourceCulture);
            }
        }
        
        internal static string RemoteDeviceSecurity_Start_SelectedDeviceText {
            get {
                return ResourceManager.GetString("RemoteDeviceSecurity_Start_SelectedDeviceText", resourceCulture);
            }
        }
        
        internal static string RemoteDeviceSecurity_UpdateTypeSecurity_Button_RemoveSecurity {
            get {
                return ResourceManager.GetString("RemoteDeviceSecurity_UpdateTypeSecurity_Button_RemoveSecurity", resourceCulture);
            }
        }
        
        internal static string RemoteDeviceSecurity_UpdateTypeSecurity_Button_SetSecurity {
            get {
                return ResourceManager.GetString("RemoteDeviceSecurity_UpdateTypeSecurity_Button_SetSecurity", resourceCulture);
            }
        }
        
        internal static string RemoteLogFileBrowserControl_Collumn_DateLoad {
            get {
                return ResourceManager.GetString("RemoteLogFileBrowserControl_Collumn_DateLoad", resourceCulture);
            }
        }
        
        internal static string RemoteLogFileBrowserControl_Collumn_FileDate {
            get {
                return ResourceManager.GetString("RemoteLogFileBrowserControl_Collumn_FileDate", resourceCulture);
            }
        }
        
        internal static string RemoteLogFileBrowserControl_Collumn_Name {
            get {
                return ResourceManager.GetString("RemoteLogFileBrowserControl_Collumn_Name", resourceCulture);
            }
        }
        
        internal static string RemoteLogFileBrowserControl_Collumn_Size {
            get {
                return ResourceManager.GetString("RemoteLogFileBrowserControl_Collumn_Size", resourceCulture);
            }
        }
        
        internal static string RemoteLogFileBrowserControl_Collumn_Type {
            get {
                return ResourceManager.GetString("RemoteLogFileBrowserControl_Collumn_Type", resourceCulture);
            }
        }
        
        internal static string RemoteLogFileBrowserControl_GridView1OnCustomDrawCell_ErrorLoad {
            get {
                return ResourceManager.GetString("RemoteLogFileBrowserControl_GridView1OnCustomDrawCell_ErrorLoad", resourceCulture);
            }
        }
        
        internal static string RemoteLogFileBrowserControl_GridView1OnCustomDrawCell_Queue_Multi {
            get {
                return ResourceManager.GetString("RemoteLogFileBrowserControl_GridView1OnCustomDrawCell_Queue_Multi", resourceCulture);
            }
        }
        
        internal static string RemoteLogFileBrowserControl_GridView1OnCustomDrawCell_Queue_Single {
            get {
                return ResourceManager.GetString("RemoteLogFileBrowserControl_GridView1OnCustomDrawCell_Queue_Single", resourceCulture);
            }
        }
        
        internal static string RemoteLogFileBrowserControl_InitializeTree_Directory {
            get {
                return ResourceManager.GetString("RemoteLogFileBrowserControl_InitializeTree_Directory", resourceCulture);
            }
        }
        
        internal static string RemoteLogFileBrowserControl_UpdateButton_Download {
            get {
                return ResourceManager.GetString("RemoteLogFileBrowserControl_UpdateButton_Download", resourceCulture);
            }
        }
        
        internal static string RemoteLogFileBrowserControl_UpdateButton_DownloadCount {
            get {
                return ResourceManager.GetString("RemoteLogFileBrowserControl_UpdateButton_DownloadCount", resourceCulture);
            }
        }
        
        internal static string RemoteLogFileBrowserControl_UpdateLabelSearch_Empty {
            get {
                return ResourceManager.GetString("RemoteLogFileBrowserControl_UpdateLabelSearch_Empty", resourceCulture);
            }
        }
        
        internal static string RemoteLogFileBrowserControl_UpdateLabelSearch_EntryText {
            get {
                return ResourceManager.GetString("RemoteLogFileBrowserControl_UpdateLabelSearch_EntryText", resourceCulture);
            }
        }
        
        internal static string RemoteLogFileBrowserControl_UpdateLabelSearch_Find {
            get {
                return ResourceManager.GetString("RemoteLogFileBrowserControl_UpdateLabelSearch_Find", resourceCulture);
            }
        }
        
        internal static string RemoteLogFileBrowserPresenter_ClearQueue_successfully {
            get {
                return ResourceManager.GetString("RemoteLogFileBrowserPresenter_ClearQueue_successfully", resourceCulture);
            }
        }
        
        internal static string RemoteLogFileBrowserPresenter_CreateRemoteBrowserItem_Exception {
            get {
                return ResourceManager.GetString("RemoteLogFileBrowserPresenter_CreateRemoteBrowserItem_Exception", resourceCulture);
            }
        }
        
        internal static string RemoteLogFileBrowserPresenter_EnsureDirectoryItem {
            get {
                return ResourceManager.GetString("RemoteLogFileBrowserPresenter_EnsureDirectoryItem", resourceCulture);
            }
        }
        
        internal static string RemoteLogFileBrowserPresenter_GetShowTitle_Multi {
            get {
                return ResourceManager.GetString("RemoteLogFileBrowserPresenter_GetShowTitle_Multi", resourceCulture);
            }
        }
        
        internal static string RemoteLogFileBrowserPresenter_GetShowTitle_Single {
            get {
                return ResourceManager.GetString("RemoteLogFileBrowserPresenter_GetShowTitle_Single", resourceCulture);
            }
        }
        
        internal static string RemoteLogFileBrowserPresenter_OpenFilePath_NotExist {
            get {
                return ResourceManager.GetString("RemoteLogFileBrowserPresenter_OpenFilePath_NotExist", resourceCulture);
            }
        }
        
        internal static string RemoteLogFileBrowserPresenter_OpenFolderPath_NotExist {
            get {
                return ResourceManager.GetString("RemoteLogFileBrowserPresenter_OpenFolderPath_NotExist", resourceCulture);
            }
        }
        
        internal static string RemoteLogFileBrowserPresenter_SetDevice_Exception {
            get {
                return ResourceManager.GetString("RemoteLogFileBrowserPresenter_SetDevice_Exception", resourceCulture);
            }
        }
        
        internal static string RemoteLogFileBrowserPresenter_UpdateRemoteFile_Exception {
            get {
                return ResourceManager.GetString("RemoteLogFileBrowserPresenter_UpdateRemoteFile_Exception", resourceCulture);
            }
        }
        
        internal static string RemoteResponseControl_ContextMenu_ClearSelected {
            get {
                return ResourceManager.GetString("RemoteResponseControl_ContextMenu_ClearSelected", resourceCulture);
            }
        }
        
        internal static string RemoteResponseControl_ContextMenu_CopySelectAll {
            get {
                return ResourceManager.GetString("RemoteResponseControl_ContextMenu_CopySelectAll", resourceCulture);
            }
        }
        
        internal static string RemoteResponseControl_ContextMenu_CopySelectAllWithoutHeader {
            get {
                return ResourceManager.GetString("RemoteResponseControl_ContextMenu_CopySelectAllWithoutHeader", resourceCulture);
            }
        }
        
        internal static string RemoteResponseControl_ContextMenu_CopySelectCommand {
            get {
                return ResourceManager.GetString("RemoteResponseControl_ContextMenu_CopySelectCommand", resourceCulture);
            }
        }
        
        internal static string RemoteResponseControl_ContextMenu_CopySelectResponse {
            get {
                return ResourceManager.GetString("RemoteResponseControl_ContextMenu_CopySelectResponse", resourceCulture);
            }
        }
        
        internal static string RemoteResponseControl_ContextMenu_MoveAll {
            get {
                return ResourceManager.GetString("RemoteResponseControl_ContextMenu_MoveAll", resourceCulture);
            }
        }
        
        internal static string RemoteResponseControl_gvCommands_CustomDrawCell_Exception {
            get {
                return ResourceManager.GetString("RemoteResponseControl_gvCommands_CustomDrawCell_Exception", resourceCulture);
            }
        }
        
        internal static string RemoteResponseControl_gvCommands_CustomDrawCell_OpenProfile {
            get {
                return ResourceManager.GetString("RemoteResponseControl_gvCommands_CustomDrawCell_OpenProfile", resourceCulture);
            }
        }
        
        internal static string RemoteResponseControl_IsButtonOpenProfile_Exception {
            get {
                return ResourceManager.GetString("RemoteResponseControl_IsButtonOpenProfile_Exception", resourceCulture);
            }
        }
        
        internal static string RemoteResponseControl_SetCurrentDevice_GroupControl_Text {
            get {
                return ResourceManager.GetString("RemoteResponseControl_SetCurrentDevice_GroupControl_Text", resourceCulture);
            }
        }
        
        internal static string RemoteResponseControl_SetCurrentDevice_GroupControl_TextEmpty {
            get {
                return ResourceManager.GetString("RemoteResponseControl_SetCurrentDevice_GroupControl_TextEmpty", resourceCulture);
            }
        }
        
        internal static string RemoteResponseControl_SetCurrentDevice_TimeFormatCollumn {
            get {
                return ResourceManager.GetString("RemoteResponseControl_SetCurrentDevice_TimeFormatCollumn", resourceCulture);
            }
        }
        
        internal static string RemoteResponseControl_UpdateButton_btnCopyAllResponse_FocusCommandText {
            get {
                return ResourceManager.GetString("RemoteResponseControl_UpdateButton_btnCopyAllResponse_FocusCommandText", resourceCulture);
            }
        }
        
        internal static string RemoteResponseControl_UpdateButton_btnCopyAllResponse_Text {
            get {
                return ResourceManager.GetString("RemoteResponseControl_UpdateButton_btnCopyAllResponse_Text", resourceCulture);
            }
        }
        
        internal static string RemoteResponseControl_UpdateButton_ClearSelected_FocusCommandText {
            get {
                return ResourceManager.GetString("RemoteResponseControl_UpdateButton_ClearSelected_FocusCommandText", resourceCulture);
            }
        }
        
        internal static string RemoteResponseControl_UpdateButton_ClearSelected_Text {
            get {
                return ResourceManager.GetString("RemoteResponseControl_UpdateButton_ClearSelected_Text", resourceCulture);
            }
        }
        
        internal static string RemoteResponseControl_UpdateButton_ClearSelected_TextEmpty {
            get {
                return ResourceManager.GetString("RemoteResponseControl_UpdateButton_ClearSelected_TextEmpty", resourceCulture);
            }
        }
        
        internal static string RemoteResponseControl_UpdateButton_sbCopyAllCommand_FocusCommandText {
            get {
                return ResourceManager.GetString("RemoteResponseControl_UpdateButton_sbCopyAllCommand_FocusCommandText", resourceCulture);
            }
        }
        
        internal static string RemoteResponseControl_UpdateButton_sbCopyAllCommand_Text {
            get {
                return ResourceManager.GetString("RemoteResponseControl_UpdateButton_sbCopyAllCommand_Text", resourceCulture);
            }
        }
        
        internal static string RemoteSelectDeviceControl_gvDevices_CustomDrawCell_Exception {
            get {
                return ResourceManager.GetString("RemoteSelectDeviceControl_gvDevices_CustomDrawCell_Exception", resourceCulture);
            }
        }
        
        internal static string RemoteSelectDeviceControl_UpdateButton_ClearSelected_Text {
            get {
                return ResourceManager.GetString("RemoteSelectDeviceControl_UpdateButton_ClearSelected_Text", resourceCulture);
            }
        }
        
        internal static string RemoteSelectDeviceControl_UpdateButton_ClearSelected_TextEmpty {
            get {
                return ResourceManager.GetString("RemoteSelectDeviceControl_UpdateButton_ClearSelected_TextEmpty", resourceCulture);
            }
        }
        
        internal static string RequestingLicenseForServer_ExecuteRequestAsync_HttpRequestException {
            get {
                return ResourceManager.GetString("RequestingLicenseForServer_ExecuteRequestAsync_HttpRequestException", resourceCulture);
            }
        }
        
        internal static string RequestingLicenseForServer_SetAccessToken_Error {
            get {
                return ResourceManager.GetString("RequestingLicenseForServer_SetAccessToken_Error", resourceCulture);
            }
        }
        
        internal static string ResetPasForm_btnEmail_Click_EmailPattern {
            get {
                return ResourceManager.GetString("ResetPasForm_btnEmail_Click_EmailPattern", resourceCulture);
            }
        }
        
        internal static string ResetPasForm_btnEmail_Click_Exception {
            get {
                return ResourceManager.GetString("ResetPasForm_btnEmail_Click_Exception", resourceCulture);
            }
        }
        
        internal static string ResetPasForm_ResetPasForm_TextForm {
            get {
                return ResourceManager.GetString("ResetPasForm_ResetPasForm_TextForm", resourceCulture);
            }
        }
        
        internal static string ResetPasForm_simpleButton1_Click_ExceptionCommand {
            get {
                return ResourceManager.GetString("ResetPasForm_simpleButton1_Click_ExceptionCommand", resourceCulture);
            }
        }
        
        internal static string ResetPasForm_simpleButton4_Click_DialogMessage {
            get {
                return ResourceManager.GetString("ResetPasForm_simpleButton4_Click_DialogMessage", resourceCulture);
            }
        }
        
        internal static string ResetPasForm_simpleButton4_Click_UncorrectRemoveSecurity {
            get {
                return ResourceManager.GetString("ResetPasForm_simpleButton4_Click_UncorrectRemoveSecurity", resourceCulture);
            }
        }
        
        internal static string ResetSetForm_CheckAndPrintLog_Exception {
            get {
                return ResourceManager.GetString("ResetSetForm_CheckAndPrintLog_Exception", resourceCulture);
            }
        }
        
        internal static string ResetSetForm_CheckAndPrintLog_successfully {
            get {
                return ResourceManager.GetString("ResetSetForm_CheckAndPrintLog_successfully", resourceCulture);
            }
        }
        
        internal static string ResetSetForm_ResetSetForm_TextForm {
            get {
                return ResourceManager.GetString("ResetSetForm_ResetSetForm_TextForm", resourceCulture);
            }
        }
        
        internal static string ResetSetForm_ResetSettings_Exception {
            get {
                return ResourceManager.GetString("ResetSetForm_ResetSettings_Exception", resourceCulture);
            }
        }
        
        internal static string ResetSetForm_ResetSettings_WarningLicense {
            get {
                return ResourceManager.GetString("ResetSetForm_ResetSettings_WarningLicense", resourceCulture);
            }
        }
        
        internal static string ResetSetForm_TryResetSettings_CommandNotOk {
            get {
                return ResourceManager.GetString("ResetSetForm_TryResetSettings_CommandNotOk", resourceCulture);
            }
        }
        
        internal static string ResetSetForm_TryResetSettings_Exception {
            get {
                return ResourceManager.GetString("ResetSetForm_TryResetSettings_Exception", resourceCulture);
            }
        }
        
        internal static string ResetSetForm_TryResetSettings_WarningResponseLen {
            get {
                return ResourceManager.GetString("ResetSetForm_TryResetSettings_WarningResponseLen", resourceCulture);
            }
        }
        
        internal static string ResourceLoadManager_commands_x_sl2_file_name {
            get {
                return ResourceManager.GetString("ResourceLoadManager_commands_x_sl2_file_name", resourceCulture);
            }
        }
        
        internal static string ResourceLoadManager_QuestionUpdateResource_COMMANDS_MOBILE_X_FILE_NAME {
            get {
                return ResourceManager.GetString("ResourceLoadManager_QuestionUpdateResource_COMMANDS_MOBILE_X_FILE_NAME", resourceCulture);
            }
        }
        
        internal static string ResourceLoadManager_QuestionUpdateResource_DOCUMENTATION_T_SCRIPT_FILE_NAME {
            get {
                return ResourceManager.GetString("ResourceLoadManager_QuestionUpdateResource_DOCUMENTATION_T_SCRIPT_FILE_NAME", resourceCulture);
            }
        }
        
        internal static string ResourceLoadManager_QuestionUpdateResource_INTERNAL_EVENTS_FILE_NAME {
            get {
                return ResourceManager.GetString("ResourceLoadManager_QuestionUpdateResource_INTERNAL_EVENTS_FILE_NAME", resourceCulture);
            }
        }
        
        internal static string ResourceLoadManager_QuestionUpdateResource_QuestionMessage {
            get {
                return ResourceManager.GetString("ResourceLoadManager_QuestionUpdateResource_QuestionMessage", resourceCulture);
            }
        }
        
        internal static string ResourceLoadManager_QuestionUpdateResource_QuestionMessage_multi {
            get {
                return ResourceManager.GetString("ResourceLoadManager_QuestionUpdateResource_QuestionMessage_multi", resourceCulture);
            }
        }
        
        internal static string ResourceLoadManager_QuestionUpdateResource_QuestionTitle {
            get {
                return ResourceManager.GetString("ResourceLoadManager_QuestionUpdateResource_QuestionTitle", resourceCulture);
            }
        }
        
        internal static string ResourceLoadManager_StoragePath_HelpFileName {
            get {
                return ResourceManager.GetString("ResourceLoadManager_StoragePath_HelpFileName", resourceCulture);
            }
        }
        
        internal static string RestorerBackupLicenseFile_RestoreBackupLicense_ExceptionCopyBackupFile {
            get {
                return ResourceManager.GetString("RestorerBackupLicenseFile_RestoreBackupLicense_ExceptionCopyBackupFile", resourceCulture);
            }
        }
        
        internal static string RestorerBackupLicenseFile_RestoreBackupLicense_ExceptionGenerateBackupFile {
            get {
                return ResourceManager.GetString("RestorerBackupLicenseFile_RestoreBackupLicense_ExceptionGenerateBackupFile", resourceCulture);
            }
        }
        
        internal static string RestorerBackupLicenseFile_RestoreBackupLicense_IOExceptionCopyBackupFile {
            get {
                return ResourceManager.GetString("RestorerBackupLicenseFile_RestoreBackupLicense_IOExceptionCopyBackupFile", resourceCulture);
            }
        }
        
        internal static string RestorerBackupLicenseFile_RestoreBackupLicense_MissingBackupPath {
            get {
                return ResourceManager.GetString("RestorerBackupLicenseFile_RestoreBackupLicense_MissingBackupPath", resourceCulture);
            }
        }
        
        internal static string RestorerBackupLicenseFile_RestoreBackupLicense_MissingFileBackup {
            get {
                return ResourceManager.GetString("RestorerBackupLicenseFile_RestoreBackupLicense_MissingFileBackup", resourceCulture);
            }
        }
        
        internal static string RestorerBackupLicenseFile_RestoreBackupLicense_MissingPath {
            get {
                return ResourceManager.GetString("RestorerBackupLicenseFile_RestoreBackupLicense_MissingPath", resourceCulture);
            }
        }
        
        internal static string RestorerBackupLicenseFile_RestoreBackupLicense_MissNewBeckupPath {
            get {
                return ResourceManager.GetString("RestorerBackupLicenseFile_RestoreBackupLicense_MissNewBeckupPath", resourceCulture);
            }
        }
        
        internal static string SelectingRemoteDeviceForm_gcDevices_DragDrop_Exception {
            get {
                return ResourceManager.GetString("SelectingRemoteDeviceForm_gcDevices_DragDrop_Exception", resourceCulture);
            }
        }
        
        internal static string SelectingRemoteDeviceForm_LoadStateDevice_Exception {
            get {
                return ResourceManager.GetString("SelectingRemoteDeviceForm_LoadStateDevice_Exception", resourceCulture);
            }
        }
        
        internal static string SelectingRemoteDeviceForm_sbLoadFile_Click_Exception {
            get {
                return ResourceManager.GetString("SelectingRemoteDeviceForm_sbLoadFile_Click_Exception", resourceCulture);
            }
        }
        
        internal static string SelectingRemoteDeviceForm_UpdateMode_ButtonApplay_Applay {
            get {
                return ResourceManager.GetString("SelectingRemoteDeviceForm_UpdateMode_ButtonApplay_Applay", resourceCulture);
            }
        }
        
        internal static string SelectingRemoteDeviceForm_UpdateMode_ButtonApplay_Send {
            get {
                return ResourceManager.GetString("SelectingRemoteDeviceForm_UpdateMode_ButtonApplay_Send", resourceCulture);
            }
        }
        
        internal static string ServerLicenseService_CheckUpdateLicense_Exception {
            get {
                return ResourceManager.GetString("ServerLicenseService_CheckUpdateLicense_Exception", resourceCulture);
            }
        }
        
        internal static string ServerLicenseService_CheckUpdateLicense_Start {
            get {
                return ResourceManager.GetString("ServerLicenseService_CheckUpdateLicense_Start", resourceCulture);
            }
        }
        
        internal static string ServerLicenseService_ExecuteUpdateStatusLicense_Exception {
            get {
                return ResourceManager.GetString("ServerLicenseService_ExecuteUpdateStatusLicense_Exception", resourceCulture);
            }
        }
        
        internal static string ServerLicenseService_StartLicensing_Start {
            get {
                return ResourceManager.GetString("ServerLicenseService_StartLicensing_Start", resourceCulture);
            }
        }
        
        internal static string ServerLicenseService_StartLicensing_Stop {
            get {
                return ResourceManager.GetString("ServerLicenseService_StartLicensing_Stop", resourceCulture);
            }
        }
        
        internal static string ServerLicenseService_StartUpdatedLicensing_Start {
            get {
                return ResourceManager.GetString("ServerLicenseService_StartUpdatedLicensing_Start", resourceCulture);
            }
        }
        
        internal static string ServerLicenseService_StartUpdatedLicensing_Stop {
            get {
                return ResourceManager.GetString("ServerLicenseService_StartUpdatedLicensing_Stop", resourceCulture);
            }
        }
        
        internal static string ServerLicenseService_UpdateDateLicenseEnding_Exception {
            get {
                return ResourceManager.GetString("ServerLicenseService_UpdateDateLicenseEnding_Exception", resourceCulture);
            }
        }
        
        internal static string ServerLicenseService_UpdateValidationLicenseIsNotStarted_IsProcessed {
            get {
                return ResourceManager.GetString("ServerLicenseService_UpdateValidationLicenseIsNotStarted_IsProcessed", resourceCulture);
            }
        }
        
        internal static string ServerSettings_AddLogCommands_AddError {
            get {
                return ResourceManager.GetString("ServerSettings_AddLogCommands_AddError", resourceCulture);
            }
        }
        
        internal static string ServerSettings_AppendLogCommandsToCsv_AppendError {
            get {
                return ResourceManager.GetString("ServerSettings_AppendLogCommandsToCsv_AppendError", resourceCulture);
            }
        }
        
        internal static string ServerSettings_btnSaveSession_Click_NeedCommand {
            get {
                return ResourceManager.GetString("ServerSettings_btnSaveSession_Click_NeedCommand", resourceCulture);
            }
        }
        
        internal static string ServerSettings_CheckEndProfile_CheckFileError {
            get {
                return ResourceManager.GetString("ServerSettings_CheckEndProfile_CheckFileError", resourceCulture);
            }
        }
        
        internal static string ServerSettings_CheckEndProfile_CheckProfileError {
            get {
                return ResourceManager.GetString("ServerSettings_CheckEndProfile_CheckProfileError", resourceCulture);
            }
        }
        
        internal static string ServerSettings_ClearAllCommandSelectedDevice_ClearError {
            get {
                return ResourceManager.GetString("ServerSettings_ClearAllCommandSelectedDevice_ClearError", resourceCulture);
            }
        }
        
        internal static string ServerSettings_ClearAllCommandSelectedDevice_NoDevice {
            get {
                return ResourceManager.GetString("ServerSettings_ClearAllCommandSelectedDevice_NoDevice", resourceCulture);
            }
        }
    }
}
