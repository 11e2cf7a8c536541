using BelleRio.Repository.Buffer.Interface;
using BelleRio.Repository.Buffer.Service;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using GlobalProjectParameter;
using GSMConf.Abstractions.License;
using GSMConf.Abstractions.Setting;
using GSMConf.Api.SDK.DependencyInjection;
using GSMConf.Core.File;
using GSMConf.Domain;
using GSMConf.Domain.Device;
using GSMConf.Domain.License;
using GSMConf.Domain.License.Models;
using GSMConf.HID;
using GSMConf.Validator;
using GSMConf.Validator.License;
using GSMConf.View;
using GSMConf.View.Controller;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using ServerKey;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using static GSMConf.SettingLicenseFactory;

namespace GSMConf.License.Services
{
    /// <summary>
    /// Класс отвечает за проверку лицензий
    /// </summary>
    partial class LicenseService : ILicenseService
    {
        private readonly IKeyManagerList keyManagerList;
        private readonly IKeyManagerUnlimited licenseKeyManagerUnlimited;
        private readonly IServerLicenseService serverLicenseService;
        private readonly ILicenseValidationService licenseValidationService;
        private readonly IGeneratorReportInformation generatorReportInformation;
        private readonly ILicenseOperationLog licenseOperationLog;
        private readonly IDestructorLicenseService destructorLicenseService;
        private readonly ILicenseInformationLogGenerator licenseInformationLogGenerator;
        private readonly IPrinterInformationLicense printerInformationLicense;
        private readonly ILogger logger;

        internal override event Action OnPropertyChanged;

        internal LicenseService(
            IKeyManagerList keyManagerList, 
            IKeyManagerUnlimited licenseKeyManagerUnlimited, 
            IServerLicenseService serverLicenseService,
            ILicenseValidationService licenseValidationService,
            IGeneratorReportInformation generatorReportInformation,
            ILicenseOperationLog licenseOperationLog,
            IDestructorLicenseService destructorLicenseService,
            ILicenseInformationLogGenerator licenseInformationLogGenerator,
            IPrinterInformationLicense printerInformationLicense,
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

            // Each server-side licence change deletes invalid licence files and then raises
            // OnPropertyChanged, through the handler below.
            this.serverLicenseService.LicenseChanged += ServerLicenseServiceOnLicenseChanged;
        }

        /// <summary> Перезагружает лицензии и обновляет данные для принтера </summary>
        internal override async Task ReloadLicenses()
        {
            // Managers are reloaded and the server licence refreshed before the printer gets the
            // server list, so it receives the refreshed list.
            await ReloadLicenseManagers();
            UpdatePrinterInformationLicense();
        }

        /// <summary> Очищает менеджеры лицензий и заново загружает лицензии </summary>
        private async Task ReloadLicenseManagers()
        {
            // Both managers are cleared before the check, so the check and the server refresh see
            // the cleared state, not the previous contents.
            AddingNewLicenseManual();
            CheckAnyLicenseKey();
            await UpdateServerLicense();
        }

        /// <summary> Проверяет, есть ли хотя бы одна лицензия </summary>
        internal void CheckAnyLicenseKey()
        {
            if (!IsSoftwareLicense())
            {
                logger.LogError(ResourceTextUI.LicenseService_CheckAnyLicenseKey_EmptyFile, Array.Empty<object>());
                logger.LogDebug(ResourceTextUI.LicenseService_CheckAnyLicenseKey_EmptyFile, Array.Empty<object>());
            }
        }

        private async Task UpdateServerLicense()
        {
            // Order matters. The server licence is refreshed first, then invalid files are
            // deleted, and only then are subscribers notified, so they observe the state after
            // deletion.
            await serverLicenseService.RefreshLicense(false);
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
            // Unlike a reload, this does not clear the managers. It loads the server licence,
            // deletes invalid files, and then notifies subscribers.
            CheckAnyLicenseKey();
            await serverLicenseService.LoadLicense(isManual);
            await DeleteLicenseInvalid();
            LicenseChangedEvent();
        }

        /// <summary> Удаление файла лицензии </summary>
        private async Task DeleteLicenseInvalid()
        {                
            // A failed deletion is logged and swallowed, so it never stops a reload or the change
            // notification that follows.
            try
            {
                await destructorLicenseService.DeleteLicense();
            }
            catch (Exception ex)
            {
                logger.LogError(ResourceTextUI.LicenseService_DeleteLicenseInvalid_Exception, ex.Message);
                logger.LogDebug(ex, "Удаление файла лицензии", Array.Empty<object>());
            }
        }

        private void LicenseChangedEvent()
        {
            // The delegate is copied first, so a subscriber removing itself between the null check
            // and the call cannot cause a null reference.
            var localEvent = OnPropertyChanged;
            localEvent?.Invoke();
        }

        /// <summary>
        /// This is an async void event handler, so any exception escaping it could not be awaited
        /// by the raiser and would go to the synchronization context. Everything is therefore
        /// caught and logged as a warning.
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
            return serverLicenseService.IsLicenseAvailable;
        }

        internal override async Task ResetServerLicense()
        {
            // Without an available server licence nothing happens: no reset, no local reload and
            // no event.
            if (!IsServerLicenseAvailable())
            {
                return;
            }

            await serverLicenseService.ResetLicense();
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
                // Any exception from validation counts as no access, so the method returns false.
                result = licenseValidationService.IsAccessable(agdDevice);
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
                // Any exception here also yields false.
                result = licenseValidationService.IsValidCustomPrinterInformation(agdDevice);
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
            // True when either the regular manager or the limited manager reports an enabled
            // licence.
            return (keyManagerList.IsKeyManagerListEnableLicense() || IsLimitLicenseEnableLicense());
        }

