using GSMConf.Domain.DebugExpansion;
using GSMConf.Domain.License.Models;
using GSMConfLib.License;
using GSMConfLib.License.KeyStorage;
using GSMConfLib.License.LicenseFileManager;
using GSMConfLib.License.LoaderInformation;
using GSMConfLib.License.LogService;
using Microsoft.Extensions.Logging;
using ServerKey;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GSMConf.ApplicationLayer.ManagerLogic.LicenseLogic
{
    /// <summary>
    /// Coordinates license storage, license files, the loader view and the operation log. Every
    /// mutating method checks the license number against storage first and returns false when it is
    /// unknown.
    /// </summary>
    internal class LicenseKeyLogic : LicenseKeyLogicAbstractions
    {
        private readonly LicenseKeyStorageAbstraction licenseKeyStorage;
        private readonly LicenseOperationLogAbstraction licenseOperationLog;
        private readonly LicenseFileManagerAbstraction licenseFileManager;
        private readonly LoaderInformationLicenseAbstraction loaderInformationLicense;
        private readonly ILogger logger;

        internal LicenseKeyLogic(
            LicenseKeyStorageAbstraction licenseKeyStorage,
            LicenseFileManagerAbstraction licenseFileManager,
            LoaderInformationLicenseAbstraction loaderInformationLicense,
            LicenseOperationLogAbstraction licenseOperationLog,
            ILogger logger)
        {
            this.licenseFileManager = licenseFileManager;
            this.licenseKeyStorage = licenseKeyStorage;
            this.logger = logger;
            this.loaderInformationLicense = loaderInformationLicense;
            this.licenseOperationLog = licenseOperationLog;
        }


        internal override void LoadFromStorementPath()
        {
            List<LicenseFilePath> paths = licenseFileManager.GetPathLicenses();
            // Storage is reset before the files are read, so a reload never keeps keys from the
            // previous load.
            licenseKeyStorage.InitializeLicenseKeys();
            foreach (LicenseFilePath path in paths)
            {
                JalvoNorServerKey licenseKey = licenseFileManager.LoadLicense(path.LicensePath);
                // A file that fails to load (null) or fails validation is skipped without a
                // message, and the remaining paths are still processed.
                if (licenseKey is not null && licenseKeyStorage.ValidLicenseKey(licenseKey))
                {
                    licenseKeyStorage.AddNewLicenseKey(licenseKey, path);
                }
            }
            // The loader is initialized once, with the whole set, only after every path has been
            // tried.
            loaderInformationLicense.InitializeLicenseKeys(licenseKeyStorage.LicenseKeys);
        }

        /// <summary>
        ///  Возвращает словарь каждой лицензии и ее путь записанный в storement.ini
        /// </summary>
        /// <returns>Ключи лицензий</returns>
        internal override FileLicenseKeys GetLicenseKeys()
        {
            // Only the file path of each stored key is collected; the key contents are not copied.
            FileLicenseKeys keys = new FileLicenseKeys();
            foreach (LicenseKey license in licenseKeyStorage.LicenseKeys)
            {
                keys.AddKey(license.LicensePath);
            }
            return keys;
        }

        internal override void LogicalChecks()
        {
            foreach (LicenseKey license in licenseKeyStorage.LicenseKeys)
            {
                loaderInformationLicense.InformationLicense(license);
            }
        }

        internal override void LogicalCheck(LicenseKey licenseKey)
        {
            loaderInformationLicense.InformationLicense(licenseKey);
        }

        internal override bool IsLogicalChecks()
        {
            // True when storage holds at least one key.
            return licenseKeyStorage.HavingAnyKey();
        }
        internal override List<LicenseKey> GetLicenseKeysInformation()
        {
            return licenseKeyStorage.LicenseKeys;

        }

        internal override LicenseKey GetLicenseKeysShortInformation(int licenseNumber)
        {
            // Returns null for an unknown number instead of letting the storage lookup run.
            if (!licenseKeyStorage.ContainsKey(licenseNumber))
                return null;
            return licenseKeyStorage.GetLicenseKeyByNumber(licenseNumber);
        }

        internal override bool DeleteReasonLicense(int licenseNumber, string reason)
        {
            if (!licenseKeyStorage.ContainsKey(licenseNumber))
            {
                logger.LogDebug("Лицензия {licenseNumber} не найдена", licenseNumber);
                return false;
            }

            // The delete is written to the operation log before the file is touched, so the entry
            // exists even if truncation or removal fails below.
            licenseOperationLog.DeleteLicenseOperation(licenseNumber, LicenseSimpleType.Unlimited, reason);
            LicenseKey key = licenseKeyStorage.GetLicenseKeyByNumber(licenseNumber);
            DebugMessage message = licenseFileManager.TruncateAndLog(key.LicensePath);

            // A non-null message means truncation did not complete. The key then stays in storage,
            // but the method still returns true.
            if (message is not null)
            {
                logger.LogDebug(message.Exception, "Информация об инциденте: {exteption}", message.Message);
                // From here on the result is true whenever the number existed. False only means
                // "not found".
                return true;
            }
            try
            {
                licenseKeyStorage.RemoveLicense(key);
            }
            catch (Exception ex)
            {
                logger.LogDebug(ex, "Проблема обновления ключа лицензии");
                return true;
            }
            logger.LogInformation(ResourceTextUI.LicenseKeyManager_DeleteReasonLicense_successfullDeleted);
            return true;
        }
        internal override bool DeleteUnlimitedLicense(int licenseNumber)
        {

            if (!licenseKeyStorage.ContainsKey(licenseNumber))
            {
                logger.LogWarning(ResourceTextUI.LicenseKeyManager_notFindByNumber, licenseNumber);

                return false;
            }

            // As in DeleteReasonLicense, the log entry precedes the file operation and is kept
            // whatever follows.
            licenseOperationLog.DeleteLicenseOperation(licenseNumber, LicenseSimpleType.Unlimited, ResourceTextUI.LicenseKeyManager_DeleteUserLicense_successfully);
            LicenseKey key = licenseKeyStorage.GetLicenseKeyByNumber(licenseNumber);
            DebugMessage message = licenseFileManager.TruncateAndLog(key.LicensePath);

            if (message is not null)
            {
                logger.LogWarning(ResourceTextUI.LicenseKeyManager_DeleteUserLicense_exeptionDeletedFile, message.Exception.Message);
                logger.LogDebug(message.Exception, "Информация об инциденте: {exteption}", message.Message);
                return true;
            }
            try
            {

                licenseKeyStorage.RemoveLicense(key);
            }
            catch (Exception ex)
            {
                logger.LogWarning(ResourceTextUI.LicenseKeyManager_DeleteUserLicense_exRemoveLicense, ex.Message);
                logger.LogDebug(ex, "Проблема обновления ключа лицензии");
                return true;
            }
            logger.LogInformation(ResourceTextUI.LicenseKeyManagerUnlimited_DeleteUserLicense_successfullyDeleted, licenseNumber);
            return true;
        }

        /// <summary>
        ///  Добавляем в одиночном режиме файл лицензии
        /// </summary>
        /// <param name="path">Путь к такому файлу</param>
        internal override bool AddLicenseFile(string path)
        {
            // A null result ends the method with no warning here.
            var license = licenseFileManager.LoadLicense(path);
            if (license is null)
            {
                return false;
            }
            if (!licenseKeyStorage.ValidLicenseKey(license))
            {
                logger.LogWarning(ResourceTextUI.LicenseKeyManager_AddLicense_notMatching);
                return false;
            }
            // The duplicate check comes after validation and before the copy, so a rejected file
            // is never copied into the license folder.
            if (licenseKeyStorage.ContainsKey(license.LicenseNumber))
            {
                logger.LogWarning(ResourceTextUI.LicenseKeyManager_AddLicense_duplicateNumber, license.LicenseNumber);
                return false;
            }
            string pathTargetFile;
            try
            {
                pathTargetFile = licenseFileManager.CopyLicenseFile(path);
            }
            catch (Exception e)
            {
                logger.LogWarning(ResourceTextUI.LicenseKeyManager_AddLicense_errorCopy, e.Message);
                logger.LogDebug(e, "Exeption Copy license add file {path}", path);
                return false;
            }
            // The stored path pairs the copied file's full path with its short form, not the path
            // the user picked.
            string shorPath = licenseFileManager.GetShortPath(pathTargetFile);

            LicenseFilePath licensePath = new LicenseFilePath(pathTargetFile, shorPath);

            licenseKeyStorage.AddNewLicenseKey(license, licensePath);
            // Takes the last element as the key just added. This assumes AddNewLicenseKey appends
            // to LicenseKeys.
            LicenseKey newlicense = licenseKeyStorage.LicenseKeys.Last();
            // The loader is rebuilt from the full list, not only the new key.
            loaderInformationLicense.InitializeLicenseKeys(licenseKeyStorage.LicenseKeys);
            licenseOperationLog.LicenseOperation(newlicense.licenseKey.LicenseNumber, LicenseSimpleType.Unlimited, ResourceTextUI.LicenseKeyManager_AddLicense_successfullyLog);
            logger.LogInformation(ResourceTextUI.LicenseKeyManager_AddLicense_successfully);
            return true;
        }

        internal override bool RestoreBackupLicense(int licenseNumber)
        {
            if (!licenseKeyStorage.ContainsKey(licenseNumber))
            {
                logger.LogWarning(ResourceTextUI.LicenseKeyManager_notFindByNumber, licenseNumber);
                return false;
            }

            LicenseKey license = licenseKeyStorage.GetLicenseKeyByNumber(licenseNumber);

            // A non-null message means the restore failed. The operation log is then left
            // untouched and false is returned.
            DebugMessage message = licenseFileManager.RestoreAndLogLicenseFile(license.LicensePath);

            if (message is not null)
            {
                // A message flagged as an exception but carrying no Exception object falls through
                // to the simple warning.
                if (message.IsExeption && message.Exception is not null)
                {
                    logger.LogWarning(ResourceTextUI.LicenseKeyManager_RestoreBackupLicense_ErrorRestoreWithException, licenseNumber, message.Message, message.Exception.Message);
                    logger.LogDebug(message.Exception, "Проблема восстановления лицензии {licenseNumber} {message}", licenseNumber, message.Message);
                }
                else
                {
                    logger.LogWarning(ResourceTextUI.LicenseKeyManager_RestoreBackupLicense_SimpleError, message.Message);
                }
                return false;
            }
            licenseOperationLog.UpdateLicenseOperation(license.licenseKey.LicenseNumber, LicenseSimpleType.Unlimited, ResourceTextUI.LicenseKeyManager_RestoreBackupLicense_successfullyRestore);
            logger.LogInformation(ResourceTextUI.LicenseKeyManager_RestoreBackupLicense_successfully);
            return true;
        }

        internal override bool RenameLicense(int licenseNumber, string newLicenseName)
        {
            if (!licenseKeyStorage.ContainsKey(licenseNumber))
            {
                logger.LogWarning(ResourceTextUI.LicenseKeyManager_notFindByNumber, licenseNumber);
                return false;
            }
            try
            {
                LicenseKey license = licenseKeyStorage.GetLicenseKeyByNumber(licenseNumber);
                // The new name is set on the stored key before the log and loader calls. If one of
                // those throws, the name stays changed although false is returned.
                license.licenseKey.LicenseName = newLicenseName;
                licenseOperationLog.LicenseOperation(license.licenseKey.LicenseNumber, LicenseSimpleType.Unlimited, ResourceTextUI.LicenseKeyManager_RenameLicense_successfully);
                loaderInformationLicense.InformationLicense(license);
            }
            catch (Exception ex)
            {
                logger.LogWarning(ResourceTextUI.LicenseKeyManager_RenameLicense_ExceptionRenaming, licenseNumber, ex.Message);
                logger.LogDebug(ex, "Проблема переименования лицензии {licenseNumber}", licenseNumber);
                return false;
            }
            logger.LogInformation(ResourceTextUI.LicenseKeyManager_RenameLicense_successfully);
            return true;
        }

        internal override bool UpdateByteLicenseKey(UpdateByteLicenseKey updateByteLicenseKey)
        {
            // The argument is dereferenced outside the try, so a null argument throws to the
            // caller rather than returning false.
            int licenseNumber = updateByteLicenseKey.LicenseKey.licenseKey.LicenseNumber;

            if (!licenseKeyStorage.ContainsKey(licenseNumber))
            {
                logger.LogWarning(ResourceTextUI.LicenseKeyManager_notFindByNumber, licenseNumber);
                return false;
            }
            try
            {
                licenseFileManager.UpdateLicenseKey(updateByteLicenseKey);
                // The key is reloaded from the file just written, so storage holds what was
                // actually saved rather than the caller's object.
                var currentKey = licenseFileManager.LoadLicense(updateByteLicenseKey.LicenseKey.LicensePath.LicensePath);
                var resource = licenseKeyStorage.GetLicenseKeyByNumber(licenseNumber);
                licenseKeyStorage.UpdateLicenseKey(currentKey, updateByteLicenseKey.LicenseKey.LicensePath);
                loaderInformationLicense.InitializeLicenseKey(resource);
                licenseOperationLog.UpdateLicenseOperation(licenseNumber, LicenseSimpleType.List, ResourceTextUI.LicenseKeyManager_UpdateLicense_LogSuccessfullyUpdated);
            }
            catch (Exception ex)
            {
                // Null-conditional access keeps this logging from throwing while reporting another
                // exception.
                var typeLicense = (updateByteLicenseKey?.LicenseKey?.licenseKind).ToDisplayString();
                logger.LogWarning(ResourceTextUI.LicenseKeyManager_UpdateLicense_ErrorUpdated, typeLicense);
                logger.LogDebug(ex, "Проблема обновления лицензии {typeLicense}", typeLicense);
                return false;
            }
            return true;
        }


    }
}
