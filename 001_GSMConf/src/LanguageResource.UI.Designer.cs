namespace GSMConf {
    internal partial class ResourceTextUI {
        
        internal static string FileProcces_FormatFilobyte {
            get {
                return ResourceManager.GetString("FileProcces_FormatFilobyte", resourceCulture);
            }
        }
        
        internal static string FwUpdater_CheckLockalUpdateFWToUpdate_DialogButtonStable {
            get {
                return ResourceManager.GetString("FwUpdater_CheckLockalUpdateFWToUpdate_DialogButtonStable", resourceCulture);
            }
        }
        
        internal static string FwUpdater_CheckLockalUpdateFWToUpdate_DialogMessage {
            get {
                return ResourceManager.GetString("FwUpdater_CheckLockalUpdateFWToUpdate_DialogMessage", resourceCulture);
            }
        }
        
        internal static string FwUpdater_CheckLockalUpdateFWToUpdate_DialogMessageNotUpdated {
            get {
                return ResourceManager.GetString("FwUpdater_CheckLockalUpdateFWToUpdate_DialogMessageNotUpdated", resourceCulture);
            }
        }
        
        internal static string FwUpdater_CheckLockalUpdateFWToUpdate_DialogTitle {
            get {
                return ResourceManager.GetString("FwUpdater_CheckLockalUpdateFWToUpdate_DialogTitle", resourceCulture);
            }
        }
        
        internal static string FwUpdater_CheckLockalUpdateFWToUpdate_FinfishUpdated {
            get {
                return ResourceManager.GetString("FwUpdater_CheckLockalUpdateFWToUpdate_FinfishUpdated", resourceCulture);
            }
        }
        
        internal static string FwUpdater_CheckLockalUpdateFWToUpdate_NotExistFileFW {
            get {
                return ResourceManager.GetString("FwUpdater_CheckLockalUpdateFWToUpdate_NotExistFileFW", resourceCulture);
            }
        }
        
        internal static string FwUpdater_CheckLockalUpdateFWToUpdate_NotFindFile {
            get {
                return ResourceManager.GetString("FwUpdater_CheckLockalUpdateFWToUpdate_NotFindFile", resourceCulture);
            }
        }
        
        internal static string FwUpdater_CheckLockalUpdateFWToUpdate_StartUpdated {
            get {
                return ResourceManager.GetString("FwUpdater_CheckLockalUpdateFWToUpdate_StartUpdated", resourceCulture);
            }
        }
        
        internal static string FwUpdater_CheckLockalUpdateFWToUpdate_updateWasInterrupted {
            get {
                return ResourceManager.GetString("FwUpdater_CheckLockalUpdateFWToUpdate_updateWasInterrupted", resourceCulture);
            }
        }
        
        internal static string FwUpdater_ExecuteAsync_Finish {
            get {
                return ResourceManager.GetString("FwUpdater_ExecuteAsync_Finish", resourceCulture);
            }
        }
        
        internal static string FwUpdater_ExecuteAsync_Start {
            get {
                return ResourceManager.GetString("FwUpdater_ExecuteAsync_Start", resourceCulture);
            }
        }
        
        internal static string FwUpdater_ExecuteAsync_TaskCanceledException {
            get {
                return ResourceManager.GetString("FwUpdater_ExecuteAsync_TaskCanceledException", resourceCulture);
            }
        }
        
        internal static string FwUpdater_getLocalAvailableVersions_ExceptionFindLockalFile {
            get {
                return ResourceManager.GetString("FwUpdater_getLocalAvailableVersions_ExceptionFindLockalFile", resourceCulture);
            }
        }
        
        internal static string FwUpdater_getLocalAvailableVersions_UncorrectedDate {
            get {
                return ResourceManager.GetString("FwUpdater_getLocalAvailableVersions_UncorrectedDate", resourceCulture);
            }
        }
        
        internal static string FwUpdater_getLocalAvailableVersions_UncorrectedFileSize {
            get {
                return ResourceManager.GetString("FwUpdater_getLocalAvailableVersions_UncorrectedFileSize", resourceCulture);
            }
        }
        
        internal static string FwUpdater_saveNewFwFile_Exception {
            get {
                return ResourceManager.GetString("FwUpdater_saveNewFwFile_Exception", resourceCulture);
            }
        }
        
        internal static string FwUpdater_TrySynchroLocalFwWithServer_FiledLoad {
            get {
                return ResourceManager.GetString("FwUpdater_TrySynchroLocalFwWithServer_FiledLoad", resourceCulture);
            }
        }
        
        internal static string FwUpdater_TrySynchroLocalFwWithServer_FinishLoad {
            get {
                return ResourceManager.GetString("FwUpdater_TrySynchroLocalFwWithServer_FinishLoad", resourceCulture);
            }
        }
        
        internal static string FwUpdater_TrySynchroLocalFwWithServer_NotFindServer {
            get {
                return ResourceManager.GetString("FwUpdater_TrySynchroLocalFwWithServer_NotFindServer", resourceCulture);
            }
        }
        
        internal static string FwUpdater_TrySynchroLocalFwWithServer_NotNeedDownload {
            get {
                return ResourceManager.GetString("FwUpdater_TrySynchroLocalFwWithServer_NotNeedDownload", resourceCulture);
            }
        }
        
        internal static string FwUpdater_TrySynchroLocalFwWithServer_NotTackeInformation {
            get {
                return ResourceManager.GetString("FwUpdater_TrySynchroLocalFwWithServer_NotTackeInformation", resourceCulture);
            }
        }
        
        internal static string FwUpdater_TrySynchroLocalFwWithServer_StartLoad {
            get {
                return ResourceManager.GetString("FwUpdater_TrySynchroLocalFwWithServer_StartLoad", resourceCulture);
            }
        }
        
        internal static string FwUpdater_TryToUpdateDevFw_DialogLoaderMessage {
            get {
                return ResourceManager.GetString("FwUpdater_TryToUpdateDevFw_DialogLoaderMessage", resourceCulture);
            }
        }
        
        internal static string FwUpdater_TryToUpdateDevFw_DialogLoaderTitle {
            get {
                return ResourceManager.GetString("FwUpdater_TryToUpdateDevFw_DialogLoaderTitle", resourceCulture);
            }
        }
        
        internal static string FwUpdater_TryToUpdateDevFw_DialogSelectedMessage {
            get {
                return ResourceManager.GetString("FwUpdater_TryToUpdateDevFw_DialogSelectedMessage", resourceCulture);
            }
        }
        
        internal static string FwUpdater_TryToUpdateDevFw_DialogSelectedTitle {
            get {
                return ResourceManager.GetString("FwUpdater_TryToUpdateDevFw_DialogSelectedTitle", resourceCulture);
            }
        }
        
        internal static string FwUpdater_TryToUpdateDevFw_LoaderNotSupported {
            get {
                return ResourceManager.GetString("FwUpdater_TryToUpdateDevFw_LoaderNotSupported", resourceCulture);
            }
        }
        
        internal static string FwUpdater_TryToUpdateDevFw_UncorrectedSelectedDevice {
            get {
                return ResourceManager.GetString("FwUpdater_TryToUpdateDevFw_UncorrectedSelectedDevice", resourceCulture);
            }
        }
        
        internal static string FwUpdater_UpdateFwWithLoaderMode_NotFindFile {
            get {
                return ResourceManager.GetString("FwUpdater_UpdateFwWithLoaderMode_NotFindFile", resourceCulture);
            }
        }
        
        internal static string FwUpdateServerInteraction_TryConnectToServer_error {
            get {
                return ResourceManager.GetString("FwUpdateServerInteraction_TryConnectToServer_error", resourceCulture);
            }
        }
        
        internal static string FwUpdateServerInteraction_TryConnectToServer_unconnected {
            get {
                return ResourceManager.GetString("FwUpdateServerInteraction_TryConnectToServer_unconnected", resourceCulture);
            }
        }
        
        internal static string FwUpdateServerProtocol_TryParceError_FirmwareOutdated {
            get {
                return ResourceManager.GetString("FwUpdateServerProtocol_TryParceError_FirmwareOutdated", resourceCulture);
            }
        }
        
        internal static string FwUpdateServerProtocol_TryParceError_NewVersionMissing {
            get {
                return ResourceManager.GetString("FwUpdateServerProtocol_TryParceError_NewVersionMissing", resourceCulture);
            }
        }
        
        internal static string FwUpdateServerProtocol_TryParceError_NotSupportedByServer {
            get {
                return ResourceManager.GetString("FwUpdateServerProtocol_TryParceError_NotSupportedByServer", resourceCulture);
            }
        }
        
        internal static string FwUpdateServerProtocol_TryParceError_UnknownError {
            get {
                return ResourceManager.GetString("FwUpdateServerProtocol_TryParceError_UnknownError", resourceCulture);
            }
        }
        
        internal static string GeneratorLogFile_Generate_Exception {
            get {
                return ResourceManager.GetString("GeneratorLogFile_Generate_Exception", resourceCulture);
            }
        }
        
        internal static string GeneratorMessageDeletedLicenseKey_GetMessageDeleted_Blocked {
            get {
                return ResourceManager.GetString("GeneratorMessageDeletedLicenseKey_GetMessageDeleted_Blocked", resourceCulture);
            }
        }
        
        internal static string GeneratorMessageDeletedLicenseKey_GetMessageDeleted_Blocked_multi {
            get {
                return ResourceManager.GetString("GeneratorMessageDeletedLicenseKey_GetMessageDeleted_Blocked_multi", resourceCulture);
            }
        }
        
        internal static string GeneratorMessageDeletedLicenseKey_GetMessageDeleted_dataEnd {
            get {
                return ResourceManager.GetString("GeneratorMessageDeletedLicenseKey_GetMessageDeleted_dataEnd", resourceCulture);
            }
        }
        
        internal static string GeneratorMessageDeletedLicenseKey_GetMessageDeleted_dataEnd_multi {
            get {
                return ResourceManager.GetString("GeneratorMessageDeletedLicenseKey_GetMessageDeleted_dataEnd_multi", resourceCulture);
            }
        }
        
        internal static string GridControlWhithDellColumn_GridControlWhithDellColumn_ToolTipDeleted {
            get {
                return ResourceManager.GetString("GridControlWhithDellColumn_GridControlWhithDellColumn_ToolTipDeleted", resourceCulture);
            }
        }
        
        internal static string GridViewClipboard_CreateCopyModeNavigatorSuperToolTip_TextItem1 {
            get {
                return ResourceManager.GetString("GridViewClipboard_CreateCopyModeNavigatorSuperToolTip_TextItem1", resourceCulture);
            }
        }
        
        internal static string GridViewClipboard_CreateCopyModeNavigatorSuperToolTip_TextItem10 {
            get {
                return ResourceManager.GetString("GridViewClipboard_CreateCopyModeNavigatorSuperToolTip_TextItem10", resourceCulture);
            }
        }
        
        internal static string GridViewClipboard_CreateCopyModeNavigatorSuperToolTip_TextItem2 {
            get {
                return ResourceManager.GetString("GridViewClipboard_CreateCopyModeNavigatorSuperToolTip_TextItem2", resourceCulture);
            }
        }
        
        internal static string GridViewClipboard_CreateCopyModeNavigatorSuperToolTip_TextItem3 {
            get {
                return ResourceManager.GetString("GridViewClipboard_CreateCopyModeNavigatorSuperToolTip_TextItem3", resourceCulture);
            }
        }
        
        internal static string GridViewClipboard_CreateCopyModeNavigatorSuperToolTip_TextItem4 {
            get {
                return ResourceManager.GetString("GridViewClipboard_CreateCopyModeNavigatorSuperToolTip_TextItem4", resourceCulture);
            }
        }
        
        internal static string GridViewClipboard_CreateCopyModeNavigatorSuperToolTip_TextItem5 {
            get {
                return ResourceManager.GetString("GridViewClipboard_CreateCopyModeNavigatorSuperToolTip_TextItem5", resourceCulture);
            }
        }
        
        internal static string GridViewClipboard_CreateCopyModeNavigatorSuperToolTip_TextItem6 {
            get {
                return ResourceManager.GetString("GridViewClipboard_CreateCopyModeNavigatorSuperToolTip_TextItem6", resourceCulture);
            }
        }
        
        internal static string GridViewClipboard_CreateCopyModeNavigatorSuperToolTip_TextItem7 {
            get {
                return ResourceManager.GetString("GridViewClipboard_CreateCopyModeNavigatorSuperToolTip_TextItem7", resourceCulture);
            }
        }
        
        internal static string GridViewClipboard_CreateCopyModeNavigatorSuperToolTip_TextItem8 {
            get {
                return ResourceManager.GetString("GridViewClipboard_CreateCopyModeNavigatorSuperToolTip_TextItem8", resourceCulture);
            }
        }
        
        internal static string GridViewClipboard_CreateCopyModeNavigatorSuperToolTip_TextItem9 {
            get {
                return ResourceManager.GetString("GridViewClipboard_CreateCopyModeNavigatorSuperToolTip_TextItem9", resourceCulture);
            }
        }
        
        internal static string GridViewClipboard_CreateCopyModeNavigatorSuperToolTip_Title1 {
            get {
                return ResourceManager.GetString("GridViewClipboard_CreateCopyModeNavigatorSuperToolTip_Title1", resourceCulture);
            }
        }
        
        internal static string GridViewClipboard_UpdateCopyModeNavigatorButton_TurnOffClipboradMode {
            get {
                return ResourceManager.GetString("GridViewClipboard_UpdateCopyModeNavigatorButton_TurnOffClipboradMode", resourceCulture);
            }
        }
        
        internal static string GridViewClipboard_UpdateCopyModeNavigatorButton_TurnOnClipboradMode {
            get {
                return ResourceManager.GetString("GridViewClipboard_UpdateCopyModeNavigatorButton_TurnOnClipboradMode", resourceCulture);
            }
        }
        
        internal static string GroupControlCustom_GetSuperToolTipInButton_NotFindGroup {
            get {
                return ResourceManager.GetString("GroupControlCustom_GetSuperToolTipInButton_NotFindGroup", resourceCulture);
            }
        }
        
        internal static string GroupControlCustom_GetSuperToolTipInButton_NotFindSupperTip {
            get {
                return ResourceManager.GetString("GroupControlCustom_GetSuperToolTipInButton_NotFindSupperTip", resourceCulture);
            }
        }
        
        internal static string GsmStatus_ChangeBar_HintGPRSNotActive {
            get {
                return ResourceManager.GetString("GsmStatus_ChangeBar_HintGPRSNotActive", resourceCulture);
            }
        }
        
        internal static string GsmStatus_ChangeBar_HintGRPSActive {
            get {
                return ResourceManager.GetString("GsmStatus_ChangeBar_HintGRPSActive", resourceCulture);
            }
        }
        
        internal static string GsmStatus_ChangeBar_HintOff {
            get {
                return ResourceManager.GetString("GsmStatus_ChangeBar_HintOff", resourceCulture);
            }
        }
        
        internal static string GsmStatus_ChangeBar_Warning {
            get {
                return ResourceManager.GetString("GsmStatus_ChangeBar_Warning", resourceCulture);
            }
        }
        
        internal static string HexTextEditCustom_ShowInformation_Decimal {
            get {
                return ResourceManager.GetString("HexTextEditCustom_ShowInformation_Decimal", resourceCulture);
            }
        }
        
        internal static string HexTextEditCustom_ShowInformation_Hex {
            get {
                return ResourceManager.GetString("HexTextEditCustom_ShowInformation_Hex", resourceCulture);
            }
        }
        
        internal static string IAGDeviceExtention_GetModuleConfig_MissModule {
            get {
                return ResourceManager.GetString("IAGDeviceExtention_GetModuleConfig_MissModule", resourceCulture);
            }
        }
        
        internal static string IAGDeviceExtention_GetModuleConfig_NotFindAttributeControlId {
            get {
                return ResourceManager.GetString("IAGDeviceExtention_GetModuleConfig_NotFindAttributeControlId", resourceCulture);
            }
        }
        
        internal static string InspectorUpdatesLicense_CheckUpdated_notConnectedInternet {
            get {
                return ResourceManager.GetString("InspectorUpdatesLicense_CheckUpdated_notConnectedInternet", resourceCulture);
            }
        }
        
        internal static string InspectorUpdatesStatusLicense_EcecuteUpdateLicenseStatus_Exception {
            get {
                return ResourceManager.GetString("InspectorUpdatesStatusLicense_EcecuteUpdateLicenseStatus_Exception", resourceCulture);
            }
        }
        
        internal static string InspectorUpdatesStatusLicense_EcecuteUpdateLicenseStatus_incorrectToken {
            get {
                return ResourceManager.GetString("InspectorUpdatesStatusLicense_EcecuteUpdateLicenseStatus_incorrectToken", resourceCulture);
            }
        }
        
        internal static string InspectorUpdatesStatusLicense_EcecuteUpdateLicenseStatus_incorrectToken_setStatus {
            get {
                return ResourceManager.GetString("InspectorUpdatesStatusLicense_EcecuteUpdateLicenseStatus_incorrectToken_setStatus", resourceCulture);
            }
        }
        
        internal static string InspectorUpdatesStatusLicense_EcecuteUpdateLicenseStatus_notResponse {
            get {
                return ResourceManager.GetString("InspectorUpdatesStatusLicense_EcecuteUpdateLicenseStatus_notResponse", resourceCulture);
            }
        }
        
        internal static string InspectorUpdatesStatusLicense_EcecuteUpdateLicenseStatus_notResponse_setStatus {
            get {
                return ResourceManager.GetString("InspectorUpdatesStatusLicense_EcecuteUpdateLicenseStatus_notResponse_setStatus", resourceCulture);
            }
        }
        
        internal static string InspectorUpdatesStatusLicense_EcecuteUpdateLicenseStatus_OperationCanceledException {
            get {
                return ResourceManager.GetString("InspectorUpdatesStatusLicense_EcecuteUpdateLicenseStatus_OperationCanceledException", resourceCulture);
            }
        }
        
        internal static string InspectorUpdatesStatusLicense_PrintInformationEndCorrectUpdateLicenseStatus {
            get {
                return ResourceManager.GetString("InspectorUpdatesStatusLicense_PrintInformationEndCorrectUpdateLicenseStatus", resourceCulture);
            }
        }
        
        internal static string InspectorUpdatesStatusLicense_PrintInformationEndCorrectUpdateLicenseStatus_multi {
            get {
                return ResourceManager.GetString("InspectorUpdatesStatusLicense_PrintInformationEndCorrectUpdateLicenseStatus_multi", resourceCulture);
            }
        }
        
        internal static string InspectorUpdatesStatusLicense_PrintInformationEndIncorrectUpdateLicenseStatus {
            get {
                return ResourceManager.GetString("InspectorUpdatesStatusLicense_PrintInformationEndIncorrectUpdateLicenseStatus", resourceCulture);
            }
        }
        
        internal static string InspectorUpdatesStatusLicense_PrintInformationEndIncorrectUpdateLicenseStatus_multi {
            get {
                return ResourceManager.GetString("InspectorUpdatesStatusLicense_PrintInformationEndIncorrectUpdateLicenseStatus_multi", resourceCulture);
            }
        }
        
        internal static string InspectorUpdatesStatusLicense_PrintInformationStartUpdateLicenseStatus {
            get {
                return ResourceManager.GetString("InspectorUpdatesStatusLicense_PrintInformationStartUpdateLicenseStatus", resourceCulture);
            }
        }
        
        internal static string InspectorUpdatesStatusLicense_PrintInformationStartUpdateLicenseStatus_multi {
            get {
                return ResourceManager.GetString("InspectorUpdatesStatusLicense_PrintInformationStartUpdateLicenseStatus_multi", resourceCulture);
            }
        }
        
        internal static string InspectorUpdatesStatusLicense_SetStatus_newerStatusLessTenMinutesAgo_status {
            get {
                return ResourceManager.GetString("InspectorUpdatesStatusLicense_SetStatus_newerStatusLessTenMinutesAgo_status", resourceCulture);
            }
        }
        
        internal static string InspectorUpdatesStatusLicense_UpdateLicenseStatus_MissUpdated {
            get {
                return ResourceManager.GetString("InspectorUpdatesStatusLicense_UpdateLicenseStatus_MissUpdated", resourceCulture);
            }
        }
        
        internal static string InspectorUpdatesStatusLicense_UpdateLicenseStatus_UnconnectedWarning {
            get {
                return ResourceManager.GetString("InspectorUpdatesStatusLicense_UpdateLicenseStatus_UnconnectedWarning", resourceCulture);
            }
        }
        
        internal static string InstallerApplication_CheckAvailabilityAppUpdates_Exception {
            get {
                return ResourceManager.GetString("InstallerApplication_CheckAvailabilityAppUpdates_Exception", resourceCulture);
            }
        }
        
        internal static string InstallerApplication_CheckAvailabilityAppUpdates_InvalidOperation {
            get {
                return ResourceManager.GetString("InstallerApplication_CheckAvailabilityAppUpdates_InvalidOperation", resourceCulture);
            }
        }
        
        internal static string InstallerApplication_CheckAvailabilityAppUpdates_IOException {
            get {
                return ResourceManager.GetString("InstallerApplication_CheckAvailabilityAppUpdates_IOException", resourceCulture);
            }
        }
        
        internal static string InstallerApplication_CopyFilesRecursively_Copy_IOException {
            get {
                return ResourceManager.GetString("InstallerApplication_CopyFilesRecursively_Copy_IOException", resourceCulture);
            }
        }
        
        internal static string InstallerApplication_CopyFilesRecursively_Copy_UnauthorizedAccessException {
            get {
                return ResourceManager.GetString("InstallerApplication_CopyFilesRecursively_Copy_UnauthorizedAccessException", resourceCulture);
            }
        }
        
        internal static string InstallerApplication_CopyFilesRecursively_CreateDirectory_IOException {
            get {
                return ResourceManager.GetString("InstallerApplication_CopyFilesRecursively_CreateDirectory_IOException", resourceCulture);
            }
        }
        
        internal static string InstallerApplication_CopyFilesRecursively_CreateDirectory_UnauthorizedAccessException {
            get {
                return ResourceManager.GetString("InstallerApplication_CopyFilesRecursively_CreateDirectory_UnauthorizedAccessException", resourceCulture);
            }
        }
        
        internal static string InstallerApplication_DeleteOldFiles_IOException {
            get {
                return ResourceManager.GetString("InstallerApplication_DeleteOldFiles_IOException", resourceCulture);
            }
        }
        
        internal static string InstallerApplication_DeleteOldFiles_UnauthorizedAccessException {
            get {
                return ResourceManager.GetString("InstallerApplication_DeleteOldFiles_UnauthorizedAccessException", resourceCulture);
            }
        }
        
        internal static string InstallerApplication_ExtractNupkgFromFile_fileCorrupted {
            get {
                return ResourceManager.GetString("InstallerApplication_ExtractNupkgFromFile_fileCorrupted", resourceCulture);
            }
        }
        
        internal static string InstallerApplication_ExtractNupkgFromFile_IOException {
            get {
                return ResourceManager.GetString("InstallerApplication_ExtractNupkgFromFile_IOException", resourceCulture);
            }
        }
        
        internal static string InstallerApplication_ExtractNupkgFromFile_unpackingArchive_InvalidDataException {
            get {
                return ResourceManager.GetString("InstallerApplication_ExtractNupkgFromFile_unpackingArchive_InvalidDataException", resourceCulture);
            }
        }
        
        internal static string InstallerApplication_ExtractNupkgFromFile_unpackingArchive_IOException {
            get {
                return ResourceManager.GetString("InstallerApplication_ExtractNupkgFromFile_unpackingArchive_IOException", resourceCulture);
            }
        }
        
        internal static string InstallerApplication_ExtractUpdatesToTemporary_CopyPackage_IOException {
            get {
                return ResourceManager.GetString("InstallerApplication_ExtractUpdatesToTemporary_CopyPackage_IOException", resourceCulture);
            }
        }
        
        internal static string InstallerApplication_ExtractUpdatesToTemporary_CreateDirectory_IOException {
            get {
                return ResourceManager.GetString("InstallerApplication_ExtractUpdatesToTemporary_CreateDirectory_IOException", resourceCulture);
            }
        }
        
        internal static string InstallerApplication_ExtractUpdatesToTemporary_CreateDirectory_UnauthorizedAccessException {
            get {
                return ResourceManager.GetString("InstallerApplication_ExtractUpdatesToTemporary_CreateDirectory_UnauthorizedAccessException", resourceCulture);
            }
        }
        
        internal static string InstallerApplication_ExtractUpdatesToTemporary_NupkgUnExist {
            get {
                return ResourceManager.GetString("InstallerApplication_ExtractUpdatesToTemporary_NupkgUnExist", resourceCulture);
            }
        }
        
        internal static string InstallerApplication_GetLocalUpdateInfo_Exception {
            get {
                return ResourceManager.GetString("InstallerApplication_GetLocalUpdateInfo_Exception", resourceCulture);
            }
        }
        
        internal static string InstallerApplication_GetLocalUpdateInfo_InvalidOperationException {
            get {
                return ResourceManager.GetString("InstallerApplication_GetLocalUpdateInfo_InvalidOperationException", resourceCulture);
            }
        }
        
        internal static string InstallerApplication_GetLocalUpdateInfo_IOException {
            get {
                return ResourceManager.GetString("InstallerApplication_GetLocalUpdateInfo_IOException", resourceCulture);
            }
        }
        
        internal static string InstallerApplication_GetLocalUpdateInfo_NotFindPath {
            get {
                return ResourceManager.GetString("InstallerApplication_GetLocalUpdateInfo_NotFindPath", resourceCulture);
            }
        }
        
        internal static string InstallerApplication_Install_EndCopy {
            get {
                return ResourceManager.GetString("InstallerApplication_Install_EndCopy", resourceCulture);
            }
        }
        
        internal static string InstallerApplication_Install_EndExtract {
            get {
                return ResourceManager.GetString("InstallerApplication_Install_EndExtract", resourceCulture);
            }
        }
        
        internal static string InstallerApplication_Install_Exception {
            get {
                return ResourceManager.GetString("InstallerApplication_Install_Exception", resourceCulture);
            }
        }
        
        internal static string InstallerApplication_Install_Finish {
            get {
                return ResourceManager.GetString("InstallerApplication_Install_Finish", resourceCulture);
            }
        }
        
        internal static string InstallerApplication_Install_InvalidOperationException {
            get {
                return ResourceManager.GetString("InstallerApplication_Install_InvalidOperationException", resourceCulture);
            }
        }
        
        internal static string InstallerApplication_Install_IOException {
            get {
                return ResourceManager.GetString("InstallerApplication_Install_IOException", resourceCulture);
            }
        }
        
        internal static string InstallerApplication_Install_MessageRestart {
            get {
                return ResourceManager.GetString("InstallerApplication_Install_MessageRestart", resourceCulture);
            }
        }
        
        internal static string InstallerApplication_Install_NotFindPath {
            get {
                return ResourceManager.GetString("InstallerApplication_Install_NotFindPath", resourceCulture);
            }
        }
        
        internal static string InstallerApplication_Install_ReloadApp {
            get {
                return ResourceManager.GetString("InstallerApplication_Install_ReloadApp", resourceCulture);
            }
        }
        
        internal static string InstallerApplication_Install_Start {
            get {
                return ResourceManager.GetString("InstallerApplication_Install_Start", resourceCulture);
            }
        }
        
        internal static string InstallerApplication_Install_TitleRestart {
            get {
                return ResourceManager.GetString("InstallerApplication_Install_TitleRestart", resourceCulture);
            }
        }
        
        internal static string InstallerApplication_Install_UnauthorizedAccessException {
            get {
                return ResourceManager.GetString("InstallerApplication_Install_UnauthorizedAccessException", resourceCulture);
            }
        }
        
        internal static string KeeperSecurityDevice_GetPassFromFile_exception {
            get {
                return ResourceManager.GetString("KeeperSecurityDevice_GetPassFromFile_exception", resourceCulture);
            }
        }
        
        internal static string KeeperSecurityDevice_SaveLastPassInFile_exception {
            get {
                return ResourceManager.GetString("KeeperSecurityDevice_SaveLastPassInFile_exception", resourceCulture);
            }
        }
        
        internal static string KeeperSecurityDevice_SaveLastPassInFile_successfully {
            get {
                return ResourceManager.GetString("KeeperSecurityDevice_SaveLastPassInFile_successfully", resourceCulture);
            }
        }
        
        internal static string KeeperSecurityDevice_SavePassFileLog_exception {
            get {
                return ResourceManager.GetString("KeeperSecurityDevice_SavePassFileLog_exception", resourceCulture);
            }
        }
        
        internal static string KeeperSecurityDevice_SavePassFileLog_successfully {
            get {
                return ResourceManager.GetString("KeeperSecurityDevice_SavePassFileLog_successfully", resourceCulture);
            }
        }
        
        internal static string LabelIndicator_parent_Click_TextCopyHint {
            get {
                return ResourceManager.GetString("LabelIndicator_parent_Click_TextCopyHint", resourceCulture);
            }
        }
        
        internal static string LabelRoundIndicator_htmlContentControl1_ElementMouseClick_TextCopy {
            get {
                return ResourceManager.GetString("LabelRoundIndicator_htmlContentControl1_ElementMouseClick_TextCopy", resourceCulture);
            }
        }
        
        internal static string LicenseFileSearcher_CreateConfigurationFilePath_UnsupportFormat {
            get {
                return ResourceManager.GetString("LicenseFileSearcher_CreateConfigurationFilePath_UnsupportFormat", resourceCulture);
            }
        }
        
        internal static string LicenseInformationLogGenerator__statusMessagesInforationAction_Blocked {
            get {
                return ResourceManager.GetString("LicenseInformationLogGenerator__statusMessagesInforationAction_Blocked", resourceCulture);
            }
        }
        
        internal static string LicenseInformationLogGenerator__statusMessagesInforationAction_Blocked_multi {
            get {
                return ResourceManager.GetString("LicenseInformationLogGenerator__statusMessagesInforationAction_Blocked_multi", resourceCulture);
            }
        }
        
        internal static string LicenseInformationLogGenerator__statusMessagesInforationAction_NotChecked {
            get {
                return ResourceManager.GetString("LicenseInformationLogGenerator__statusMessagesInforationAction_NotChecked", resourceCulture);
            }
        }
        
        internal static string LicenseInformationLogGenerator__statusMessagesInforationAction_NotChecked_multi {
            get {
                return ResourceManager.GetString("LicenseInformationLogGenerator__statusMessagesInforationAction_NotChecked_multi", resourceCulture);
            }
        }
        
        internal static string LicenseInformationLogGenerator__statusMessagesInforationAction_NotFound {
            get {
                return ResourceManager.GetString("LicenseInformationLogGenerator__statusMessagesInforationAction_NotFound", resourceCulture);
            }
        }
        
        internal static string LicenseInformationLogGenerator__statusMessagesInforationAction_NotFound_multi {
            get {
                return ResourceManager.GetString("LicenseInformationLogGenerator__statusMessagesInforationAction_NotFound_multi", resourceCulture);
            }
        }
        
        internal static string LicenseInformationLogGenerator__statusMessagesInforationState_Blocked {
            get {
                return ResourceManager.GetString("LicenseInformationLogGenerator__statusMessagesInforationState_Blocked", resourceCulture);
            }
        }
        
        internal static string LicenseInformationLogGenerator__statusMessagesInforationState_Blocked_multi {
            get {
                return ResourceManager.GetString("LicenseInformationLogGenerator__statusMessagesInforationState_Blocked_multi", resourceCulture);
            }
        }
        
        internal static string LicenseInformationLogGenerator__statusMessagesInforationState_NotChecked {
            get {
                return ResourceManager.GetString("LicenseInformationLogGenerator__statusMessagesInforationState_NotChecked", resourceCulture);
            }
        }
        
        internal static string LicenseInformationLogGenerator__statusMessagesInforationState_NotChecked_multi {
            get {
                return ResourceManager.GetString("LicenseInformationLogGenerator__statusMessagesInforationState_NotChecked_multi", resourceCulture);
            }
        }
        
        internal static string LicenseInformationLogGenerator__statusMessagesInforationState_NotFound {
            get {
                return ResourceManager.GetString("LicenseInformationLogGenerator__statusMessagesInforationState_NotFound", resourceCulture);
            }
        }
        
        internal static string LicenseInformationLogGenerator__statusMessagesInforationState_NotFound_multi {
            get {
                return ResourceManager.GetString("LicenseInformationLogGenerator__statusMessagesInforationState_NotFound_multi", resourceCulture);
            }
        }
        
        internal static string LicenseInformationLogGenerator__statusMessagesInforationState_Warning {
            get {
                return ResourceManager.GetString("LicenseInformationLogGenerator__statusMessagesInforationState_Warning", resourceCulture);
            }
        }
        
        internal static string LicenseInformationLogGenerator__statusMessagesInforationState_Warning_multi {
            get {
                return ResourceManager.GetString("LicenseInformationLogGenerator__statusMessagesInforationState_Warning_multi", resourceCulture);
            }
        }
    }
}
