/*
 * Coordinates license handling for the application by combining two local key stores, a server
 * license service, an access checker, report and log generators, a deletion manager and a
 * printer-information component. A reload first loads both key stores from storage, logs an error
 * if neither store passes its check, and runs a server update. Every reload or check path then
 * deletes invalid licenses and raises OnPropertyChanged so listeners can refresh. Reports are
 * built by passing key information, the server's ending keys and the checker's unusable keys to a
 * single generator method. Completion of the server's automatic check triggers the same
 * delete-and-notify sequence.
 */
using BelleRio;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using GlobalProjectParameter;
using GSMConf.ApplicationLayer.ManagerLogic.LicenseLogic;
using GSMConf.Domain;
using GSMConf.Domain.Device;
using GSMConf.Domain.License;
using GSMConf.Domain.License.Models;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using ServerKey;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace GSMConf.License.Services
{
    /// <summary>
    /// Класс отвечает за проверку лицензий
    /// </summary>
    partial class LicenseService : ILicenseService
    {
        private readonly pz keyManagerList;
        private readonly LicenseKeyLogic licenseKeyManagerUnlimited;
        private readonly ServerLicenseService serverLicenseService;
        private readonly LicenseAccessChecker licenseValidationService;
        private readonly LicenseInfoGenerator generatorReportInformation;
        private readonly LicenseLogService licenseOperationLog;
        private readonly ManagerDeletedLicenseKey destructorLicenseService;
        private readonly LicenseInformationLogGenerator licenseInformationLogGenerator;
        private readonly PrinterInformationLicense printerInformationLicense;
        private readonly ILogger logger;

        /// <summary>
        /// Raised after licensing state may have changed; it carries no arguments, so subscribers
        /// must query the service again for current data.
        /// </summary>
        internal override event Action OnPropertyChanged;

        internal LicenseService(
            pz keyManagerList, 
            LicenseKeyLogic licenseKeyManagerUnlimited, 
            ServerLicenseService serverLicenseService,
            LicenseAccessChecker licenseValidationService,
            LicenseInfoGenerator generatorReportInformation,
            LicenseLogService licenseOperationLog,
            ManagerDeletedLicenseKey destructorLicenseService,
            LicenseInformationLogGenerator licenseInformationLogGenerator,
            PrinterInformationLicense printerInformationLicense,
            ILogger logger
            )
        {
            this.keyManagerList = keyManagerList;
            this.licenseKeyManagerUnlimited = licenseKeyManagerUnlimited;
            this.generatorReportInformation = generatorReportInformation;
            this.serverLicenseService = serverLicenseService;
            this.licenseValidationService = licenseValidationService;
            this.licenseOperationLog = licenseOperationLog;
            this.destructorLicenseService = destructorLicenseService;
            this.printerInformationLicense = printerInformationLicense;
            this.licenseInformationLogGenerator = licenseInformationLogGenerator;
            this.logger = logger;

            // The subscription is made here, so automatic server checks start feeding deletions
            // and change notifications from the moment the service is constructed.
            this.serverLicenseService.AutoCheckCompleted += ServerLicenseServiceOnLicenseChanged;
        }

        /// <summary> Перезагружает лицензии и обновляет данные для принтера </summary>
        internal override async Task ReloadLicenses()
        {
            await ReloadLicenseManagers();
            // Runs after the managers are reloaded so the printer warning uses the server keys
            // just refreshed by the update.
            UpdatePrinterInformationLicense();
        }

        /// <summary> Очищает менеджеры лицензий и заново загружает лицензии </summary>
        private async Task ReloadLicenseManagers()
        {
            // Loading both stores comes first so that the presence check and the server update
            // operate on the keys currently in storage.
            AddingNewLicenseManual();
            CheckAnyLicenseKey();
            await UpdateServerLicense();
        }

        /// <summary> Проверяет, есть ли хотя бы одна лицензия </summary>
        internal void CheckAnyLicenseKey()
        {
            // This check only logs; an empty key set does not stop the reload or the server update
            // that follow.
            if (!IsSoftwareLicense())
            {
                logger.LogError(ResourceTextUI.LicenseService_CheckAnyLicenseKey_EmptyFile, Array.Empty<object>());
                logger.LogDebug(ResourceTextUI.LicenseService_CheckAnyLicenseKey_EmptyFile, Array.Empty<object>());
            }
        }

        private async Task UpdateServerLicense()
        {
            // Unlike CheckAllLicenseAccessible, this path calls the update variant with a fixed
            // false argument instead of passing through a manual flag.
            await serverLicenseService.StartUpdatedLicensingAsync(false);
            // Deletion runs after the server step so that licenses the server has just marked
            // invalid can be removed before listeners are notified.
            await DeleteLicenseInvalid();
            LicenseChangedEvent();
        }

        /// <summary>
        /// Проверяет все лицензии на то, что он доступный.
        /// Загружает файл и отдает все что надо
        /// </summary>
        /// <param name="isManual"></param>
        /// <returns></returns>
        internal override async Task CheckAllLicenseAccessible(bool isManual)
        {
            // Checks local keys without reloading them from storage, so it reflects whatever the
            // stores already hold.
            CheckAnyLicenseKey();
            await serverLicenseService.StartLicensingAsync(isManual);
            await DeleteLicenseInvalid();
            LicenseChangedEvent();
        }

        /// <summary> Удаление файла лицензии </summary>
        private async Task DeleteLicenseInvalid()
        {                
            // Failures are logged and swallowed, so the callers still raise the change event even
            // if deletion fails.
            try
            {
                await destructorLicenseService.DeleteInvalidLicensesAsync();
            }
            catch (Exception ex)
            {
                logger.LogError(ResourceTextUI.LicenseService_DeleteLicenseInvalid_Exception, ex.Message);
                logger.LogDebug(ex, "Удаление файла лицензии", Array.Empty<object>());
            }
        }

        private void LicenseChangedEvent()
        {
            // Copying the delegate to a local first avoids a race where the last handler
            // unsubscribes between the null check and the invocation.
            var localEvent = OnPropertyChanged;
            localEvent?.Invoke();
        }

        /// <summary>
        /// This is async void because it serves as an event handler; the try/catch keeps exceptions
        /// from escaping, since no caller can await it.
        /// </summary>
        private async void ServerLicenseServiceOnLicenseChanged()
        {            
            try
            {
                await DeleteLicenseInvalid();
                LicenseChangedEvent();
            }
            catch (Exception ex)
            {
                logger.LogWarning(ex, ResourceTextUI.LicenseService_ServerLicenseServiceBerforeCheckLicense_Exception, Array.Empty<object>());
            }
        }

        internal override bool IsServerLicenseAvailable()
        {
            // Reports whether the server service has pending updates, not whether a server license
            // exists locally.
            return serverLicenseService.HasLicenseUpdates;
        }

        internal override async Task ResetServerLicense()
        {
            // With no pending updates the method returns without touching local licenses and
            // without raising OnPropertyChanged.
            if (!IsServerLicenseAvailable())
            {
                return;
            }

            await serverLicenseService.UpdateLicensesAsync();
            await ReloadLocalLicense();
            LicenseChangedEvent();
        }

        /// <summary> Проверяет существует ли лицензия </summary>
        /// <param name="agdDevice"></param>
        /// <returns> True - true that license</returns>
        private bool DeviceIsAccessListDevice(IAGDeviceBase agdDevice)
        {
            bool result;

            try
            {
                // An exception from the checker is treated as a denial, so a device whose check
                // throws counts as not allowed.
                result = licenseValidationService.IsDeviceAllowed(agdDevice);
            }
            catch (Exception ex)
            {
                logger.LogError(ResourceTextUI.LicenseService_TryIsAccessibleList_Exception, ex.Message);
                logger.LogDebug(ex, "Проверка лицензии", Array.Empty<object>());

                result = false;
            }

            return result;
        }

        ///<summary> Проверяет все по устройству </summary>
        /// 
        ///<param name="agdDevice"></param>
        ///
        ///<returns> 
        ///
        /// true - Если есть,
        /// false...
        /// </returns>
        private bool DeviceCustomPrinterInformation(IAGDeviceBase agdDevice)
        {
            bool result;

            try
            {
                // Same fallback as DeviceIsAccessListDevice but against the unlimited-key rule;
                // errors produce false.
                result = licenseValidationService.IsDeviceAllowedUnlimited(agdDevice);
            }
            catch (Exception ex)
            {
                logger.LogError(ResourceTextUI.LicenseService_TryIsAccessibleList_Exception, ex.Message);
                logger.LogDebug(ex, "Установка кастомных параметров", Array.Empty<object>());

                //результат
                result = false;
            }

            return result;
        }

        ///<summary> Есть ли лицензия </summary>
        private bool IsSoftwareLicense()
        {
            // Either store is enough; because of short-circuit evaluation the unlimited store is
            // only queried when keyManagerList fails its check.
            return (keyManagerList.IsLogicalChecks() || IsLimitLicenseEnableLicense());
        }

	    /// <summary> Лимитиованная лицензия </summary>
        private bool IsLimitLicenseEnableLicense()
        {
            return licenseKeyManagerUnlimited.IsLogicalChecks();
        }

        internal override async ValueTask UpdateCustomPrinterLicense()
        {
            // Synchronization with the server happens first so the printed status reflects the
            // server's current view of the keys.
            await serverLicenseService.SynchronizeLicense();

            // Both stores are merged into one list so the status and blocked-message printouts
            // cover every key in a single pass.
            var licenseList = keyManagerList.GetLicenseKeysInformation()
                .Concat(licenseKeyManagerUnlimited.GetLicenseKeysInformation())
                .ToList();

            printerInformationLicense.PrintLicenseStatus(licenseList);
            printerInformationLicense.PrintLicenseBlockedMessages(licenseList);
        }

        /// <summary>
        /// Combines the keyManagerList entries with the server's ending keys and the checker's
        /// unusable list keys; the generator receives them in license, server, validation order.
        /// </summary>
        internal override List<pm> GetLicenseReport()
        {
            var licenseList = keyManagerList.GetLicenseKeysInformation();
            var validationList = licenseValidationService.GetUnusableListKeys();
            var serverList = serverLicenseService.GetEndingLicenseKeys();

            return generatorReportInformation.GetLicenseInfoList(licenseList, serverList, validationList);
        }

        /// <summary>
        /// Mirror of GetLicenseReport for the unlimited store, using the checker's unusable
        /// unlimited keys as the validation list.
        /// </summary>
        internal override List<pm> GetLimitLicenseReport()
        {
            var licenseList = licenseKeyManagerUnlimited.GetLicenseKeysInformation();
            var serverList = serverLicenseService.GetEndingLicenseKeys();
            var validationList = licenseValidationService.GetUnusableUnlimitedKeys();

            return generatorReportInformation.GetLicenseInfoList(licenseList, serverList, validationList);
        }

        internal override async Task<bool> AddLimitLicenseFromFile(string fullPath)
        {
            logger.LogDebug("Добавление лимитированной лицензии из файла {FullPath}", fullPath);

            // The reload runs only when the file was accepted; a rejected file leaves the state
            // unchanged and returns false.
            var result = licenseKeyManagerUnlimited.AddLicenseFile(fullPath);

            if (result)
            {
                await ReloadLicense(true);
            }

            return result;
        }

        internal override async Task<bool> DeleteLimitLicense(int licenseNumber)
        {
            logger.LogDebug("Удаление лимитированной лицензии {LicenseNumber}", licenseNumber);

            // Unlike the add path, the managers are reloaded whether or not the deletion
            // succeeded, and the deletion result is returned afterwards.
            var result = licenseKeyManagerUnlimited.DeleteUnlimitedLicense(licenseNumber);

            await ReloadLicenseManagers();

            return result;
        }

        internal override bool RenameLimitLicense(int licenseNumber, string newLicenseName)
        {
            logger.LogDebug("Переименование лимитированной лицензии {LicenseNumber} в {NewLicenseName}", licenseNumber, newLicenseName);
            // Renaming only updates the store; no reload is done and no change event is raised, so
            // listeners are not notified.
            return licenseKeyManagerUnlimited.RenameLicense(licenseNumber, newLicenseName);
        }

        internal override bool RenameLicense(int licenseNumber, string newLicenseName)
        {
            logger.LogDebug("Переименование лицензии {LicenseNumber} в {NewLicenseName}", licenseNumber, newLicenseName);
            return keyManagerList.RenameLicense(licenseNumber, newLicenseName);
        }

        private void UpdatePrinterInformationLicense()
        {
            var serverList = serverLicenseService.GetEndingLicenseKeys();
            printerInformationLicense.PrintLicenseDateStartWarning(serverList);
        }

        /// <summary>
        /// Returns null when reading server keys or building the message throws, so callers must
        /// handle a null message.
        /// </summary>
        internal override string GetMessageLicenseDateStartWarning()
        {
            try
            {
                var serverList = serverLicenseService.GetEndingLicenseKeys();
                return licenseInformationLogGenerator.GetMessageLicenseDateStartWarning(serverList);
            }
            catch (Exception ex)
            {
                logger.LogError(ex, ResourceTextUI.LicenseService_GetMessageLicenseDateStartWarning_Exception, Array.Empty<object>());
                return null;
            }
        }

        /// <summary>
        /// Takes the file list from the checker's usable unlimited keys rather than from the store,
        /// so keys the checker rejects appear only in the validation list.
        /// </summary>
        internal override List<pm> GetServerLimitLicenseReport()
        {
            var serverList = serverLicenseService.GetEndingLicenseKeys();
            var fileList = licenseValidationService.GetUsableUnlimitedKeys();
            var validationList = licenseValidationService.GetUnusableUnlimitedKeys();

            return generatorReportInformation.GetLicenseInfoList(fileList, serverList, validationList);
        }

        /// <summary>
        /// Same pattern as GetServerLimitLicenseReport for the regular keys: usable keys as the
        /// file list, unusable keys as the validation list.
        /// </summary>
        internal override List<pm> GetServerLicenseReport()
        {
            var serverList = serverLicenseService.GetEndingLicenseKeys();
            var validationList = licenseValidationService.GetUnusableListKeys();
            var fileList = licenseValidationService.GetUsableListKeys();

            return generatorReportInformation.GetLicenseInfoList(fileList, serverList, validationList);
        }

        /// <summary>
        /// Выполняет изменения с менеджером лицензий
        /// </summary>
        private void AddingNewLicenseManual()
        {
            // Both stores are reloaded from their storage path; the regular store is loaded before
            // the unlimited one.
            keyManagerList.LoadFromStorementPath();
            licenseKeyManagerUnlimited.LoadFromStorementPath();
        }

        internal override List<LicenseLog> GetLicenseLog()
        {
            return licenseOperationLog.GetLicenseLogs();
        }

        /// <summary>
        /// Looks up the regular store first, so when both stores contain the same number the
        /// regular store's key wins. Null is returned when neither store has the number.
        /// </summary>
        internal override ServerKey.JalvoNorServerKey? GetServerKeyByNumber(int licenseNumber)
        {
            var local = keyManagerList.GetLicenseKeysShortInformation(licenseNumber);

            if (local is not null)
            {
                return local.ServerKey;
            }

            var limited = licenseKeyManagerUnlimited.GetLicenseKeysShortInformation(licenseNumber);

            if (limited is not null)
            {
                return limited.ServerKey;
            }

            return null;
        }
    }
}
