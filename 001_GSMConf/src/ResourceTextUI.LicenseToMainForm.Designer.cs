#pragma warning disable 1591

namespace GSMConf {
    using System;
    
    
    internal partial class ResourceTextUI {
        
        /// <summary>
        ///   Находит локализованную строку, похожую на The date of commencement of action of the License is over 2 months. 
        ///After making possible desynchronisation between different computers..
        /// </summary>
        internal static string LicenseInformationLogGenerator_GetMessageLicenseDateStartWarning {
            get {
                return ResourceManager.GetString("LicenseInformationLogGenerator_GetMessageLicenseDateStartWarning", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на {0} licenses in the coming days may appear incomplete access !.
        /// </summary>
        internal static string LicenseInformationLogGenerator_GetMessageLicenseDateStartWarning_multi {
            get {
                return ResourceManager.GetString("LicenseInformationLogGenerator_GetMessageLicenseDateStartWarning_multi", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на , .
        /// </summary>
        internal static string LicenseInformationLogGenerator_GetTextForLicenceKeys_StringSplite {
            get {
                return ResourceManager.GetString("LicenseInformationLogGenerator_GetTextForLicenceKeys_StringSplite", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на The Device License Number &quot; {0} &quot;does not match the given license. Check the file selection. Data will not be saved!.
        /// </summary>
        internal static string LicenseKey_LicenseKey_doesNotMatch {
            get {
                return ResourceManager.GetString("LicenseKey_LicenseKey_doesNotMatch", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на Blocked.
        /// </summary>
        internal static string LicenseKeyEnumToString_GetLicenceStatusString_Blocked {
            get {
                return ResourceManager.GetString("LicenseKeyEnumToString_GetLicenceStatusString_Blocked", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на Not checked.
        /// </summary>
        internal static string LicenseKeyEnumToString_GetLicenceStatusString_NotChecked {
            get {
                return ResourceManager.GetString("LicenseKeyEnumToString_GetLicenceStatusString_NotChecked", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на The file was not found.
        /// </summary>
        internal static string LicenseKeyEnumToString_GetLicenceStatusString_NotFound {
            get {
                return ResourceManager.GetString("LicenseKeyEnumToString_GetLicenceStatusString_NotFound", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на It&apos;s all right.
        /// </summary>
        internal static string LicenseKeyEnumToString_GetLicenceStatusString_Ok {
            get {
                return ResourceManager.GetString("LicenseKeyEnumToString_GetLicenceStatusString_Ok", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на End of license action.
        /// </summary>
        internal static string LicenseKeyEnumToString_GetLicenceStatusString_PreWarning {
            get {
                return ResourceManager.GetString("LicenseKeyEnumToString_GetLicenceStatusString_PreWarning", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на The license is completed.
        /// </summary>
        internal static string LicenseKeyEnumToString_GetLicenceStatusString_Warning {
            get {
                return ResourceManager.GetString("LicenseKeyEnumToString_GetLicenceStatusString_Warning", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на Null GSMConf license path .
        /// </summary>
        internal static string LicenseKeyEnumToString_GetLiteraryNameTypeKey_EmptyPath {
            get {
                return ResourceManager.GetString("LicenseKeyEnumToString_GetLiteraryNameTypeKey_EmptyPath", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на Unsupported license type.
        /// </summary>
        internal static string LicenseKeyEnumToString_GetLiteraryNameTypeKey_InvalidType {
            get {
                return ResourceManager.GetString("LicenseKeyEnumToString_GetLiteraryNameTypeKey_InvalidType", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на The license to sell Devices (limited).
        /// </summary>
        internal static string LicenseKeyEnumToString_GetLiteraryNameTypeKey_LimitedList {
            get {
                return ResourceManager.GetString("LicenseKeyEnumToString_GetLiteraryNameTypeKey_LimitedList", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на The license for the sale of Devices (infinite).
        /// </summary>
        internal static string LicenseKeyEnumToString_GetLiteraryNameTypeKey_UnlimitedList {
            get {
                return ResourceManager.GetString("LicenseKeyEnumToString_GetLiteraryNameTypeKey_UnlimitedList", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на License with № &quot;{0}&quot; already exists!.
        /// </summary>
        internal static string LicenseKeyManager_AddLicense_duplicateNumber {
            get {
                return ResourceManager.GetString("LicenseKeyManager_AddLicense_duplicateNumber", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на Error while copying license file &quot;{0}&quot;.
        /// </summary>
        internal static string LicenseKeyManager_AddLicense_errorCopy {
            get {
                return ResourceManager.GetString("LicenseKeyManager_AddLicense_errorCopy", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на The license does not match the key.
        /// </summary>
        internal static string LicenseKeyManager_AddLicense_notMatching {
            get {
                return ResourceManager.GetString("LicenseKeyManager_AddLicense_notMatching", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на License №: &quot;{0}&quot;. Successfully added to the program..
        /// </summary>
        internal static string LicenseKeyManager_AddLicense_successfully {
            get {
                return ResourceManager.GetString("LicenseKeyManager_AddLicense_successfully", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на Successfully added to the program..
        /// </summary>
        internal static string LicenseKeyManager_AddLicense_successfullyLog {
            get {
                return ResourceManager.GetString("LicenseKeyManager_AddLicense_successfullyLog", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на The license has been successfully deleted into RecycleBin!.
        /// </summary>
        internal static string LicenseKeyManager_DeleteReasonLicense_successfullDeleted {
            get {
                return ResourceManager.GetString("LicenseKeyManager_DeleteReasonLicense_successfullDeleted", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на An error occurred while deleting the license ({0} {1}).
        /// </summary>
        internal static string LicenseKeyManager_DeleteUserLicense_exeptionDeletedFile {
            get {
                return ResourceManager.GetString("LicenseKeyManager_DeleteUserLicense_exeptionDeletedFile", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на An error occurred while deleting the license ({0} {1}). Deleted from the program.
        /// </summary>
        internal static string LicenseKeyManager_DeleteUserLicense_exRemoveLicense {
            get {
                return ResourceManager.GetString("LicenseKeyManager_DeleteUserLicense_exRemoveLicense", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на License with number: (&quot;{0}&quot;). Successfully deleted.
        /// </summary>
        internal static string LicenseKeyManager_DeleteUserLicense_successfully {
            get {
                return ResourceManager.GetString("LicenseKeyManager_DeleteUserLicense_successfully", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на License number (&quot;{0}&quot;) not found!.
        /// </summary>
        internal static string LicenseKeyManager_notFindByNumber {
            get {
                return ResourceManager.GetString("LicenseKeyManager_notFindByNumber", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на Error while renaming file &quot;{0}&quot; deleted from program.
        /// </summary>
        internal static string LicenseKeyManager_RenameLicense_ExceptionRenaming {
            get {
                return ResourceManager.GetString("LicenseKeyManager_RenameLicense_ExceptionRenaming", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на Successfully renamed .
        /// </summary>
        internal static string LicenseKeyManager_RenameLicense_successfully {
            get {
                return ResourceManager.GetString("LicenseKeyManager_RenameLicense_successfully", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на An error occurred while restore license  ({0} {1}).
        /// </summary>
        internal static string LicenseKeyManager_RestoreBackupLicense_ErrorRestoreWithException {
            get {
                return ResourceManager.GetString("LicenseKeyManager_RestoreBackupLicense_ErrorRestoreWithException", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на An error occurred while restore license.
        /// </summary>
        internal static string LicenseKeyManager_RestoreBackupLicense_SimpleError {
            get {
                return ResourceManager.GetString("LicenseKeyManager_RestoreBackupLicense_SimpleError", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на License with number: (&quot;{0}&quot;). Successfully Restore.
        /// </summary>
        internal static string LicenseKeyManager_RestoreBackupLicense_successfully {
            get {
                return ResourceManager.GetString("LicenseKeyManager_RestoreBackupLicense_successfully", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на License has been successfully restored.
        /// </summary>
        internal static string LicenseKeyManager_RestoreBackupLicense_successfullyRestore {
            get {
                return ResourceManager.GetString("LicenseKeyManager_RestoreBackupLicense_successfullyRestore", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на Failed to update licence list .
        /// </summary>
        internal static string LicenseKeyManager_UpdateLicense_ErrorUpdated {
            get {
                return ResourceManager.GetString("LicenseKeyManager_UpdateLicense_ErrorUpdated", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на Successfully updated .
        /// </summary>
        internal static string LicenseKeyManager_UpdateLicense_LogSuccessfullyUpdated {
            get {
                return ResourceManager.GetString("LicenseKeyManager_UpdateLicense_LogSuccessfullyUpdated", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на The license with the number (&quot;{0}&quot;) has been successfully deleted.
        /// </summary>
        internal static string LicenseKeyManagerList_DeleteUserLicense_successfullyDeleted {
            get {
                return ResourceManager.GetString("LicenseKeyManagerList_DeleteUserLicense_successfullyDeleted", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на License with number: (&quot;{0}&quot;). Successfully deleted.
        /// </summary>
        internal static string LicenseKeyManagerUnlimited_DeleteUserLicense_successfullyDeleted {
            get {
                return ResourceManager.GetString("LicenseKeyManagerUnlimited_DeleteUserLicense_successfullyDeleted", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на An error occurred while adding a license. Renamed from .
        /// </summary>
        internal static string LicenseLoadForm_AddLicense_Exception {
            get {
                return ResourceManager.GetString("LicenseLoadForm_AddLicense_Exception", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на Устройство ||SP|| Модель ||bsc|| Версия ||face|| Редакция ||revid|| Серийный номер ||serial|| Прошивка ||fw|| Воспользоваться ||units||.
        /// </summary>
        internal static string LicenseLoadForm_gcLicense_CustomButtonClickAsync_Filter {
            get {
                return ResourceManager.GetString("LicenseLoadForm_gcLicense_CustomButtonClickAsync_Filter", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на To date you have no licenses. To add a new license, click on the  Add from file  button. Or drag the license file to the Add License form..
        /// </summary>
        internal static string LicenseLoadForm_groupControlLicenseHint_Text1 {
            get {
                return ResourceManager.GetString("LicenseLoadForm_groupControlLicenseHint_Text1", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на Scroll the mouse or press the button to see all fields , or use the  Select Fields  button to select which fields to display..
        /// </summary>
        internal static string LicenseLoadForm_groupControlLicenseHint_Text2 {
            get {
                return ResourceManager.GetString("LicenseLoadForm_groupControlLicenseHint_Text2", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на Unlimited license is not present..
        /// </summary>
        internal static string LicenseLoadForm_groupControlLicenseHint_Text3 {
            get {
                return ResourceManager.GetString("LicenseLoadForm_groupControlLicenseHint_Text3", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на Download the license for the sale of Devices (limited list) simultaneously is not supported..
        /// </summary>
        internal static string LicenseLoadForm_LicenseDragDrop_MultipleTransfer_List {
            get {
                return ResourceManager.GetString("LicenseLoadForm_LicenseDragDrop_MultipleTransfer_List", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на Download the license for the sale of Devices (unlimited list) at the same time is not supported..
        /// </summary>
        internal static string LicenseLoadForm_LicenseDragDrop_MultipleTransfer_Unlimited {
            get {
                return ResourceManager.GetString("LicenseLoadForm_LicenseDragDrop_MultipleTransfer_Unlimited", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на license for the sale of Devices limited) with the name &quot;{0}&quot; is not supported. Possibly, 
        ///you have incorrectly selected the file with the license or choose a different one..
        /// </summary>
        internal static string LicenseLoadForm_LicenseDragDrop_UnsupportedFormat_List {
            get {
                return ResourceManager.GetString("LicenseLoadForm_LicenseDragDrop_UnsupportedFormat_List", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на license for the sale of Devices (unlimited list) with the name &quot;{0}&quot; is not supported. Possibly, 
        ///you have incorrectly selected the file with the license or choose a different one..
        /// </summary>
        internal static string LicenseLoadForm_LicenseDragDrop_UnsupportedFormat_Unlimited {
            get {
                return ResourceManager.GetString("LicenseLoadForm_LicenseDragDrop_UnsupportedFormat_Unlimited", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на Error at checking ({0}).
        /// </summary>
        internal static string LicenseLoadForm_LicenseDragDrop_UnsupportedFormatCatch_List {
            get {
                return ResourceManager.GetString("LicenseLoadForm_LicenseDragDrop_UnsupportedFormatCatch_List", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на Error at checking ({0}).
        /// </summary>
        internal static string LicenseLoadForm_LicenseDragDrop_UnsupportedFormatCatch_Unlimited {
            get {
                return ResourceManager.GetString("LicenseLoadForm_LicenseDragDrop_UnsupportedFormatCatch_Unlimited", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на Add the limited-free license? No more than 1 license per form..
        /// </summary>
        internal static string LicenseLoadForm_LicenseDragEnter_AddListLicense {
            get {
                return ResourceManager.GetString("LicenseLoadForm_LicenseDragEnter_AddListLicense", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на Add an unlimited license? No more than 1 license per form..
        /// </summary>
        internal static string LicenseLoadForm_LicenseDragEnter_AddUnlimitedLicense {
            get {
                return ResourceManager.GetString("LicenseLoadForm_LicenseDragEnter_AddUnlimitedLicense", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на Made available only remote device license files..
        /// </summary>
        internal static string LicenseLoadForm_LicenseDragEnter_FilesOnly {
            get {
                return ResourceManager.GetString("LicenseLoadForm_LicenseDragEnter_FilesOnly", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на Upload License simultaneously (limited) is not supported.
        /// </summary>
        internal static string LicenseLoadForm_LicenseDragEnter_MultipleTransferNotSupported {
            get {
                return ResourceManager.GetString("LicenseLoadForm_LicenseDragEnter_MultipleTransferNotSupported", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на Unsupported license type..
        /// </summary>
        internal static string LicenseLoadForm_LicenseDragEnter_UnsupportedFileFormat {
            get {
                return ResourceManager.GetString("LicenseLoadForm_LicenseDragEnter_UnsupportedFileFormat", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на Limited license №: {0}. This action  will be permanently deleted in 6 hours.
        /// 
        ///Do you want to delete?.
        /// </summary>
        internal static string LicenseLoadForm_ribeDeletedList_ButtonClick_DialogMessage {
            get {
                return ResourceManager.GetString("LicenseLoadForm_ribeDeletedList_ButtonClick_DialogMessage", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на Delete License.
        /// </summary>
        internal static string LicenseLoadForm_ribeDeletedList_ButtonClick_DialogTitle {
            get {
                return ResourceManager.GetString("LicenseLoadForm_ribeDeletedList_ButtonClick_DialogTitle", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на Infinite license №: {0}. This action  will be permanently deleted in 6 hours.
        /// 
        ///Do you want to delete?.
        /// </summary>
        internal static string LicenseLoadForm_ribeDeleteUnlimited_ButtonClick_DialogMessage {
            get {
                return ResourceManager.GetString("LicenseLoadForm_ribeDeleteUnlimited_ButtonClick_DialogMessage", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на Delete License.
        /// </summary>
        internal static string LicenseLoadForm_ribeDeleteUnlimited_ButtonClick_DialogTitle {
            get {
                return ResourceManager.GetString("LicenseLoadForm_ribeDeleteUnlimited_ButtonClick_DialogTitle", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на Limited license №: {0}, deleted from RecycleBin. Do you want to restore?.
        /// </summary>
        internal static string LicenseLoadForm_ribeRestoreList_ButtonClick_DialogMessage {
            get {
                return ResourceManager.GetString("LicenseLoadForm_ribeRestoreList_ButtonClick_DialogMessage", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на Restore license.
        /// </summary>
        internal static string LicenseLoadForm_ribeRestoreList_ButtonClick_DialogTitle {
            get {
                return ResourceManager.GetString("LicenseLoadForm_ribeRestoreList_ButtonClick_DialogTitle", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на Infinite license №: {0}, deleted from RecycleBin. Do you want to restore?.
        /// </summary>
        internal static string LicenseLoadForm_ribeRestoreUnlimited_ButtonClick_DialogMessage {
            get {
                return ResourceManager.GetString("LicenseLoadForm_ribeRestoreUnlimited_ButtonClick_DialogMessage", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на Restore license.
        /// </summary>
        internal static string LicenseLoadForm_ribeRestoreUnlimited_ButtonClick_DialogTitle {
            get {
                return ResourceManager.GetString("LicenseLoadForm_ribeRestoreUnlimited_ButtonClick_DialogTitle", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на Licenses.
        /// </summary>
        internal static string LicenseLoadForm_Title {
            get {
                return ResourceManager.GetString("LicenseLoadForm_Title", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на Loading list of licenses....
        /// </summary>
        internal static string LicenseLoadForm_TitleLoading {
            get {
                return ResourceManager.GetString("LicenseLoadForm_TitleLoading", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на {0}.
        /// </summary>
        internal static string LicenseManager_LicenseServiceMessageDeletedLicense_DialogMessage {
            get {
                return ResourceManager.GetString("LicenseManager_LicenseServiceMessageDeletedLicense_DialogMessage", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на License removal.
        /// </summary>
        internal static string LicenseManager_LicenseServiceMessageDeletedLicense_DialogTitle {
            get {
                return ResourceManager.GetString("LicenseManager_LicenseServiceMessageDeletedLicense_DialogTitle", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на A license # {0} needs to be renewed!.
        /// </summary>
        internal static string LicenseManager_LicenseServiceNeedUpdateLicense_DialogMessage {
            get {
                return ResourceManager.GetString("LicenseManager_LicenseServiceNeedUpdateLicense_DialogMessage", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на Need updating license/licences.
        /// </summary>
        internal static string LicenseManager_LicenseServiceNeedUpdateLicense_DialogTitle {
            get {
                return ResourceManager.GetString("LicenseManager_LicenseServiceNeedUpdateLicense_DialogTitle", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на The action of the licenses has expired!.
        /// </summary>
        internal static string LicenseManager_ShowMessageDateEndingLicense_DialogTitle {
            get {
                return ResourceManager.GetString("LicenseManager_ShowMessageDateEndingLicense_DialogTitle", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на An error occurred while loading the file to ({0}).
        /// </summary>
        internal static string LicenseOperationLog_ExeptionLoadFIle_Exception {
            get {
                return ResourceManager.GetString("LicenseOperationLog_ExeptionLoadFIle_Exception", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на An error occurred while finding the path (UserFolder).
        /// </summary>
        internal static string LicenseOperationLog_FindFilePath_Exception {
            get {
                return ResourceManager.GetString("LicenseOperationLog_FindFilePath_Exception", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на Error while loading file to LicenseOperationLog (UserFolder). Failed to get log file name with exception (&quot;{0}&quot;).
        /// </summary>
        internal static string LicenseOperationLog_SaveFileLog_Exception {
            get {
                return ResourceManager.GetString("LicenseOperationLog_SaveFileLog_Exception", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на Creation date.
        /// </summary>
        internal static string LicenseReportInformationGrid_DateCreated {
            get {
                return ResourceManager.GetString("LicenseReportInformationGrid_DateCreated", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на Number.
        /// </summary>
        internal static string LicenseReportInformationGrid_NumberLicense {
            get {
                return ResourceManager.GetString("LicenseReportInformationGrid_NumberLicense", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на Owner.
        /// </summary>
        internal static string LicenseReportInformationGrid_Owner {
            get {
                return ResourceManager.GetString("LicenseReportInformationGrid_Owner", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на Note.
        /// </summary>
        internal static string LicenseReportInformationGrid_PlaceLicense {
            get {
                return ResourceManager.GetString("LicenseReportInformationGrid_PlaceLicense", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на Connection Status.
        /// </summary>
        internal static string LicenseReportInformationGrid_StatucConnection {
            get {
                return ResourceManager.GetString("LicenseReportInformationGrid_StatucConnection", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на Supported devices.
        /// </summary>
        internal static string LicenseReportInformationGrid_SupportDevice {
            get {
                return ResourceManager.GetString("LicenseReportInformationGrid_SupportDevice", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на Type of license.
        /// </summary>
        internal static string LicenseReportInformationGrid_TypeLicense {
            get {
                return ResourceManager.GetString("LicenseReportInformationGrid_TypeLicense", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на Any.
        /// </summary>
        internal static string LicenseReportInformationGrid_UpdateDeviceShow_AnySupportedDevice {
            get {
                return ResourceManager.GetString("LicenseReportInformationGrid_UpdateDeviceShow_AnySupportedDevice", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на Absent.
        /// </summary>
        internal static string LicenseReportInformationGrid_UpdateDeviceShow_NotSupportedDevice {
            get {
                return ResourceManager.GetString("LicenseReportInformationGrid_UpdateDeviceShow_NotSupportedDevice", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на User.
        /// </summary>
        internal static string LicenseReportInformationGrid_User {
            get {
                return ResourceManager.GetString("LicenseReportInformationGrid_User", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на Valid up to.
        /// </summary>
        internal static string LicenseReportInformationGrid_validDate {
            get {
                return ResourceManager.GetString("LicenseReportInformationGrid_validDate", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на License file is null or empty.
        /// </summary>
        internal static string LicenseService_CheckAnyLicenseKey_EmptyFile {
            get {
                return ResourceManager.GetString("LicenseService_CheckAnyLicenseKey_EmptyFile", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на An error occurred while deleting a non-valid license (&quot;{0}&quot;).
        /// </summary>
        internal static string LicenseService_DeleteLicenseInvalid_Exception {
            get {
                return ResourceManager.GetString("LicenseService_DeleteLicenseInvalid_Exception", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на An error occurred getting the warning message about the action of licenses at the beginning of the program start-up stage (&quot;{0}&quot;).
        /// </summary>
        internal static string LicenseService_GetMessageLicenseDateStartWarning_Exception {
            get {
                return ResourceManager.GetString("LicenseService_GetMessageLicenseDateStartWarning_Exception", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на An exception occurred while pre-synchronizing the license data to the server (&quot;{0}&quot;).
        /// </summary>
        internal static string LicenseService_ServerLicenseServiceBerforeCheckLicense_Exception {
            get {
                return ResourceManager.GetString("LicenseService_ServerLicenseServiceBerforeCheckLicense_Exception", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на Error  while checking license server license (&quot;{0}&quot;).
        /// </summary>
        internal static string LicenseService_TryIsAccessibleList_Exception {
            get {
                return ResourceManager.GetString("LicenseService_TryIsAccessibleList_Exception", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на Failed to delete previous version of bootstrap update installer.
        ///File path &quot;{0}&quot;
        ///
        ///Exception:
        ///&quot;{1}&quot;.
        /// </summary>
        internal static string LoaderApplicationInstallation_ActualizeLoadWithVersionInstaller_Delete_IOException {
            get {
                return ResourceManager.GetString("LoaderApplicationInstallation_ActualizeLoadWithVersionInstaller_Delete_IOException", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на Failed to delete previous version of bootstrap update installer.
        ///File path &quot;{0}&quot;
        ///
        ///Exception:
        ///&quot;{1}&quot;.
        /// </summary>
        internal static string LoaderApplicationInstallation_ActualizeLoadWithVersionInstaller_Delete_UnauthorizedAccessException {
            get {
                return ResourceManager.GetString("LoaderApplicationInstallation_ActualizeLoadWithVersionInstaller_Delete_UnauthorizedAccessException", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на The exception occurred wile checking update beta Release (get the link of the download site) with the exception:
        ///
        ///&quot;{0}&quot;.
        /// </summary>
        internal static string LoaderApplicationInstallation_DownloadAvailableUpdates_beta_HttpRequestException {
            get {
                return ResourceManager.GetString("LoaderApplicationInstallation_DownloadAvailableUpdates_beta_HttpRequestException", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на The exception occurred wile checking update beta Release (get the link of the download site) with the exception:
        ///
        ///&quot;{0}&quot;.
        /// </summary>
        internal static string LoaderApplicationInstallation_DownloadAvailableUpdates_beta_IOException {
            get {
                return ResourceManager.GetString("LoaderApplicationInstallation_DownloadAvailableUpdates_beta_IOException", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на The exception occurred wile checking update beta Release (get the link of the download site) with the exception:
        ///
        ///&quot;{0}&quot;.
        /// </summary>
        internal static string LoaderApplicationInstallation_DownloadAvailableUpdates_beta_UnauthorizedAccessException {
            get {
                return ResourceManager.GetString("LoaderApplicationInstallation_DownloadAvailableUpdates_beta_UnauthorizedAccessException", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на Unknown exception occurred until checking the program release update.
        ///
        ///Exception: 
        ///&quot;{0}&quot;.
        /// </summary>
        internal static string LoaderApplicationInstallation_DownloadAvailableUpdates_Release_Exception {
            get {
                return ResourceManager.GetString("LoaderApplicationInstallation_DownloadAvailableUpdates_Release_Exception", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на The exception occurred wile checking update Release (get the link of the download site) with the exception:
        ///
        ///&quot;{0}&quot;.
        /// </summary>
        internal static string LoaderApplicationInstallation_DownloadAvailableUpdates_Release_HttpRequestException {
            get {
                return ResourceManager.GetString("LoaderApplicationInstallation_DownloadAvailableUpdates_Release_HttpRequestException", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на The exception occurred wile checking update Release (get the link of the download site) with the exception:
        ///
        ///&quot;{0}&quot;.
        /// </summary>
        internal static string LoaderApplicationInstallation_DownloadAvailableUpdates_Release_IOException {
            get {
                return ResourceManager.GetString("LoaderApplicationInstallation_DownloadAvailableUpdates_Release_IOException", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на The exception occurred wile checking update Release (get the link of the download site) with the exception:
        ///
        ///&quot;{0}&quot;.
        /// </summary>
        internal static string LoaderApplicationInstallation_DownloadAvailableUpdates_Release_UnauthorizedAccessException {
            get {
                return ResourceManager.GetString("LoaderApplicationInstallation_DownloadAvailableUpdates_Release_UnauthorizedAccessException", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на The exception occurred wile write Release to cache with the exception:
        ///
        ///&quot;{0}&quot;.
        /// </summary>
        internal static string LoaderApplicationInstallation_DownloadUpdatesToCache_WriteRelease_IOException {
            get {
                return ResourceManager.GetString("LoaderApplicationInstallation_DownloadUpdatesToCache_WriteRelease_IOException", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на Failed to create directory for files while update checking with exception ({0}).
        /// </summary>
        internal static string LoaderApplicationInstallation_EnsureLatestApplicationInstaller_Create_IOException {
            get {
                return ResourceManager.GetString("LoaderApplicationInstallation_EnsureLatestApplicationInstaller_Create_IOException", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на 
        ///Failed to create directory for files while update checking with exception ({0}).
        ///
        ///If your OS is localized into another language make sure that the user name has only LATIN characters in its name.
        ///Otherwise, please contact the application distributor.
        ///.
        /// </summary>
        internal static string LoaderApplicationInstallation_EnsureLatestApplicationInstaller_Create_UnauthorizedAccessException {
            get {
                return ResourceManager.GetString("LoaderApplicationInstallation_EnsureLatestApplicationInstaller_Create_UnauthorizedAccessException", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на Directory {0} does not exist.
        /// </summary>
        internal static string LoaderApplicationInstallation_EnsureLatestApplicationInstaller_UnexistDirectory {
            get {
                return ResourceManager.GetString("LoaderApplicationInstallation_EnsureLatestApplicationInstaller_UnexistDirectory", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на Exception occurred while beginning the upload process:
        ///
        ///{0}.
        /// </summary>
        internal static string LoaderApplicationInstallation_LoadFileAsync_Exception {
            get {
                return ResourceManager.GetString("LoaderApplicationInstallation_LoadFileAsync_Exception", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на  Failed to download file to local cache: the file size decreased during update process (expect: {0}, actual: {1}).
        /// </summary>
        internal static string LoaderApplicationInstallation_LoadFileAsync_fileSizeDecrease {
            get {
                return ResourceManager.GetString("LoaderApplicationInstallation_LoadFileAsync_fileSizeDecrease", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на Exception occurred wile loading installer from remote resource with the exception:
        ///
        ///{0}.
        /// </summary>
        internal static string LoaderApplicationInstallation_LoadFileAsync_HttpRequestException {
            get {
                return ResourceManager.GetString("LoaderApplicationInstallation_LoadFileAsync_HttpRequestException", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на Exception occurred while loading installer:
        ///
        ///{0}.
        /// </summary>
        internal static string LoaderApplicationInstallation_LoadFileAsync_IOException {
            get {
                return ResourceManager.GetString("LoaderApplicationInstallation_LoadFileAsync_IOException", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на Starting beta download.
        /// </summary>
        internal static string LoaderApplicationInstallation_LoadFileAsync_StartProgressBeta {
            get {
                return ResourceManager.GetString("LoaderApplicationInstallation_LoadFileAsync_StartProgressBeta", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на Start release download.
        /// </summary>
        internal static string LoaderApplicationInstallation_LoadFileAsync_StartProgressRelease {
            get {
                return ResourceManager.GetString("LoaderApplicationInstallation_LoadFileAsync_StartProgressRelease", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на Of beta load...
        ///
        ///File size: {0}.
        ///Downloaded: {1}.
        /// </summary>
        internal static string LoaderApplicationInstallation_LoadFileAsync_UpdateProgressBeta {
            get {
                return ResourceManager.GetString("LoaderApplicationInstallation_LoadFileAsync_UpdateProgressBeta", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на Of releases, loading...
        ///
        ///File size: {0}.
        ///Downloaded: {1}.
        /// </summary>
        internal static string LoaderApplicationInstallation_LoadFileAsync_UpdateProgressRelease {
            get {
                return ResourceManager.GetString("LoaderApplicationInstallation_LoadFileAsync_UpdateProgressRelease", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на Error loading data from the device (manual recovery is required - contact the Service Center, the fault code -{0}).
        /// </summary>
        internal static string LoaderFileKey_Load_ArgumentOutOfRange {
            get {
                return ResourceManager.GetString("LoaderFileKey_Load_ArgumentOutOfRange", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на Loading feature is not supported by the specified device..
        /// </summary>
        internal static string LoaderFileKey_Load_NotSupported {
            get {
                return ResourceManager.GetString("LoaderFileKey_Load_NotSupported", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на Path: &quot;{0}&quot; to receive the uploaded file cannot be found.
        /// </summary>
        internal static string LoaderFileKey_Load_PathNotFind {
            get {
                return ResourceManager.GetString("LoaderFileKey_Load_PathNotFind", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на Save profile.
        /// 
        ///Exception:
        ///&quot;{0}&quot;.
        /// 
        ///Please contact the manufacturer.
        /// </summary>
        internal static string Loadprofile_GetProfiles_Exception {
            get {
                return ResourceManager.GetString("Loadprofile_GetProfiles_Exception", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на Filename.
        /// </summary>
        internal static string Loadprofile_Loadprofile_Column_NameFile {
            get {
                return ResourceManager.GetString("Loadprofile_Loadprofile_Column_NameFile", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на File not selected..
        /// </summary>
        internal static string Loadprofile_LoadSelectedDeviseLog_NotSelectedFile {
            get {
                return ResourceManager.GetString("Loadprofile_LoadSelectedDeviseLog_NotSelectedFile", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на An error occurred while getting the status of the device.
        /// </summary>
        internal static string Loadprofile_LoadStateDevice_Exception {
            get {
                return ResourceManager.GetString("Loadprofile_LoadStateDevice_Exception", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на An exception occurred while upload configuration from the device (&quot;{0}&quot;).
        /// </summary>
        internal static string Loadprofile_SendGetFreshConfiguration_Exception {
            get {
                return ResourceManager.GetString("Loadprofile_SendGetFreshConfiguration_Exception", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на Download a file for selected devices ({0}).
        /// </summary>
        internal static string Loadprofile_UpdateButton_LoadProfile_TextMulti {
            get {
                return ResourceManager.GetString("Loadprofile_UpdateButton_LoadProfile_TextMulti", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на Download a file for the device {0} ({1} {2}).
        /// </summary>
        internal static string Loadprofile_UpdateButton_LoadProfile_TextSingle {
            get {
                return ResourceManager.GetString("Loadprofile_UpdateButton_LoadProfile_TextSingle", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на Load a file for the device.
        /// </summary>
        internal static string Loadprofile_UpdateButton_LoadProfile_TextSingleSelected {
            get {
                return ResourceManager.GetString("Loadprofile_UpdateButton_LoadProfile_TextSingleSelected", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на Click on the button to download the configuration from the selected device (if the device is connected).
        /// </summary>
        internal static string Loadprofile_UpdateButton_LoadProfile_ToolTip {
            get {
                return ResourceManager.GetString("Loadprofile_UpdateButton_LoadProfile_ToolTip", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на Device settings are loading from selected device...
        /// </summary>
        internal static string Loadprofile_UpdateButton_LoadProfile_ToolTipLoading {
            get {
                return ResourceManager.GetString("Loadprofile_UpdateButton_LoadProfile_ToolTipLoading", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на The lock mode is activated from the device..
        /// </summary>
        internal static string LongDevProcess_Start_DeviceBlocked {
            get {
                return ResourceManager.GetString("LongDevProcess_Start_DeviceBlocked", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на Program Information.
        /// </summary>
        internal static string MainForm_AdaptiveGlonarusConf_barButtonBinDirOpen_Caption {
            get {
                return ResourceManager.GetString("MainForm_AdaptiveGlonarusConf_barButtonBinDirOpen_Caption", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на SMS Commands.
        /// </summary>
        internal static string MainForm_AdaptiveGlonarusConf_barButtonSms_Caption {
            get {
                return ResourceManager.GetString("MainForm_AdaptiveGlonarusConf_barButtonSms_Caption", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на Device not found.
        /// </summary>
        internal static string MainForm_ApplyProfileToDev_NotFindDevice {
            get {
                return ResourceManager.GetString("MainForm_ApplyProfileToDev_NotFindDevice", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на Profile applied to ({0}) Selected devices.
        /// </summary>
        internal static string MainForm_ApplyProfileToDev_successfully {
            get {
                return ResourceManager.GetString("MainForm_ApplyProfileToDev_successfully", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на External command.
        /// </summary>
        internal static string MainForm_AskPass_DialogTitle {
            get {
                return ResourceManager.GetString("MainForm_AskPass_DialogTitle", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на Attention.
        /// </summary>
        internal static string MainForm_Attention {
            get {
                return ResourceManager.GetString("MainForm_Attention", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на Device not selected!.
        /// </summary>
        internal static string MainForm_AutoLoadConfFromProfile_NotSelectedDevice {
            get {
                return ResourceManager.GetString("MainForm_AutoLoadConfFromProfile_NotSelectedDevice", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на Profile applied (&quot;{0}&quot;)  to the Selected device (&quot;{1} {2} {3} rev {4}&quot;).
        /// </summary>
        internal static string MainForm_AutoLoadConfFromProfile_successfully {
            get {
                return ResourceManager.GetString("MainForm_AutoLoadConfFromProfile_successfully", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на Cannot reset protection of a non-protected device!.
        /// </summary>
        internal static string MainForm_barBtnResetPas_CannotResetProtection {
            get {
                return ResourceManager.GetString("MainForm_barBtnResetPas_CannotResetProtection", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на An error occurred while opening the License form: .
        /// </summary>
        internal static string MainForm_barBtnSelectLic_OpenFormError {
            get {
                return ResourceManager.GetString("MainForm_barBtnSelectLic_OpenFormError", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на Device not found!.
        /// </summary>
        internal static string MainForm_barBtnSetDefault_DeviceNotFound {
            get {
                return ResourceManager.GetString("MainForm_barBtnSetDefault_DeviceNotFound", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на Error when returning to factory settings!.
        /// </summary>
        internal static string MainForm_barBtnSetDefault_FactoryResetError {
            get {
                return ResourceManager.GetString("MainForm_barBtnSetDefault_FactoryResetError", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на For the current type of device, the command for setting the default settings is not supported!.
        /// </summary>
        internal static string MainForm_barBtnSetDefault_InvalidDeviceType {
            get {
                return ResourceManager.GetString("MainForm_barBtnSetDefault_InvalidDeviceType", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на Select a device without the need for a password!.
        /// </summary>
        internal static string MainForm_barBtnSetDefault_ProtectionLevel1 {
            get {
                return ResourceManager.GetString("MainForm_barBtnSetDefault_ProtectionLevel1", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на The device is protected by your password!.
        /// </summary>
        internal static string MainForm_barBtnSetDefault_ProtectionLevel2 {
            get {
                return ResourceManager.GetString("MainForm_barBtnSetDefault_ProtectionLevel2", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на Error sending a command to the device.
        /// </summary>
        internal static string MainForm_barBtnTime_CommandSendError {
            get {
                return ResourceManager.GetString("MainForm_barBtnTime_CommandSendError", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на Error send: Device did not reply!.
        /// </summary>
        internal static string MainForm_barBtnTime_NoDeviceResponse {
            get {
                return ResourceManager.GetString("MainForm_barBtnTime_NoDeviceResponse", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на Time sent successfully!.
        /// </summary>
        internal static string MainForm_barBtnTime_TimeSentSuccessfully {
            get {
                return ResourceManager.GetString("MainForm_barBtnTime_TimeSentSuccessfully", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на Check update.
        /// </summary>
        internal static string MainForm_barButtonCheckFwUpdata_CheckUpdate {
            get {
                return ResourceManager.GetString("MainForm_barButtonCheckFwUpdata_CheckUpdate", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на Delete data.
        /// </summary>
        internal static string MainForm_barButtonClrRecords_ClearData {
            get {
                return ResourceManager.GetString("MainForm_barButtonClrRecords_ClearData", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на Clearing the records is not allowed by the device licence.
        /// </summary>
        internal static string MainForm_barButtonClrRecords_DeleteBinDataImpossible {
            get {
                return ResourceManager.GetString("MainForm_barButtonClrRecords_DeleteBinDataImpossible", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на Delete binary data stored in the device?.
        /// </summary>
        internal static string MainForm_barButtonClrRecords_DialogMessage {
            get {
                return ResourceManager.GetString("MainForm_barButtonClrRecords_DialogMessage", resourceCulture);
            }
        }
        /// <summary>
        ///   Находит локализованную строку, похожую на Binary data deletion in progress....
        /// </summary>
        internal static string MainForm_barButtonClrRecords_ErasingBinData {
            get {
                return ResourceManager.GetString("MainForm_barButtonClrRecords_ErasingBinData", resourceCulture);
            }
        }
    }
}

#pragma warning restore 1591
