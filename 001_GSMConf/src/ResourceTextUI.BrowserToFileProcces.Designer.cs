namespace GSMConf {
    internal partial class ResourceTextUI {

        internal static string BrowserMainUserControl_OpenProfile_ArgumentOutOfRangeException {
            get {
                return ResourceManager.GetString("BrowserMainUserControl_OpenProfile_ArgumentOutOfRangeException", resourceCulture);
            }
        }

        internal static string BrowserMainUserControl_OpenProfile_Exception {
            get {
                return ResourceManager.GetString("BrowserMainUserControl_OpenProfile_Exception", resourceCulture);
            }
        }

        internal static string BrowserMainUserControl_SaveProfile_Exception {
            get {
                return ResourceManager.GetString("BrowserMainUserControl_SaveProfile_Exception", resourceCulture);
            }
        }

        internal static string BrowserMainUserControl_SaveProfile_successfully {
            get {
                return ResourceManager.GetString("BrowserMainUserControl_SaveProfile_successfully", resourceCulture);
            }
        }

        internal static string BrowserMainUserControl_SearchBrowser_Exception {
            get {
                return ResourceManager.GetString("BrowserMainUserControl_SearchBrowser_Exception", resourceCulture);
            }
        }

        internal static string BrowserMainUserControl_SetOpenState_Applay {
            get {
                return ResourceManager.GetString("BrowserMainUserControl_SetOpenState_Applay", resourceCulture);
            }
        }

        internal static string BrowserMainUserControl_SetOpenState_Open {
            get {
                return ResourceManager.GetString("BrowserMainUserControl_SetOpenState_Open", resourceCulture);
            }
        }

        internal static string BrowserMainUserControl_UpdateLabelSearch_EmptySearch {
            get {
                return ResourceManager.GetString("BrowserMainUserControl_UpdateLabelSearch_EmptySearch", resourceCulture);
            }
        }

        internal static string BrowserMainUserControl_UpdateLabelSearch_Find {
            get {
                return ResourceManager.GetString("BrowserMainUserControl_UpdateLabelSearch_Find", resourceCulture);
            }
        }

        internal static string BrowserMainUserControl_UpdateLabelSearch_ForImput {
            get {
                return ResourceManager.GetString("BrowserMainUserControl_UpdateLabelSearch_ForImput", resourceCulture);
            }
        }

        internal static string CanClient_GetAuthString_LoginThrough {
            get {
                return ResourceManager.GetString("CanClient_GetAuthString_LoginThrough", resourceCulture);
            }
        }

        internal static string CanClient_GetAuthString_NotLicense {
            get {
                return ResourceManager.GetString("CanClient_GetAuthString_NotLicense", resourceCulture);
            }
        }

        internal static string CanClient_GetAuthString_ReadWarning {
            get {
                return ResourceManager.GetString("CanClient_GetAuthString_ReadWarning", resourceCulture);
            }
        }

        internal static string CanForm_btnSearch_Click_Error {
            get {
                return ResourceManager.GetString("CanForm_btnSearch_Click_Error", resourceCulture);
            }
        }

        internal static string CanForm_btnSearch_Click_FindParamsGenetive {
            get {
                return ResourceManager.GetString("CanForm_btnSearch_Click_FindParamsGenetive", resourceCulture);
            }
        }

        internal static string CanForm_btnSearch_Click_FindParamsMulti {
            get {
                return ResourceManager.GetString("CanForm_btnSearch_Click_FindParamsMulti", resourceCulture);
            }
        }

        internal static string CanForm_btnSearch_Click_FindParamsSingle {
            get {
                return ResourceManager.GetString("CanForm_btnSearch_Click_FindParamsSingle", resourceCulture);
            }
        }

        internal static string CanForm_btnSearch_Click_NotFindParams {
            get {
                return ResourceManager.GetString("CanForm_btnSearch_Click_NotFindParams", resourceCulture);
            }
        }

        internal static string CanForm_btnSet_Click_NeedConnectedDevice {
            get {
                return ResourceManager.GetString("CanForm_btnSet_Click_NeedConnectedDevice", resourceCulture);
            }
        }

        internal static string CanForm_btnSet_Click_NotOkStatus {
            get {
                return ResourceManager.GetString("CanForm_btnSet_Click_NotOkStatus", resourceCulture);
            }
        }

        internal static string CanForm_btnSet_Click_NotSelected {
            get {
                return ResourceManager.GetString("CanForm_btnSet_Click_NotSelected", resourceCulture);
            }
        }

        internal static string CanForm_btnSet_Click_SelectedParameter {
            get {
                return ResourceManager.GetString("CanForm_btnSet_Click_SelectedParameter", resourceCulture);
            }
        }

        internal static string CanForm_btnSetCan_Click_Exception {
            get {
                return ResourceManager.GetString("CanForm_btnSetCan_Click_Exception", resourceCulture);
            }
        }

        internal static string CanForm_canData_testState_NotCan {
            get {
                return ResourceManager.GetString("CanForm_canData_testState_NotCan", resourceCulture);
            }
        }

        internal static string CanForm_CanForm_canData_testState_NotSupported {
            get {
                return ResourceManager.GetString("CanForm_CanForm_canData_testState_NotSupported", resourceCulture);
            }
        }

        internal static string CanForm_CanForm_Load_ConnectionDiagram_SuperTip {
            get {
                return ResourceManager.GetString("CanForm_CanForm_Load_ConnectionDiagram_SuperTip", resourceCulture);
            }
        }

        internal static string CanForm_CanForm_Load_ConnectionDiagram_SuperToolTip {
            get {
                return ResourceManager.GetString("CanForm_CanForm_Load_ConnectionDiagram_SuperToolTip", resourceCulture);
            }
        }

        internal static string CanForm_CanForm_Load_DevelopmentPlan_SuperTip {
            get {
                return ResourceManager.GetString("CanForm_CanForm_Load_DevelopmentPlan_SuperTip", resourceCulture);
            }
        }

        internal static string CanForm_CanForm_Load_DevelopmentPlan_SupperToolTip {
            get {
                return ResourceManager.GetString("CanForm_CanForm_Load_DevelopmentPlan_SupperToolTip", resourceCulture);
            }
        }

        internal static string CanForm_ChangeBtnText_ButtonSearch_Genetive {
            get {
                return ResourceManager.GetString("CanForm_ChangeBtnText_ButtonSearch_Genetive", resourceCulture);
            }
        }

        internal static string CanForm_ChangeBtnText_ButtonSearch_multi {
            get {
                return ResourceManager.GetString("CanForm_ChangeBtnText_ButtonSearch_multi", resourceCulture);
            }
        }

        internal static string CanForm_ChangeBtnText_ButtonSearch_Single {
            get {
                return ResourceManager.GetString("CanForm_ChangeBtnText_ButtonSearch_Single", resourceCulture);
            }
        }

        internal static string CanForm_ChangeBtnText_Error {
            get {
                return ResourceManager.GetString("CanForm_ChangeBtnText_Error", resourceCulture);
            }
        }

        internal static string CanForm_CheckConnettedDev_NotCan {
            get {
                return ResourceManager.GetString("CanForm_CheckConnettedDev_NotCan", resourceCulture);
            }
        }

        internal static string CanForm_CheckConnettedDev_NotSupported {
            get {
                return ResourceManager.GetString("CanForm_CheckConnettedDev_NotSupported", resourceCulture);
            }
        }

        internal static string CanForm_ConnectionWithServer_error {
            get {
                return ResourceManager.GetString("CanForm_ConnectionWithServer_error", resourceCulture);
            }
        }

        internal static string CanForm_ConnectionWithServer_StartConnection {
            get {
                return ResourceManager.GetString("CanForm_ConnectionWithServer_StartConnection", resourceCulture);
            }
        }

        internal static string CanForm_ConnectionWithServer_successfully {
            get {
                return ResourceManager.GetString("CanForm_ConnectionWithServer_successfully", resourceCulture);
            }
        }

        internal static string CanForm_ConnectionWithServer_successfullyKey {
            get {
                return ResourceManager.GetString("CanForm_ConnectionWithServer_successfullyKey", resourceCulture);
            }
        }

        internal static string CanForm_GetSettingsCar_Error {
            get {
                return ResourceManager.GetString("CanForm_GetSettingsCar_Error", resourceCulture);
            }
        }

        internal static string CanForm_GetSettingsCar_GetSetting {
            get {
                return ResourceManager.GetString("CanForm_GetSettingsCar_GetSetting", resourceCulture);
            }
        }

        internal static string CanForm_GetSettingsCar_successfully {
            get {
                return ResourceManager.GetString("CanForm_GetSettingsCar_successfully", resourceCulture);
            }
        }

        internal static string CanForm_rieBrand_EditValueChanging_Error {
            get {
                return ResourceManager.GetString("CanForm_rieBrand_EditValueChanging_Error", resourceCulture);
            }
        }

        internal static string CanForm_rieModel_EditValueChanging_Error {
            get {
                return ResourceManager.GetString("CanForm_rieModel_EditValueChanging_Error", resourceCulture);
            }
        }

        internal static string CanForm_selectAll_Click_NotSelected {
            get {
                return ResourceManager.GetString("CanForm_selectAll_Click_NotSelected", resourceCulture);
            }
        }

        internal static string CanForm_SendCanCmd_SpeedCan {
            get {
                return ResourceManager.GetString("CanForm_SendCanCmd_SpeedCan", resourceCulture);
            }
        }

        internal static string CanForm_SendCanCmd_Warning {
            get {
                return ResourceManager.GetString("CanForm_SendCanCmd_Warning", resourceCulture);
            }
        }

        internal static string CanForm_SetCanSpeedData_NotFindDevice {
            get {
                return ResourceManager.GetString("CanForm_SetCanSpeedData_NotFindDevice", resourceCulture);
            }
        }

        internal static string CanForm_UnselectNotWorked_Click_NotFindSelected {
            get {
                return ResourceManager.GetString("CanForm_UnselectNotWorked_Click_NotFindSelected", resourceCulture);
            }
        }

        internal static string CanIdConf_IdTypeOff {
            get {
                return ResourceManager.GetString("CanIdConf_IdTypeOff", resourceCulture);
            }
        }

        internal static string CdcModeCompliance_GetCdcModeSelf_TimeExpired {
            get {
                return ResourceManager.GetString("CdcModeCompliance_GetCdcModeSelf_TimeExpired", resourceCulture);
            }
        }

        internal static string CdcModeCompliance_UpdateCDCMode_DescriptionCommadn {
            get {
                return ResourceManager.GetString("CdcModeCompliance_UpdateCDCMode_DescriptionCommadn", resourceCulture);
            }
        }

        internal static string CheckedComboBoxFlagAppearanse_CheckedComboBoxFlagAppearanse_UncorrectedType {
            get {
                return ResourceManager.GetString("CheckedComboBoxFlagAppearanse_CheckedComboBoxFlagAppearanse_UncorrectedType", resourceCulture);
            }
        }

        internal static string CleanerOldApplicationVersion_Delete_Execption {
            get {
                return ResourceManager.GetString("CleanerOldApplicationVersion_Delete_Execption", resourceCulture);
            }
        }

        internal static string CleanerOldApplicationVersion_Delete_Execption2 {
            get {
                return ResourceManager.GetString("CleanerOldApplicationVersion_Delete_Execption2", resourceCulture);
            }
        }

        internal static string ComboBoxEditDigital_GetValue_ParseError1 {
            get {
                return ResourceManager.GetString("ComboBoxEditDigital_GetValue_ParseError1", resourceCulture);
            }
        }

        internal static string ComboBoxEditDigital_GetValue_ParseError2 {
            get {
                return ResourceManager.GetString("ComboBoxEditDigital_GetValue_ParseError2", resourceCulture);
            }
        }

        internal static string ComLogControl_ContextMenu_LogCopy {
            get {
                return ResourceManager.GetString("ComLogControl_ContextMenu_LogCopy", resourceCulture);
            }
        }

        internal static string ComLogControl_ContextMenu_LogCopyAll {
            get {
                return ResourceManager.GetString("ComLogControl_ContextMenu_LogCopyAll", resourceCulture);
            }
        }

        internal static string ComLogControl_ContextMenu_LogSelectAll {
            get {
                return ResourceManager.GetString("ComLogControl_ContextMenu_LogSelectAll", resourceCulture);
            }
        }

        internal static string ComLoggingUserControl_GenerateLogFile_successfully {
            get {
                return ResourceManager.GetString("ComLoggingUserControl_GenerateLogFile_successfully", resourceCulture);
            }
        }

        internal static string ComLoggingUserControl_LoadComPort_Exception {
            get {
                return ResourceManager.GetString("ComLoggingUserControl_LoadComPort_Exception", resourceCulture);
            }
        }

        internal static string ComLoggingUserControl_sbConnect_Click_Exception {
            get {
                return ResourceManager.GetString("ComLoggingUserControl_sbConnect_Click_Exception", resourceCulture);
            }
        }

        internal static string ComLoggingUserControl_SendEmail_Exception {
            get {
                return ResourceManager.GetString("ComLoggingUserControl_SendEmail_Exception", resourceCulture);
            }
        }

        internal static string ComLoggingUserControl_SendEmail_FileNotFoundException {
            get {
                return ResourceManager.GetString("ComLoggingUserControl_SendEmail_FileNotFoundException", resourceCulture);
            }
        }

        internal static string ComLoggingUserControl_SetDebugMode_Exception {
            get {
                return ResourceManager.GetString("ComLoggingUserControl_SetDebugMode_Exception", resourceCulture);
            }
        }

        internal static string ComLoggingUserControl_TryLoadComPort_Exception {
            get {
                return ResourceManager.GetString("ComLoggingUserControl_TryLoadComPort_Exception", resourceCulture);
            }
        }

        internal static string ComLoggingUserControl_TrySenEmail_MailTheme {
            get {
                return ResourceManager.GetString("ComLoggingUserControl_TrySenEmail_MailTheme", resourceCulture);
            }
        }

        internal static string ComLoggingUserControl_UpdateStateButton_ComStateConnection_Connected {
            get {
                return ResourceManager.GetString("ComLoggingUserControl_UpdateStateButton_ComStateConnection_Connected", resourceCulture);
            }
        }

        internal static string ComLoggingUserControl_UpdateStateButton_ComStateConnection_Connection {
            get {
                return ResourceManager.GetString("ComLoggingUserControl_UpdateStateButton_ComStateConnection_Connection", resourceCulture);
            }
        }

        internal static string ComLoggingUserControl_UpdateStateButton_ComStateConnection_Disconnected {
            get {
                return ResourceManager.GetString("ComLoggingUserControl_UpdateStateButton_ComStateConnection_Disconnected", resourceCulture);
            }
        }

        internal static string ComLoggingUserControl_UpdateStateButton_ComStateConnection_Disconnection {
            get {
                return ResourceManager.GetString("ComLoggingUserControl_UpdateStateButton_ComStateConnection_Disconnection", resourceCulture);
            }
        }

        internal static string ComLoggingUserControl_UpdateStateButton_ComStateConnection_None {
            get {
                return ResourceManager.GetString("ComLoggingUserControl_UpdateStateButton_ComStateConnection_None", resourceCulture);
            }
        }

        internal static string ComLoggingUserControl_UpdateStateButton_ComStateConnection_UpdateMode {
            get {
                return ResourceManager.GetString("ComLoggingUserControl_UpdateStateButton_ComStateConnection_UpdateMode", resourceCulture);
            }
        }

        internal static string CommandLogMainFormControl_AddCommandListMenu_SendChat {
            get {
                return ResourceManager.GetString("CommandLogMainFormControl_AddCommandListMenu_SendChat", resourceCulture);
            }
        }

        internal static string CommandLogMainFormControl_btnExport_DialogFileName {
            get {
                return ResourceManager.GetString("CommandLogMainFormControl_btnExport_DialogFileName", resourceCulture);
            }
        }

        internal static string CommandLogMainFormControl_btnExport_DialogFiltre {
            get {
                return ResourceManager.GetString("CommandLogMainFormControl_btnExport_DialogFiltre", resourceCulture);
            }
        }

        internal static string CommandLogMainFormControl_btnImport_DialogFiltre {
            get {
                return ResourceManager.GetString("CommandLogMainFormControl_btnImport_DialogFiltre", resourceCulture);
            }
        }

        internal static string ContextMenu_Clear {
            get {
                return ResourceManager.GetString("ContextMenu_Clear", resourceCulture);
            }
        }

        internal static string ContextMenu_Copy {
            get {
                return ResourceManager.GetString("ContextMenu_Copy", resourceCulture);
            }
        }

        internal static string ContextMenu_SelectAll {
            get {
                return ResourceManager.GetString("ContextMenu_SelectAll", resourceCulture);
            }
        }

        internal static string DebugTypeCompliance_MakeCompliance_Exception {
            get {
                return ResourceManager.GetString("DebugTypeCompliance_MakeCompliance_Exception", resourceCulture);
            }
        }

        internal static string DebugTypeCompliance_MakeCompliance_successfully {
            get {
                return ResourceManager.GetString("DebugTypeCompliance_MakeCompliance_successfully", resourceCulture);
            }
        }

        internal static string DebugTypeCompliance_MakeCompliance_Warning {
            get {
                return ResourceManager.GetString("DebugTypeCompliance_MakeCompliance_Warning", resourceCulture);
            }
        }

        internal static string DevConfigRead_CheckUnlock_ButtonUnlockHint {
            get {
                return ResourceManager.GetString("DevConfigRead_CheckUnlock_ButtonUnlockHint", resourceCulture);
            }
        }

        internal static string DevConfigRead_CheckUnlock_Command_Ok {
            get {
                return ResourceManager.GetString("DevConfigRead_CheckUnlock_Command_Ok", resourceCulture);
            }
        }

        internal static string DevConfigRead_CheckUnlock_Command_PasswordMismatch {
            get {
                return ResourceManager.GetString("DevConfigRead_CheckUnlock_Command_PasswordMismatch", resourceCulture);
            }
        }

        internal static string DevConfigRead_CheckUnlock_NotCorrectPassword {
            get {
                return ResourceManager.GetString("DevConfigRead_CheckUnlock_NotCorrectPassword", resourceCulture);
            }
        }

        internal static string DevConfigRead_OnReadTaskCompleted_CancelTokenStoped {
            get {
                return ResourceManager.GetString("DevConfigRead_OnReadTaskCompleted_CancelTokenStoped", resourceCulture);
            }
        }

        internal static string DevConfigRead_OnReadTaskCompleted_CancelTokenStopedMessage {
            get {
                return ResourceManager.GetString("DevConfigRead_OnReadTaskCompleted_CancelTokenStopedMessage", resourceCulture);
            }
        }

        internal static string DevConfigRead_OnReadTaskCompleted_CommandProcessed {
            get {
                return ResourceManager.GetString("DevConfigRead_OnReadTaskCompleted_CommandProcessed", resourceCulture);
            }
        }

        internal static string DevConfigRead_OnReadTaskCompleted_OperationStoped {
            get {
                return ResourceManager.GetString("DevConfigRead_OnReadTaskCompleted_OperationStoped", resourceCulture);
            }
        }

        internal static string DevConfigRead_OnReadTaskCompleted_ReadInTime {
            get {
                return ResourceManager.GetString("DevConfigRead_OnReadTaskCompleted_ReadInTime", resourceCulture);
            }
        }

        internal static string DevConfigRead_OnReadTaskCompleted_successfullyRead {
            get {
                return ResourceManager.GetString("DevConfigRead_OnReadTaskCompleted_successfullyRead", resourceCulture);
            }
        }

        internal static string DevConfigRead_Work_WaitTitle {
            get {
                return ResourceManager.GetString("DevConfigRead_Work_WaitTitle", resourceCulture);
            }
        }

        internal static string DevConfigRestart_OnRestartTaskCompleted_WaitReboot {
            get {
                return ResourceManager.GetString("DevConfigRestart_OnRestartTaskCompleted_WaitReboot", resourceCulture);
            }
        }

        internal static string DevConfigRestart_Work_RebootFailed {
            get {
                return ResourceManager.GetString("DevConfigRestart_Work_RebootFailed", resourceCulture);
            }
        }

        internal static string DevConfigWrite_CheckFirstLevelSecure_AgainPasswordWrong {
            get {
                return ResourceManager.GetString("DevConfigWrite_CheckFirstLevelSecure_AgainPasswordWrong", resourceCulture);
            }
        }

        internal static string DevConfigWrite_CheckFirstLevelSecure_NeedEnterPassword {
            get {
                return ResourceManager.GetString("DevConfigWrite_CheckFirstLevelSecure_NeedEnterPassword", resourceCulture);
            }
        }

        internal static string DevConfigWrite_CheckFirstLevelSecure_NeedRemoveFirstLevelSecurity {
            get {
                return ResourceManager.GetString("DevConfigWrite_CheckFirstLevelSecure_NeedRemoveFirstLevelSecurity", resourceCulture);
            }
        }

        internal static string DevConfigWrite_MakeNodeCommandsForWrite_SettingNotWrite {
            get {
                return ResourceManager.GetString("DevConfigWrite_MakeNodeCommandsForWrite_SettingNotWrite", resourceCulture);
            }
        }

        internal static string DevConfigWrite_OnWriteTaskCompleted_CreateFile {
            get {
                return ResourceManager.GetString("DevConfigWrite_OnWriteTaskCompleted_CreateFile", resourceCulture);
            }
        }

        internal static string DevConfigWrite_OnWriteTaskCompleted_FiledCreateProfile {
            get {
                return ResourceManager.GetString("DevConfigWrite_OnWriteTaskCompleted_FiledCreateProfile", resourceCulture);
            }
        }

        internal static string DevConfigWrite_OnWriteTaskCompleted_SettingSave {
            get {
                return ResourceManager.GetString("DevConfigWrite_OnWriteTaskCompleted_SettingSave", resourceCulture);
            }
        }

        internal static string DevConfigWrite_OnWriteTaskCompleted_SettingWriteFile {
            get {
                return ResourceManager.GetString("DevConfigWrite_OnWriteTaskCompleted_SettingWriteFile", resourceCulture);
            }
        }

        internal static string DevConfigWrite_OnWriteTaskCompleted_successfullyProcessed {
            get {
                return ResourceManager.GetString("DevConfigWrite_OnWriteTaskCompleted_successfullyProcessed", resourceCulture);
            }
        }

        internal static string DevConfigWrite_OnWriteTaskCompleted_successfullyWrite {
            get {
                return ResourceManager.GetString("DevConfigWrite_OnWriteTaskCompleted_successfullyWrite", resourceCulture);
            }
        }

        internal static string DevConfigWrite_OnWriteTaskCompletedProfile_FiledCreateProfile {
            get {
                return ResourceManager.GetString("DevConfigWrite_OnWriteTaskCompletedProfile_FiledCreateProfile", resourceCulture);
            }
        }

        internal static string DevConfigWrite_OnWriteTaskCompletedProfile_SettingWriteFile {
            get {
                return ResourceManager.GetString("DevConfigWrite_OnWriteTaskCompletedProfile_SettingWriteFile", resourceCulture);
            }
        }

        internal static string DevConfigWrite_OnWriteTaskCompletedProfile_successfullyWrite {
            get {
                return ResourceManager.GetString("DevConfigWrite_OnWriteTaskCompletedProfile_successfullyWrite", resourceCulture);
            }
        }

        internal static string DevConfigWrite_SaveConfCmd_Aborted {
            get {
                return ResourceManager.GetString("DevConfigWrite_SaveConfCmd_Aborted", resourceCulture);
            }
        }

        internal static string DevConfigWrite_SaveConfCmd_NotReply {
            get {
                return ResourceManager.GetString("DevConfigWrite_SaveConfCmd_NotReply", resourceCulture);
            }
        }

        internal static string DevConfigWrite_SaveConfCmd_successfully {
            get {
                return ResourceManager.GetString("DevConfigWrite_SaveConfCmd_successfully", resourceCulture);
            }
        }

        internal static string DevConfigWrite_SecurityBlocked_Roaming {
            get {
                return ResourceManager.GetString("DevConfigWrite_SecurityBlocked_Roaming", resourceCulture);
            }
        }

        internal static string DevConfigWrite_SecurityBlocked_Server {
            get {
                return ResourceManager.GetString("DevConfigWrite_SecurityBlocked_Server", resourceCulture);
            }
        }

        internal static string DevConfigWrite_SetAuthor_Exception {
            get {
                return ResourceManager.GetString("DevConfigWrite_SetAuthor_Exception", resourceCulture);
            }
        }

        internal static string DeviceChat_ParseModulePacket_PacketCorrupted {
            get {
                return ResourceManager.GetString("DeviceChat_ParseModulePacket_PacketCorrupted", resourceCulture);
            }
        }

        internal static string DeviceChat_RunTask_CancelException {
            get {
                return ResourceManager.GetString("DeviceChat_RunTask_CancelException", resourceCulture);
            }
        }

        internal static string DeviceChatMsg_ToString_NotConnected {
            get {
                return ResourceManager.GetString("DeviceChatMsg_ToString_NotConnected", resourceCulture);
            }
        }

        internal static string DeviceFileManager_CheckFileSpace_NotEnoughMemory {
            get {
                return ResourceManager.GetString("DeviceFileManager_CheckFileSpace_NotEnoughMemory", resourceCulture);
            }
        }

        internal static string DeviceFileManager_SendFileInDevice_UncorrectedLicense {
            get {
                return ResourceManager.GetString("DeviceFileManager_SendFileInDevice_UncorrectedLicense", resourceCulture);
            }
        }

        internal static string DeviceProfile_CheckEnd_NotFindEndFile {
            get {
                return ResourceManager.GetString("DeviceProfile_CheckEnd_NotFindEndFile", resourceCulture);
            }
        }

        internal static string DeviceProfile_GetConfVersionFromByteArray_FileCorrupted_StartBin {
            get {
                return ResourceManager.GetString("DeviceProfile_GetConfVersionFromByteArray_FileCorrupted_StartBin", resourceCulture);
            }
        }

        internal static string DeviceProfile_GetModulesBytes_ModuleEmpty {
            get {
                return ResourceManager.GetString("DeviceProfile_GetModulesBytes_ModuleEmpty", resourceCulture);
            }
        }

        internal static string DeviceProfile_ParseProfileContent_FileConfigurationCorrupted {
            get {
                return ResourceManager.GetString("DeviceProfile_ParseProfileContent_FileConfigurationCorrupted", resourceCulture);
            }
        }

        internal static string DeviceProfile_ParseProfileContent_NotFindStartByte {
            get {
                return ResourceManager.GetString("DeviceProfile_ParseProfileContent_NotFindStartByte", resourceCulture);
            }
        }

        internal static string DeviceProfile_ParseProfileContent_NotFindStartCommand {
            get {
                return ResourceManager.GetString("DeviceProfile_ParseProfileContent_NotFindStartCommand", resourceCulture);
            }
        }

        internal static string DeviceProfile_ReadConfigFromByteArray_ExceptionCommand {
            get {
                return ResourceManager.GetString("DeviceProfile_ReadConfigFromByteArray_ExceptionCommand", resourceCulture);
            }
        }

        internal static string DevLogRead_OnReadFilesCompleted_EmptyFile {
            get {
                return ResourceManager.GetString("DevLogRead_OnReadFilesCompleted_EmptyFile", resourceCulture);
            }
        }

        internal static string DevLogRead_OnReadFilesCompleted_Exception {
            get {
                return ResourceManager.GetString("DevLogRead_OnReadFilesCompleted_Exception", resourceCulture);
            }
        }

        internal static string DevLogRead_OnReadFilesCompleted_FileReaded {
            get {
                return ResourceManager.GetString("DevLogRead_OnReadFilesCompleted_FileReaded", resourceCulture);
            }
        }

        internal static string DevLogRead_OnReadFilesCompleted_successfully {
            get {
                return ResourceManager.GetString("DevLogRead_OnReadFilesCompleted_successfully", resourceCulture);
            }
        }

        internal static string DialogManager_DialogEnqueue_EmptyRequest {
            get {
                return ResourceManager.GetString("DialogManager_DialogEnqueue_EmptyRequest", resourceCulture);
            }
        }

        internal static string DialogManager_DialogEnqueueAsync_EmptyRequest {
            get {
                return ResourceManager.GetString("DialogManager_DialogEnqueueAsync_EmptyRequest", resourceCulture);
            }
        }

        internal static string DialogManager_DialogEnqueueAsync_Exception {
            get {
                return ResourceManager.GetString("DialogManager_DialogEnqueueAsync_Exception", resourceCulture);
            }
        }

        internal static string DialogManager_DialogEnqueueSingle_EmptyRequest {
            get {
                return ResourceManager.GetString("DialogManager_DialogEnqueueSingle_EmptyRequest", resourceCulture);
            }
        }

        internal static string DialogManager_DialogEnqueueSingleAsync_EmptyRequest {
            get {
                return ResourceManager.GetString("DialogManager_DialogEnqueueSingleAsync_EmptyRequest", resourceCulture);
            }
        }

        internal static string DialogManager_DialogEnqueueSingleAsync_Exception {
            get {
                return ResourceManager.GetString("DialogManager_DialogEnqueueSingleAsync_Exception", resourceCulture);
            }
        }

        internal static string DialogManager_WaitForResult_EmptyTask {
            get {
                return ResourceManager.GetString("DialogManager_WaitForResult_EmptyTask", resourceCulture);
            }
        }

        internal static string DialogManager_WaitForResult_Exception {
            get {
                return ResourceManager.GetString("DialogManager_WaitForResult_Exception", resourceCulture);
            }
        }

        internal static string DialogQueueService_BringToFrontCore_Exception {
            get {
                return ResourceManager.GetString("DialogQueueService_BringToFrontCore_Exception", resourceCulture);
            }
        }

        internal static string DialogQueueService_EnqueueAsync_Exception {
            get {
                return ResourceManager.GetString("DialogQueueService_EnqueueAsync_Exception", resourceCulture);
            }
        }

        internal static string DialogQueueService_ProcessLoop_Exception {
            get {
                return ResourceManager.GetString("DialogQueueService_ProcessLoop_Exception", resourceCulture);
            }
        }

        internal static string DialogQueueService_ShowOnUiAsync_Exception {
            get {
                return ResourceManager.GetString("DialogQueueService_ShowOnUiAsync_Exception", resourceCulture);
            }
        }

        internal static string DialogQueueService_ShowOnUiAsync_UI {
            get {
                return ResourceManager.GetString("DialogQueueService_ShowOnUiAsync_UI", resourceCulture);
            }
        }

        internal static string EventTimerForm_EventTimerForm_DurationToolTip {
            get {
                return ResourceManager.GetString("EventTimerForm_EventTimerForm_DurationToolTip", resourceCulture);
            }
        }

        internal static string EventTimerForm_EventTimerForm_Load_gcHour_Month {
            get {
                return ResourceManager.GetString("EventTimerForm_EventTimerForm_Load_gcHour_Month", resourceCulture);
            }
        }

        internal static string EventTimerForm_EventTimerForm_Load_gcHour_Week {
            get {
                return ResourceManager.GetString("EventTimerForm_EventTimerForm_Load_gcHour_Week", resourceCulture);
            }
        }

        internal static string EventTimerForm_ShowWarning_DialogMessage {
            get {
                return ResourceManager.GetString("EventTimerForm_ShowWarning_DialogMessage", resourceCulture);
            }
        }

        internal static string EventTimerForm_ShowWarning_DialogTitle {
            get {
                return ResourceManager.GetString("EventTimerForm_ShowWarning_DialogTitle", resourceCulture);
            }
        }

        internal static string EventTimerForm_ValidateYearTimer_NotSet {
            get {
                return ResourceManager.GetString("EventTimerForm_ValidateYearTimer_NotSet", resourceCulture);
            }
        }

        internal static string EventTimerForm_ValidateYearTimer_UncorrectFebruary {
            get {
                return ResourceManager.GetString("EventTimerForm_ValidateYearTimer_UncorrectFebruary", resourceCulture);
            }
        }

        internal static string FileProcces_FormatElement {
            get {
                return ResourceManager.GetString("FileProcces_FormatElement", resourceCulture);
            }
        }
    }
}