	    /// <summary> Лимитиованная лицензия </summary>
        private bool IsLimitLicenseEnableLicense()
        {
            return licenseKeyManagerUnlimited.IsKeyManagerListEnableLicense();
        }

        internal override async ValueTask UpdateCustomPrinterLicense()
        {
            // Synchronisation runs before the lists are read. The printer then gets one combined
            // list, with regular licences followed by limited ones.
            await serverLicenseService.SynchronizeLicense();

            var licenseList = keyManagerList.GetAllLicense()
                .Concat(licenseKeyManagerUnlimited.GetAllLicense())
                .ToList();

            printerInformationLicense.UpdateLicense(licenseList);
            printerInformationLicense.UpdateCustomPrinterRecord(licenseList);
        }

        internal override List<LicenseReportRow> GetLicenseReport()
        {
            var licenseList = keyManagerList.GetAllLicense();
            // The list is built from the regular manager's licences. The server report below uses
            // the validation service's file list instead.
            var validationList = licenseValidationService.GetKeysList();
            var serverList = serverLicenseService.GetLicenseList();

            // The arguments are passed in the order licences, server list, validation list,
            // whatever order they were fetched in.
            return generatorReportInformation.GenerateReport(licenseList, serverList, validationList);
        }

        internal override List<LicenseReportRow> GetLimitLicenseReport()
        {
            var licenseList = licenseKeyManagerUnlimited.GetAllLicense();
            var serverList = serverLicenseService.GetLicenseList();
            var validationList = licenseValidationService.GetKeysLimitList();

            return generatorReportInformation.GenerateReport(licenseList, serverList, validationList);
        }

        internal override async Task<bool> AddLimitLicenseFromFile(string fullPath)
        {
            logger.LogDebug("Добавление лимитированной лицензии из файла {FullPath}", fullPath);

            var result = licenseKeyManagerUnlimited.AddLicense(fullPath);

            // Reloading happens only when the file was added.
            if (result)
            {
                await ReloadLicense(true);
            }

            return result;
        }

        internal override async Task<bool> DeleteLimitLicense(int licenseNumber)
        {
            logger.LogDebug("Удаление лимитированной лицензии {LicenseNumber}", licenseNumber);

            var result = licenseKeyManagerUnlimited.DeleteLicense(licenseNumber);

            // Managers are reloaded even when deletion failed. The caller still receives the
            // deletion result.
            await ReloadLicenseManagers();

            return result;
        }

        internal override bool RenameLimitLicense(int licenseNumber, string newLicenseName)
        {
            logger.LogDebug("Переименование лимитированной лицензии {LicenseNumber} в {NewLicenseName}", licenseNumber, newLicenseName);
            // Renaming does not reload the managers or raise OnPropertyChanged.
            return licenseKeyManagerUnlimited.RenameLicense(licenseNumber, newLicenseName);
        }

        internal override bool RenameLicense(int licenseNumber, string newLicenseName)
        {
            logger.LogDebug("Переименование лицензии {LicenseNumber} в {NewLicenseName}", licenseNumber, newLicenseName);
            return keyManagerList.RenameLicense(licenseNumber, newLicenseName);
        }

        private void UpdatePrinterInformationLicense()
        {
            var serverList = serverLicenseService.GetLicenseList();
            printerInformationLicense.UpdateServerLicense(serverList);
        }

        internal override string GetMessageLicenseDateStartWarning()
        {
            try
            {
                var serverList = serverLicenseService.GetLicenseList();
                // Any failure returns null, so callers must handle a null message.
                return licenseInformationLogGenerator.GenerateLicenseDateStartWarning(serverList);
            }
            catch (Exception ex)
            {
                logger.LogError(ex, ResourceTextUI.LicenseService_GetMessageLicenseDateStartWarning_Exception, Array.Empty<object>());
                return null;
            }
        }

        internal override List<LicenseReportRow> GetServerLimitLicenseReport()
        {
            var serverList = serverLicenseService.GetLicenseList();
            var fileList = licenseValidationService.GetKeysLimitFileList();
            var validationList = licenseValidationService.GetKeysLimitList();

            return generatorReportInformation.GenerateReport(fileList, serverList, validationList);
        }

        internal override List<LicenseReportRow> GetServerLicenseReport()
        {
            var serverList = serverLicenseService.GetLicenseList();
            var validationList = licenseValidationService.GetKeysList();
            var fileList = licenseValidationService.GetKeysFileList();

            return generatorReportInformation.GenerateReport(fileList, serverList, validationList);
        }

        /// <summary>
        /// Выполняет изменения с менеджером лицензий
        /// </summary>
        private void AddingNewLicenseManual()
        {
            keyManagerList.Clear();
            licenseKeyManagerUnlimited.Clear();
        }

        internal override List<LicenseLog> GetLicenseLog()
        {
            return licenseOperationLog.GetLogList();
        }

        internal override ServerKey.JalvoNorServerKey? GetServerKeyByNumber(int licenseNumber)
        {
            // The regular manager is searched first. If both managers hold the same number, the
            // regular licence's key is returned. If neither holds it, the result is null.
            var local = keyManagerList.GetLicenseByNumber(licenseNumber);

            if (local is not null)
            {
                return local.ServerKey;
            }

            var limited = licenseKeyManagerUnlimited.GetLicenseByNumber(licenseNumber);

            if (limited is not null)
            {
                return limited.ServerKey;
            }

            return null;
        }
    }
}
