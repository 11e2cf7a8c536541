/*
 * Keeps an in-memory store of license keys in step with the license files on disk and with a
 * separate license-state storage. LoadFromStorementPath rebuilds the store from the files the file
 * manager finds, keeping only keys that load and pass the store's access check, then hands the
 * whole list to the state storage. Add, delete, restore, rename and byte-update operations look a
 * key up by license number first, act on its file through the file manager, and write an entry to
 * the operation log. Most failures are reported through the logger and the bool result rather than
 * thrown. The store is the shared state: every other method reads or changes the entries that
 * loading or adding put there.
 */
using GSMConf.Domain.DebugExpansion;
using GSMConf.Domain.License.Models;
using GSMConf.Domain.Utils.Services.LicInfo.Interface;
using GSMConfLib.License;
using Microsoft.Extensions.Logging;
using ServerKey;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GSMConf.ApplicationLayer.ManagerLogic.LicenseLogic
{
    internal class LicenseKeyLogic : LicenseKeyLogicAbstractions
    {
        /// <summary>
        /// Key store looked up by license number; its KeyExpansions list is what gets pushed to the
        /// state storage and returned to callers.
        /// </summary>
        private readonly PropertyBag licenseKeyStorage;
        private readonly LicenseLogService licenseOperationLog;
        private readonly Main.LicenseFileManager licenseFileManager;
        private readonly BelleRio.LicenseStateStorage loaderInformationLicense;
        private readonly ILogger logger;

        internal LicenseKeyLogic(
            PropertyBag licenseKeyStorage,
            Main.LicenseFileManager licenseFileManager,
            BelleRio.LicenseStateStorage loaderInformationLicense,
            LicenseLogService licenseOperationLog,
            ILogger logger)
        {
            this.licenseFileManager = licenseFileManager;
            this.licenseKeyStorage = licenseKeyStorage;
            this.logger = logger;
            this.loaderInformationLicense = loaderInformationLicense;
            this.licenseOperationLog = licenseOperationLog;
        }


        /// <summary>
        /// Clears the store before refilling it, so keys whose files no longer exist drop out.
        /// Files that load as null or fail ContainsAccess are skipped without logging, and only the
        /// surviving list is passed to the state storage.
        /// </summary>
        internal override void LoadFromStorementPath()
        {
            List<LicenseFilePath> paths = licenseFileManager.FindLicenseFiles();
            licenseKeyStorage.ClearKeyExpansions();
            foreach (LicenseFilePath path in paths)
            {
                JalvoNorServerKey licenseKey = licenseFileManager.LoadServerKey(path.LicensePath);
                if (licenseKey is not null && licenseKeyStorage.ContainsAccess(licenseKey))
                {
                    licenseKeyStorage.AddKeyExpansion(licenseKey, path);
                }
            }
            loaderInformationLicense.Load(licenseKeyStorage.KeyExpansions);
        }

        /// <summary>
        ///  Возвращает словарь каждой лицензии и ее путь записанный в storement.ini
        /// </summary>
        /// <returns>Ключи лицензий</returns>
        internal override FileLicenseKeys GetLicenseKeys()
        {
            // One path is added per stored key, in KeyExpansions order; an empty store yields an
            // empty collection.
            FileLicenseKeys keys = new FileLicenseKeys();
            foreach (ILicenseKey license in licenseKeyStorage.KeyExpansions)
            {
                keys.AddKey(license.LicenseKeyPath);
            }
            return keys;
        }

        /// <summary>
        /// Saves every stored key to the state storage one at a time; with no keys it does nothing.
        /// </summary>
        internal override void LogicalChecks()
        {
            foreach (ILicenseKey license in licenseKeyStorage.KeyExpansions)
            {
                loaderInformationLicense.Save(license);
            }
        }

        internal override void LogicalCheck(ILicenseKey licenseKey)
        {
            loaderInformationLicense.Save(licenseKey);
        }

        internal override bool IsLogicalChecks()
        {
            return licenseKeyStorage.ContainsKeys();
        }
        internal override List<ILicenseKey> GetLicenseKeysInformation()
        {
            return licenseKeyStorage.KeyExpansions;

        }

        /// <summary>
        /// Returns null for an unknown number, so callers must check before use.
        /// </summary>
        internal override ILicenseKey GetLicenseKeysShortInformation(int licenseNumber)
        {
            if (!licenseKeyStorage.ContainsKey(licenseNumber))
                return null;
            return licenseKeyStorage.GetKeyExpansionBySerialNumber(licenseNumber);
        }

        /// <summary>
        /// The result means the license number was found, not that deletion succeeded: once the
        /// lookup passes, it returns true even when file deletion reports a message or removing the
        /// key from the store throws. The delete entry is logged before the file is touched, so it
        /// exists even if deletion then fails. If the file manager returns a message, the key stays
        /// in the store.
        /// </summary>
        internal override bool DeleteReasonLicense(int licenseNumber, string reason)
        {
            if (!licenseKeyStorage.ContainsKey(licenseNumber))
            {
                logger.LogDebug("Лицензия {licenseNumber} не найдена", licenseNumber);
                return false;
            }

            licenseOperationLog.DeleteLicenseLog(licenseNumber, LicenseSimpleType.Unlimited, reason);
            ILicenseKey key = licenseKeyStorage.GetKeyExpansionBySerialNumber(licenseNumber);
            DebugMessage message = licenseFileManager.DeleteLicenseFile(key.LicenseKeyPath);

            if (message is not null)
            {
                logger.LogDebug(message.Exception, "Информация об инциденте: {exteption}", message.Message);
                return true;
            }
            try
            {
                licenseKeyStorage.DeleteKeyExpansion(key);
            }
            catch (Exception ex)
            {
                logger.LogDebug(ex, "Проблема обновления ключа лицензии");
                return true;
            }
            logger.LogInformation(ResourceTextUI.LicenseKeyManager_DeleteReasonLicense_successfullDeleted);
            return true;
        }
        /// <summary>
        /// Same flow as DeleteReasonLicense, but with a fixed log text and user-facing warnings
        /// alongside the debug entries; only an unknown number returns false.
        /// </summary>
        internal override bool DeleteUnlimitedLicense(int licenseNumber)
        {

            if (!licenseKeyStorage.ContainsKey(licenseNumber))
            {
                logger.LogWarning(ResourceTextUI.LicenseKeyManager_notFindByNumber, licenseNumber);

                return false;
            }

            licenseOperationLog.DeleteLicenseLog(licenseNumber, LicenseSimpleType.Unlimited, ResourceTextUI.LicenseKeyManager_DeleteUserLicense_successfully);
            ILicenseKey key = licenseKeyStorage.GetKeyExpansionBySerialNumber(licenseNumber);
            DebugMessage message = licenseFileManager.DeleteLicenseFile(key.LicenseKeyPath);

            if (message is not null)
            {
                logger.LogWarning(ResourceTextUI.LicenseKeyManager_DeleteUserLicense_exeptionDeletedFile, message.Exception.Message);
                logger.LogDebug(message.Exception, "Информация об инциденте: {exteption}", message.Message);
                return true;
            }
            try
            {

                licenseKeyStorage.DeleteKeyExpansion(key);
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
            // A null load ends the add with false and no log entry from this method.
            var license = licenseFileManager.LoadServerKey(path);
            if (license is null)
            {
                return false;
            }
            // Access is checked before the duplicate check, so a foreign key is reported as not
            // matching even if its number is already in use.
            if (!licenseKeyStorage.ContainsAccess(license))
            {
                logger.LogWarning(ResourceTextUI.LicenseKeyManager_AddLicense_notMatching);
                return false;
            }
            // Rejecting a number already in the store keeps numbers unique among keys added here,
            // which the by-number lookups in the other methods rely on.
            if (licenseKeyStorage.ContainsKey(license.LicenseNumber))
            {
                logger.LogWarning(ResourceTextUI.LicenseKeyManager_AddLicense_duplicateNumber, license.LicenseNumber);
                return false;
            }
            string pathTargetFile;
            try
            {
                // The file is written to its target location first; if that throws, the method
                // returns false and the store is left unchanged.
                pathTargetFile = licenseFileManager.WriteLicenseFile(path, true);
            }
            catch (Exception e)
            {
                logger.LogWarning(ResourceTextUI.LicenseKeyManager_AddLicense_errorCopy, e.Message);
                logger.LogDebug(e, "Exeption Copy license add file {path}", path);
                return false;
            }
            // The backup path is derived from the written target path, and both form the stored
            // LicenseFilePath.
            string shorPath = licenseFileManager.FindBackupLicenseFilePath(pathTargetFile);

            LicenseFilePath licensePath = new LicenseFilePath(pathTargetFile, shorPath);

            licenseKeyStorage.AddKeyExpansion(license, licensePath);
            // Takes the last element as the key just added. This assumes AddKeyExpansion appends
            // to KeyExpansions.
            ILicenseKey newlicense = licenseKeyStorage.KeyExpansions.Last();
            // The full list is reloaded into the state storage, not just the new key.
            loaderInformationLicense.Load(licenseKeyStorage.KeyExpansions);
            licenseOperationLog.CreateLicenseLog(newlicense.ServerKey.LicenseNumber, LicenseSimpleType.Unlimited, ResourceTextUI.LicenseKeyManager_AddLicense_successfullyLog);
            logger.LogInformation(ResourceTextUI.LicenseKeyManager_AddLicense_successfully);
            return true;
        }

        /// <summary>
        /// The file manager signals success with a null message. Unlike the delete methods, a
        /// failed restore returns false. The in-memory key is not reloaded after the file is
        /// restored.
        /// </summary>
        internal override bool RestoreBackupLicense(int licenseNumber)
        {
            if (!licenseKeyStorage.ContainsKey(licenseNumber))
            {
                logger.LogWarning(ResourceTextUI.LicenseKeyManager_notFindByNumber, licenseNumber);
                return false;
            }

            ILicenseKey license = licenseKeyStorage.GetKeyExpansionBySerialNumber(licenseNumber);

            DebugMessage message = licenseFileManager.RestoreBackupLicenseFile(license.LicenseKeyPath);

            if (message is not null)
            {
                // Exception details are logged only when the message is flagged as an exception
                // and carries one; otherwise only the plain message is logged as a warning.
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
            licenseOperationLog.UpdateLicenseLog(license.ServerKey.LicenseNumber, LicenseSimpleType.Unlimited, ResourceTextUI.LicenseKeyManager_RestoreBackupLicense_successfullyRestore);
            logger.LogInformation(ResourceTextUI.LicenseKeyManager_RestoreBackupLicense_successfully);
            return true;
        }

        /// <summary>
        /// Renaming changes the stored key's reader data in place, then logs and saves it to the
        /// state storage. If the log or save throws, the method returns false, but the new name
        /// stays on the in-memory key.
        /// </summary>
        internal override bool RenameLicense(int licenseNumber, string newLicenseName)
        {
            if (!licenseKeyStorage.ContainsKey(licenseNumber))
            {
                logger.LogWarning(ResourceTextUI.LicenseKeyManager_notFindByNumber, licenseNumber);
                return false;
            }
            try
            {
                ILicenseKey license = licenseKeyStorage.GetKeyExpansionBySerialNumber(licenseNumber);
                license.LicenseReaderData.LicenseName = newLicenseName;
                licenseOperationLog.CreateLicenseLog(license.ServerKey.LicenseNumber, LicenseSimpleType.Unlimited, ResourceTextUI.LicenseKeyManager_RenameLicense_successfully);
                loaderInformationLicense.Save(license);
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
            // The license number comes from the incoming key and must already be in the store; an
            // update cannot add a new license.
            int licenseNumber = updateByteLicenseKey.LicenseKey.ServerKey.LicenseNumber;

            if (!licenseKeyStorage.ContainsKey(licenseNumber))
            {
                logger.LogWarning(ResourceTextUI.LicenseKeyManager_notFindByNumber, licenseNumber);
                return false;
            }
            try
            {
                // After the bytes are written, the key is reloaded from the same path so the store
                // holds what is actually on disk. It is inserted under the existing path, fetched
                // again by number, and only that key is loaded into the state storage.
                licenseFileManager.WriteLicenseKey(updateByteLicenseKey);
                var currentKey = licenseFileManager.LoadServerKey(updateByteLicenseKey.LicenseKey.LicenseKeyPath.LicensePath);
                licenseKeyStorage.InsertKeyExpansion(currentKey, updateByteLicenseKey.LicenseKey.LicenseKeyPath);
                var resource = licenseKeyStorage.GetKeyExpansionBySerialNumber(licenseNumber);
                loaderInformationLicense.Load(resource);
                licenseOperationLog.UpdateLicenseLog(licenseNumber, LicenseSimpleType.Unlimited, ResourceTextUI.LicenseKeyManager_UpdateLicense_LogSuccessfullyUpdated);
            }
            catch (Exception ex)
            {
                // The license type text is used only for the warning and debug messages; any
                // exception in the update steps gives false.
                var typeLicense = LicenseKeyEnumToString.GetLicenseTypeKeyString(updateByteLicenseKey?.LicenseKey?.ActivityKind);
                logger.LogWarning(ResourceTextUI.LicenseKeyManager_UpdateLicense_ErrorUpdated, typeLicense);
                logger.LogDebug(ex, "Проблема обновления лицензии {typeLicense}", typeLicense);
                return false;
            }
            return true;
        }


    }
}
