/*
 * Wraps a license service for the forms. The constructor builds a LicenseValidateLocalRegister,
 * opens its state with two dialog callbacks, forwards the service's OnPropertyChanged as
 * CompletedWorkLicense, and starts a reload without waiting for it. When the reload finishes, the
 * manager raises EndStarting and may show an expiry dialog. The manual check and the add, delete
 * and restore operations set _isManualUpdate while their service call is awaited. That flag lets
 * the update-needed callback show its dialog even when internet updates are blocked. Report, log,
 * rename and lookup methods pass straight through to the service.
 */
using GSMConf.Domain.Device;
using GSMConf.Domain.License.Models;
using GSMConf.License.Services;
using Microsoft.Extensions.Logging;
using ServerKey;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace GSMConf.Forms.License
{
    /// <summary>
    /// Менеджер серверного ключа.
    /// </summary>
    internal class LicenseManager
    {
        #region Общие свойства

        /// <summary>
        /// Built in the constructor from what OpenState returns; every operation of this class goes
        /// through this instance.
        /// </summary>
        private readonly ILicenseService _licenseService;
        private readonly ILogger _logger;

        #endregion Общие свойства

        #region Событие

        /// <summary>
        /// Событие закончилась работа стартового обновления лицензии.
        /// </summary>
        internal event Action EndStarting;

        /// <summary>
        /// Событие закончилась работа какого либо обновления лицензии.
        /// </summary>
        internal event Action CompletedWorkLicense;

        #endregion Событие

        #region Общие поля

        /// <summary>
        /// Stays false until the startup reload has finished. It is set before EndStarting is
        /// raised, so handlers and later callers both read true.
        /// </summary>
        internal bool IsEndStarting;
        private bool _isShowDialogUdate;
        /// <summary>
        /// True only while a user-started operation awaits the service, and reset in each finally
        /// block. LicenseServiceNeedUpdateLicense reads it to decide whether the internet-update
        /// block applies.
        /// </summary>
        private bool _isManualUpdate;

        #endregion Общие поля

        #region Инициализация

        internal LicenseManager(Domain.AppConfig appConfig, ILogger logger)
        {
            _logger = logger;
            LicenseValidateLocalRegister licenseService = new LicenseValidateLocalRegister(appConfig, logger);
            // The two methods passed here are callbacks for the service: one asks the user to
            // update the license, the other reports a deleted license. The returned
            // ILicenseService is kept, not the register object itself.
            _licenseService = licenseService.OpenState(LicenseServiceNeedUpdateLicense, LicenseServiceMessageDeletedLicense);
            _licenseService.OnPropertyChanged += LicenseServiceCompletedWorkLicense;
            // Initialize is async void, so the constructor returns while ReloadLicenses is still
            // running.
            Initialize();
        }

        /// <summary>
        /// Стратовые действия при запуске приложения.
        /// </summary>
        private async void Initialize()
        {
            await _licenseService.ReloadLicenses();
            // The order matters: flag first, then the event, then the expiry dialog, so
            // EndStarting handlers never see IsEndStarting as false.
            IsEndStarting = true;
            EndStarting?.Invoke();
            ShowMessageDateEndingLicense();
        }

        #endregion Инициализация

        #region Общие методы

        /// <summary>
        /// Сгенерировать древовидные данные о лицензиях.
        /// </summary>
        /// <returns></returns>
        internal List<pm> GenerateReportInfromatinList()
        {
            return _licenseService.GetLicenseReport();
        }

        /// <summary>
        /// Сгенерировать древовидные данные о лицензиях.
        /// </summary>
        /// <returns></returns>
        internal List<pm> GenerateReportInfromatinUnlimited()
        {
            return _licenseService.GetLimitLicenseReport();
        }

        /// <summary>
        /// Ручной запуск проверки и обновления лицензии.
        /// </summary>
        internal async void CheckUpdateAndUpdateLicense()
        {
            try
            {
                _isManualUpdate = true;
                await _licenseService.CheckAllLicenseAccessible(true);
            }
            catch (Exception)
            {
                _logger.LogDebug("Ошибка ручного запуска обновления лицензии");
            }
            finally
            {
                _isManualUpdate = false;
            }

        }

        #endregion Общие методы

        #region События

        /// <summary>
        /// Проброс события завершения работы с лицензией.
        /// </summary>
        private void LicenseServiceCompletedWorkLicense()
        {
            CompletedWorkLicense?.Invoke();
        }

        private async Task LicenseServiceNeedUpdateLicense()
        {
            // With internet updates blocked, the dialog is shown only while a manual operation
            // holds _isManualUpdate. Otherwise the request is dropped with a debug log line.
            if (Domain.Session.GlobalParamsBase.IsBlockingInternetUpdates && !_isManualUpdate)
            {
                _logger.LogDebug("Остановлен вызов диалога обновления лицензии, из за включенного запрета на блокировку интернет обновлений");
                return;
            }

            Domain.DialogSystem.DialogRequest dialogRequest = new Domain.DialogSystem.DialogRequest(Domain.DialogSystem.DialogKind.QuestionFullScreen,
                ResourceTextUI.LicenseManager_LicenseServiceNeedUpdateLicense_DialogTitle,
                ResourceTextUI.LicenseManager_LicenseServiceNeedUpdateLicense_DialogMessage);
            // Waits for the user's answer to the full-screen question before going on.
            DialogResult res = (await dd.DialogManager.DialogEnqueueSingleDetachedAsync(dialogRequest)).DialogResult;
            if (res == DialogResult.Yes)
            {
                // Only a Yes answer resets the server license. Any other result leaves it
                // unchanged.
                UpdateLicense();
            }
        }

        internal void UpdateLicense()
        {
            _licenseService.ResetServerLicense();
        }

        private async Task LicenseServiceMessageDeletedLicense(string message)
        {
            Domain.DialogSystem.DialogRequest dialogRequest = new Domain.DialogSystem.DialogRequest(Domain.DialogSystem.DialogKind.Info,
                ResourceTextUI.LicenseManager_LicenseServiceMessageDeletedLicense_DialogTitle,
                string.Format(ResourceTextUI.LicenseManager_LicenseServiceMessageDeletedLicense_DialogMessage, message));
            await dd.DialogManager.DialogEnqueueSingleDetachedAsync(dialogRequest);
        }

        private async void ShowMessageDateEndingLicense()
        {
            string message = _licenseService.GetMessageLicenseDateStartWarning();
            // An empty or whitespace-only warning means there is nothing to report, so no dialog
            // is queued.
            if (string.IsNullOrWhiteSpace(message)) return;

            Domain.DialogSystem.DialogRequest dialogRequest = new Domain.DialogSystem.DialogRequest(Domain.DialogSystem.DialogKind.Info,
                ResourceTextUI.LicenseManager_ShowMessageDateEndingLicense_DialogTitle,
                (message ?? ""));
            await dd.DialogManager.DialogEnqueueSingleDetachedAsync(dialogRequest);
        }

        internal string GetMessage(IAGDeviceBase agdDevice)
        {
            return _licenseService.GetMessage(agdDevice);
        }

        /// <summary>
        /// Печатает в Лог, за сколько дней закончится действие лицензии.
        /// </summary>
        public void ShowLogDateEndingLicense()
        {
            string message = _licenseService.GetMessageLicenseDateStartWarning();
            // Applies the same empty-message rule as ShowMessageDateEndingLicense, but writes to
            // the log at warning level instead of showing a dialog.
            if (string.IsNullOrWhiteSpace(message)) return;
            _logger.LogWarning(message);
        }

        internal async ValueTask PrintStateLicense()
        {
            await _licenseService.UpdateCustomPrinterLicense();
        }
        #endregion События

        #region Операции над лицензией

        internal async Task<bool> AddLicenseUnlimited(string fullPath)
        {
            try
            {
                // The flag is raised before the await, so a needs-update callback fired during
                // this call still shows its dialog despite the block. The add, delete and restore
                // methods below follow the same pattern.
                _isManualUpdate = true;
                return await _licenseService.AddLimitLicenseFromFile(fullPath);
            }
            catch (Exception ex)
            {
                // Any exception from the service is logged with its details and turned into false,
                // so callers see it the same way as an ordinary failure.
                _logger.LogDebug(ex, "Ошибка добавления безлимитной лицензии");
                return false;
            }
            finally
            {
                _isManualUpdate = false;
            }
        }

        internal async Task<bool> AddLicenseList(string fullPath)
        {
            try
            {
                _isManualUpdate = true;
                return await _licenseService.AddLicenseList(fullPath);
            }
            catch (Exception ex)
            {
                _logger.LogDebug(ex, "Ошибка добавления списочной лицензии");
                return false;
            }
            finally
            {
                _isManualUpdate = false;
            }
        }

        internal async Task<bool> DeleteLicenseUnlimited(int licenseNumber)
        {
            try
            {
                _isManualUpdate = true;
                return await _licenseService.DeleteLimitLicense(licenseNumber);
            }
            catch (Exception ex)
            {
                _logger.LogDebug(ex, "Ошибка удаления безлимитной лицензии");
                return false;
            }
            finally
            {
                _isManualUpdate = false;
            }
        }

        internal async Task<bool> DeleteLicenseList(int licenseNumber)
        {
            try
            {
                _isManualUpdate = true;
                return await _licenseService.DeleteLicenseList(licenseNumber);
            }
            catch (Exception ex)
            {
                _logger.LogDebug(ex, "Ошибка удаления списочной лицензии");
                return false;
            }
            finally
            {
                _isManualUpdate = false;
            }
        }

        internal bool RenameLicenseUnlimited(int licenseNumber, string newLicenseName)
        {
            // Unlike the add, delete and restore methods, the renames are synchronous and leave
            // _isManualUpdate alone. Exceptions from the service propagate to the caller.
            return _licenseService.RenameLimitLicense(licenseNumber, newLicenseName);
        }

        internal bool RenameLicenseList(int licenseNumber, string newLicenseName)
        {
            return _licenseService.RenameLicense(licenseNumber, newLicenseName);
        }

        internal async Task<bool> RestoreBackupLicenseUnlimited(int licenseNumber)
        {
            try
            {
                _isManualUpdate = true;
                return await _licenseService.RestoreBackupLicenseUnlimited(licenseNumber);
            }
            catch (Exception ex)
            {
                _logger.LogDebug(ex, "Ошибка восстановления безлимитной лицензии");
                return false;
            }
            finally
            {
                _isManualUpdate = false;
            }
        }

        internal async Task<bool> RestoreBackupLicenseList(int licenseNumber)
        {
            try
            {
                _isManualUpdate = true;
                return await _licenseService.RestoreBackupLicenseList(licenseNumber);
            }
            catch (Exception ex)
            {
                _logger.LogDebug(ex, "Ошибка восстановления списочной лицензии");
                return false;
            }
            finally
            {
                _isManualUpdate = false;
            }
        }

        internal JalvoNorServerKey GetServerKey(int licenseNumber)
        {
            return _licenseService.GetServerKeyByNumber(licenseNumber);
        }

        #endregion Операции над лицензией

        #region Способы получения лицензии

        /// <summary>
        /// Получить первую подходящую безлимитную лицензию.
        /// </summary>
        /// <returns></returns>
        public pm GetValidUnlimitedLicense()
        {
            List<pm> validLicense = _licenseService.GetServerLimitLicenseReport();
            // A null report and an empty one both end in null, because FirstOrDefault on an empty
            // list gives null.
            if (validLicense == null) return null;
            return validLicense.FirstOrDefault();
        }

        /// <summary>
        /// Получить первую подходящую списочную лицензию.
        /// </summary>
        /// <returns></returns>
        public pm GetValidListLicense()
        {
            List<pm> validLicense = _licenseService.GetServerLicenseReport();
            if (validLicense == null) return null;
            return validLicense.FirstOrDefault();
        }

        /// <summary>
        /// Получить подходящую лицензию.
        /// Порядок поиска безлимитная => списочная.
        /// </summary>
        /// <returns></returns>
        internal pm GetValidLicense()
        {
            // Unlimited licenses win. Example: if the unlimited report is empty and the list
            // report has two entries, the first list entry is returned. If both are empty or null,
            // the result is null.
            pm validLicense = GetValidUnlimitedLicense();
            if (validLicense != null) return validLicense;

            validLicense = GetValidListLicense();
            if (validLicense != null) return validLicense;

            return null;
        }

        #endregion Способы получения лицензии

        internal List<LicenseLog> GetLicenseLogs()
        {
            return _licenseService.GetLicenseLog();
        }
    }
}
