using System;
using System.IO;
using System.Threading.Tasks;
using BelleRio;
using GSMConf;
using GSMConf.ApplicationLayer.ManagerLogic.LicenseLogic;
using GSMConf.Domain.Session;
using GSMConf.License.Services;
using GSMConf.Main;
using GSMConf.Repositories.License;
using GSMConf.SystemUtils.Other;
using IntegrationService.Managers.License;

internal partial class LicenseValidateLocalRegister
{
    /// <summary>
    /// Puts the licence parts together: the list and unlimited keys kept in the licence folder,
    /// their files, state and log, the access rules, and the licence server the settings point at.
    /// </summary>
    internal ILicenseService OpenStateForApplication(Func<Task> needUpdateLicense, Func<string, Task> messageDeletedLicense)
    {
        string pathLicenseDirectory = Path.Combine(StoragePath.appDataDir, ConfigFolderConst.License);

        // One instance is shared by the writer, searcher and restorer, so they agree on backup
        // file names.
        var backupFileGeneration = new BackupFileGeneration();
        var licenseLogService = new LicenseLogService(pathLicenseDirectory, logger);
        var licenseFileManager = new LicenseFileManager(licenseLogService,
            new LoaderFileKey(logger),
            new WriterFileKey(logger, pathLicenseDirectory, backupFileGeneration),
            new LicenseFileSearcher(backupFileGeneration, pathLicenseDirectory),
            new BackupRemover(),
            new BackupLicenseRestorer(backupFileGeneration),
            logger);
        // One state storage and one log serve both key managers.
        var licenseStateStorage = new LicenseStateStorage();

        var licenseKeyStorageList = new ProxySateHw();
        var licenseKeyStorageUnlimited = new PropertyBagDefaultExpansions();
        var licenseKeyManagerList = new pz(licenseKeyStorageList, licenseFileManager, licenseStateStorage, licenseLogService, logger);
        var licenseKeyManagerUnlimited = new LicenseKeyLogic(licenseKeyStorageUnlimited, licenseFileManager, licenseStateStorage, licenseLogService, logger);
        // The checker reads the same storage objects the managers fill, so key changes affect
        // access without a reload.
        var licenseAccessChecker = new LicenseAccessChecker(licenseKeyStorageList, licenseKeyStorageUnlimited, new RulesWorAgDevice(), new pr());

        // Server id and path are read once here, so later settings changes need this method to run
        // again.
        var requestingLicenseForServer = new GSMConfLicense(appConfig.licenseServerId, appConfig.licenseServerPath, logger);
        var licenseInformationLogGenerator = new LicenseInformationLogGenerator();
        // The same generator and printer are passed to the server service and to LicenseService
        // below.
        var printerInformationLicense = new PrinterInformationLicense(logger, licenseInformationLogGenerator);
        var serverLicenseService = new ServerLicenseService(
            licenseKeyManagerList,
            licenseKeyManagerUnlimited,
            new LicenseUpdatesChecker(requestingLicenseForServer, logger),
            new InspectorUpdatesStatusLicense(requestingLicenseForServer, logger),
            new LicenseRefreshManager(requestingLicenseForServer),
            new pj(logger, licenseKeyManagerUnlimited, licenseKeyManagerList),
            new LicenseRefreshTimerSystem(),
            printerInformationLicense,
            needUpdateLicense,
            logger);
        // Deleted keys are reported to the caller through messageDeletedLicense.
        var managerDeletedLicenseKey = new ManagerDeletedLicenseKey(licenseKeyManagerList, licenseKeyManagerUnlimited,
            licenseAccessChecker, new GeneratorMessageDeletedLicenseKey(), messageDeletedLicense, logger);

        return new LicenseService(licenseKeyManagerList, licenseKeyManagerUnlimited, serverLicenseService, licenseAccessChecker,
            new LicenseInfoGenerator(), licenseLogService, managerDeletedLicenseKey, licenseInformationLogGenerator,
            printerInformationLicense, logger);
    }
}
