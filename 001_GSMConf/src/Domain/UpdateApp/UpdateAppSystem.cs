using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using DevExpress.XtraEditors;

using GSMConf.Domain.DialogSystem;
using GSMConf.Domain.Session;
using Microsoft.Extensions.Logging;
using Squirrel;
using System;
using System.Collections.Concurrent;
using System.Data.SqlTypes;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net.Http;
using System.Text.Json;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace GSMConf.Domain.UpdateApp
{
    /// <summary>
    /// Runs one update pass: download, availability check, user consent dialog, install and saving
    /// of flags. It also switches the installed build between the beta and release channels.
    /// </summary>
    public class UpdateAppSystem
    {
        #region Константы
        /// <summary>
        /// Cleared on the first CheckAndApplyUpdates call, so other versions are uninstalled at
        /// most once per instance.
        /// </summary>
        private bool _isFirstStart = true;

        /// <summary>
        /// Added to version texts only for beta builds. For a release the format argument is null,
        /// which string.Format renders as empty.
        /// </summary>
        const string POST_FIX_BETA = " - Beta";

        public const string BETA_SUB_DIR = "Beta";

        public const string RELEASE_SUB_DIR = "Release";

        public static string RootDir;
        #endregion

        #region Поля и свойства
        /// <summary>
        /// Re-entrancy guard: a call made while another pass runs returns at once. It is set before
        /// the try and reset only in that try's finally.
        /// </summary>
        private bool _isCheckingUpdate;

        //Базавый путь в кот будут публиковаться обновления
        public static string UpdatesUrl { get; set; } 

        internal static string BetaUrl { get; set; } 

        private ILogger _logger;
        private AppConfig _appConfig;
        #endregion

        /// <summary>
        /// Receives the release notes path when the link in the update dialog is clicked. It may be
        /// left unassigned.
        /// </summary>
        public Action<string> ShowWaitNewUrl;


        #region Классы
        LoaderApplicationInstallation _loaderApplicationInstallation;
        InstallerApplication _installerApplication;
        CleanerOldApplicationVersion _cleanerOldApplicationVersion;
        DeinstallerApplication _deinstallerApplication;
        #endregion

        #region Методы

        /// <summary>
        /// Must be called before any other method, because every collaborator is used as stored.
        /// </summary>
        public void Initialize(ILogger logger,
            AppConfig appConfig,
            LoaderApplicationInstallation loaderApplicationInstallation,
            InstallerApplication installerApplication,
            CleanerOldApplicationVersion cleanerOldApplicationVersion,
            DeinstallerApplication deinstallerApplication)
        {
            _logger = logger;
            _appConfig = appConfig;
            _loaderApplicationInstallation = loaderApplicationInstallation;
            _installerApplication = installerApplication;
            _cleanerOldApplicationVersion = cleanerOldApplicationVersion;
            _deinstallerApplication = deinstallerApplication;
        }

        internal async Task CheckAndApplyUpdates(bool isManually = false)
        {
            if (_isCheckingUpdate) return;
            _isCheckingUpdate = true;
            
            // Деинсталлируем чужие версии на первом запуске проверки обновлений.
            if (_isFirstStart)
            {
                _isFirstStart = false;
                // This runs before the try whose finally clears _isCheckingUpdate, so it must
                // swallow its own exceptions or the guard would stay set.
                TryDeinstallApplication();
            }

            try
            {
                if (isManually)
                    _logger.LogInformation(ResourceTextConfig.UpdateAppSystem_CheckAndApplyUpdates_StartManual);
                else
                    _logger.LogInformation(ResourceTextConfig.UpdateAppSystem_CheckAndApplyUpdates_Start);

                //Попытка загрузить обновления
                await TryDownloadAvailableUpdates(isManually);

                // Download failures were already logged and swallowed, so the availability check
                // runs even when the download failed.
                InformationFromNewUpdateApplication information;
                try
                {
                    // Invalid operation and IO errors end the pass with a warning. Any other
                    // exception reaches the outer catch.
                    information = await _installerApplication.CheckAvailabilityAppUpdates();
                }
                catch (InvalidOperationException ex)
                {
                    _logger.LogWarning(ResourceTextConfig.UpdateAppSystem_CheckAndApplyUpdates_CheckAvailabilityAppUpdates_InvalidOperationException, ex.Message);
                    _logger.LogDebug(ex, "CheckUpdates.CheckAvailability: InvalidOperationException");
                    return;
                }
                catch (IOException ex)
                {
                    _logger.LogWarning(ResourceTextConfig.UpdateAppSystem_CheckAndApplyUpdates_CheckAvailabilityAppUpdates_IOException, ex.Message);
                    _logger.LogDebug(ex, "CheckUpdates.CheckAvailability: IOException");
                    return;
                }

                // Null means no update. Only a manual check tells the user; an automatic one stays
                // silent.
                if (information == null)
                {
                    _logger.LogInformation(ResourceTextConfig.UpdateAppSystem_CheckAndApplyUpdates_NullInformationUpdates);
                    if (isManually)
                    {
                        var dialogRequest = new DialogRequest(
                            DialogKind.InformationFullscreen,
                            ResourceEnum.UpdateAppSystem_CheckAndApplyUpdates_NullUpdate_DialogTitle,
                            ResourceEnum.UpdateAppSystem_CheckAndApplyUpdates_NullUpdate_DialogMessage);

                        await dd.DialogManager.DialogEnqueueSingleDetachedAsync(dialogRequest);
                    }
                    return;
                }
                
                _logger.LogInformation(ResourceTextUI.UpdateAppSystem_ChangeTypeReplaceConf_FindUpdated);

                var postFixBeta = information.IsBeta 
                    ? POST_FIX_BETA 
                    : null;

                var properties = new FlyoutProperties();
                properties.Style = FlyoutStyle.MessageBox;
                properties.ButtonSize = new Size(300, 40);
                properties.AppearanceCaption.TextOptions.HAlignment = HorzAlignment.Center;

                var updateString = $"{information.Version.Major}.{information.Version.Minor}.{information.Version.Build}";

                var href = new HyperlinkLabelControl();
                href.Text = string.Format(ResourceTextConfig.UpdateAppSystem_CheckAndApplyUpdates_DialogText, updateString, postFixBeta);
                // The notes file is picked by minor version alone: Minor 3 gives
                // "<Path>\New\5.0.1.3.pdf".
                href.Tag = Path.Combine(information.Path, "New", $"5.0.1.{information.Version.Minor}.pdf");
                href.Click += Href_Click;

                var dialogData = new HyperlingDialogDataRequest(href, properties);

                var dialogRequested = new DialogRequest(
                    DialogKind.QuestionFullScreenHyperlink,
                    string.Format(ResourceTextConfig.UpdateAppSystem_CheckAndApplyUpdates_DialogTitle, updateString, postFixBeta),
                    "",
                    dialogData);

                DialogResponse responseDialog = await dd.DialogManager.DialogEnqueueSingleDetachedAsync(dialogRequested);
              
                // Any answer other than Yes, including closing the dialog, counts as declining.
                if (responseDialog.DialogResult != DialogResult.Yes)
                {
                    _logger.LogWarning(ResourceTextConfig.UpdateAppSystem_CheckAndApplyUpdates_NotAcceptUpdateUser);
                    return;
                }
                
                // True when the offered build is on the other channel than the running one, so the
                // install also switches channel.
                var changeTypeConf = information.IsBeta != ApplicationParameter.IsBeta;
                if (!await TryInstallApplication(changeTypeConf, information.IsBeta))
                    return;

                // These flags are written and saved only when Install finished without one of the
                // expected errors.
                _appConfig.showAboutForm = true;
                _appConfig.IsReloadNewVersionParameter = true;

                MainForm.SaveAppConfig();

                return;
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, ResourceTextConfig.UpdateAppSystem_CheckAndApplyUpdates_Exception,
                    ex.GetType().Name, ex.Message);
                _logger.LogDebug(ex, "CheckAndApplyUpdates: unhandled");
                return;
            }
            finally
            {
                _logger.LogInformation(ResourceTextConfig.UpdateAppSystem_CheckAndApplyUpdates_Stop);
                _isCheckingUpdate = false;
            }
        }

        private void TryDeinstallApplication()
        {
            try
            {
                _deinstallerApplication.DeinstallierenApplication();
            }
            catch (Exception ex)
            {
                _logger.LogDebug(ex, "Ошибка удаления других версий приложения");
                return;
            }
        }
        


        private void Href_Click(object sender, System.EventArgs e)
        {
            // Tag holds the notes path set when the link was built.
            string url = (sender as HyperlinkLabelControl)?.Tag.ToString();
            ShowWaitNewUrl?.Invoke(url);
        }

        /// <summary>
        /// Файл обновления успешно загружен, запускаем подмену конфигурации
        /// </summary>
        public async Task ChangeTypeReplaceConf()
        {
            // Installs from the local update info of the channel opposite to the running one. If
            // no releases are pending, nothing is installed.
            try
            {
                _logger.LogInformation(ResourceTextConfig.UpdateAppSystem_ChangeTypeReplaceConf_Start);

                //Попытка загрузить обновления
                await TryDownloadAvailableUpdates();

                UpdateInfo info;
                try
                {
                    info = await _installerApplication.GetLocalUpdateInfo(!ApplicationParameter.IsBeta);
                }
                catch (InvalidOperationException ex)
                {
                    _logger.LogWarning(ResourceTextUI.UpdateAppSystem_ChangeTypeReplaceConf_ChangeType_GetLocalUpdateInfo_InvalidOperationException, ex.Message);
                    _logger.LogDebug(ex, "ChangeTypeReplaceConf.GetLocalUpdateInfo: InvalidOperationException");
                    return;
                }
                
                // A null info and an empty ReleasesToApply both mean there is nothing to install.
                if (info?.ReleasesToApply == null || !info.ReleasesToApply.Any())
                {
                    _logger.LogInformation(ResourceTextUI.UpdateAppSystem_ChangeTypeReplaceConf_NotFindNewUpdated);
                    return;
                }

                _logger.LogInformation(ResourceTextUI.UpdateAppSystem_ChangeTypeReplaceConf_FindUpdated);

                if (!await TryInstallApplication(true, !ApplicationParameter.IsBeta))
                    return;
                
                return;
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, ResourceTextUI.UpdateAppSystem_ChangeTypeReplaceConf_Exception,
                    ex.GetType().Name, ex.Message);
                _logger.LogDebug(ex, "ChangeTypeReplaceConf: unhandled");
                return;
            }
            finally
            {
                _logger.LogInformation(ResourceTextUI.UpdateAppSystem_ChangeTypeReplaceConf_successfully);
            }
        }

        /// <summary>
        /// Пытается загрузить обновления
        /// </summary>
        /// <returns></returns>
        private async Task TryDownloadAvailableUpdates(bool manually = false)
        {
            // HTTP, IO and access errors are logged and swallowed so the caller goes on. Other
            // exceptions go to the caller.
            try
            {
                await _loaderApplicationInstallation.DownloadAvailableUpdates(manually);
            }
            catch (HttpRequestException ex)
            {
                _logger.LogWarning(ResourceTextUI.UpdateAppSystem_TryDownloadAvailableUpdates_HttpRequestException, ex.Message);
                _logger.LogDebug(ex, "CheckUpdates.Download: HttpRequestException");
            }
            catch (IOException ex)
            {
                _logger.LogWarning(ResourceTextUI.UpdateAppSystem_TryDownloadAvailableUpdates_IOException, ex.Message);
                _logger.LogDebug(ex, "CheckUpdates.Download: IOException");
            }
            catch (UnauthorizedAccessException ex)
            {
                _logger.LogWarning(ResourceTextUI.UpdateAppSystem_TryDownloadAvailableUpdates_UnauthorizedAccessException, ex.Message);
                _logger.LogDebug(ex, "CheckUpdates.Download: UnauthorizedAccessException");
            }
        }

        private async Task<bool> TryInstallApplication(bool changeTypeConf, bool isBeta)
        {
            // Returns false only for IO, access and invalid operation errors. Other exceptions
            // propagate to the caller's catch.
            try
            {
                await _installerApplication.Install(changeTypeConf, isBeta);
            }
            catch (IOException ex)
            {
                _logger.LogWarning(ex, ResourceTextUI.UpdateAppSystem_TryInstallApplication_IOException, ex.Message);
                return false;
            }
            catch (UnauthorizedAccessException ex)
            {
                _logger.LogWarning(ex, ResourceTextUI.UpdateAppSystem_TryInstallApplication_UnauthorizedAccessException, ex.Message);
                return false;
            }
            catch (InvalidOperationException ex)
            {
                _logger.LogWarning(ex, ResourceTextUI.UpdateAppSystem_TryInstallApplication_InvalidOperationException, ex.Message);
                return false;
            }

            return true;
        }

        public void DeleteNewest()
        {
            _cleanerOldApplicationVersion.Delete();
        }
        #endregion
    }
}
