/*
 * Manages the set of license keys read from license files. An in-memory storage of key expansions,
 * a file manager, a license state storage and an operation log are combined here.
 * LoadFromStorementPath rebuilds the storage from the files found on disk; until then, lookups by
 * license number find nothing. Each add, delete, restore, rename or update first resolves the
 * license number against the storage, then changes the files on disk and the storage, then records
 * the result in the operation log and the logger.
 */
using GSMConf.Domain.License.Models;
using GSMConf.Domain.Utils.Services.LicInfo.Interface;
using GSMConfLib.License;
using Microsoft.Extensions.Logging;
using ServerKey;

using System;
using System.Collections.Generic;
using System.Linq;

using static GSMConf.afo;

namespace GSMConf
{
	internal class pz : LicenseKeyLogicAbstractions
	{
		/// <summary>
		/// The in-memory collection that every lookup by license number reads; it is filled by
		/// LoadFromStorementPath and AddLicenseFile.
		/// </summary>
		private readonly PropertyBag _licenseKeyStorage;
		private readonly Main.LicenseFileManager _licenseFileManager;
		private readonly BelleRio.LicenseStateStorage _loaderInformationLicense;
		private readonly LicenseLogService _licenseOperationLog;
		private readonly ILogger _logger;

		internal pz(
			PropertyBag licenseKeyStorage,
			Main.LicenseFileManager licenseFileManager,
			BelleRio.LicenseStateStorage loaderInformationLicense,
			LicenseLogService licenseOperationLog,
			ILogger logger)
		{
			_loaderInformationLicense = loaderInformationLicense;
			_licenseOperationLog = licenseOperationLog;
			_logger = logger;
			_licenseFileManager = licenseFileManager;
			_licenseKeyStorage = licenseKeyStorage;
		}

		internal override void LoadFromStorementPath()
		{
			var licenseFiles = _licenseFileManager.FindLicenseFiles();
			// Clearing happens before the loop, so the collection holds only the keys found in
			// this pass.
			_licenseKeyStorage.ClearKeyExpansions();

			// A file is skipped without logging when LoadServerKey returns default or
			// ContainsAccess rejects its data; only accepted files reach AddKeyExpansion.
			foreach (var licenseFile in licenseFiles)
			{
				var licenseData = _licenseFileManager.LoadServerKey(licenseFile.LicensePath);

				if (licenseData != default)
				{
					if (_licenseKeyStorage.ContainsAccess(licenseData))
					{
						_licenseKeyStorage.AddKeyExpansion(licenseData, licenseFile);
					}
				}
			}

			// All accepted keys are handed to the state storage at once, after the loop has
			// finished.
			_loaderInformationLicense.Load(_licenseKeyStorage.KeyExpansions);
		}

		/// <summary>
		/// Only the file paths are collected, in storage order; with nothing loaded the result has
		/// no keys.
		/// </summary>
		internal override FileLicenseKeys GetLicenseKeys()
		{
			var result = new FileLicenseKeys();

			foreach (var licenseKey in _licenseKeyStorage.KeyExpansions)
			{
				result.AddKey(licenseKey.LicenseKeyPath);
			}

			return result;
		}

		/// <summary>
		/// No check is run here; each stored key is only passed to the state storage's Save.
		/// </summary>
		internal override void LogicalChecks()
		{
			foreach (var licenseKey in _licenseKeyStorage.KeyExpansions)
			{
				_loaderInformationLicense.Save(licenseKey);
			}
		}

		internal override void LogicalCheck(ILicenseKey licenseKey)
		{
			_loaderInformationLicense.Save(licenseKey);
		}

		internal override bool IsLogicalChecks()
		{
			return _licenseKeyStorage.ContainsKeys();
		}

		internal override List<ILicenseKey> GetLicenseKeysInformation()
		{
			return _licenseKeyStorage.KeyExpansions;
		}

		/// <summary>
		/// Returns default when the number is not stored, so callers must test the result before
		/// using it.
		/// </summary>
		internal override ILicenseKey GetLicenseKeysShortInformation(int licenseNumber)
		{
			var result = _licenseKeyStorage.ContainsKey(licenseNumber) ?
				_licenseKeyStorage.GetKeyExpansionBySerialNumber(licenseNumber) : default;

			return result;
		}

		/// <summary>
		/// Returns false only for an unknown number. The deletion log entry is written before the
		/// file is touched, so it is recorded whatever the file step returns.
		/// </summary>
		internal override bool DeleteReasonLicense(int licenseNumber, string reason)
		{
			if (!_licenseKeyStorage.ContainsKey(licenseNumber))
			{
				_logger.LogDebug(ftj(58171), licenseNumber);
				return false;
			}

			_licenseOperationLog.DeleteLicenseLog(licenseNumber, GSMConf.Domain.License.Models.LicenseSimpleType.List, reason);

			var licenseKeyFromStore = _licenseKeyStorage.GetKeyExpansionBySerialNumber(licenseNumber);
			// A non-default result carries a Message and an Exception from the file step; in that
			// case the storage entry is left in place and the method returns at once.
			var licenseData = _licenseFileManager.DeleteLicenseFile(licenseKeyFromStore.LicenseKeyPath);
			var licenseDataAreFilled = licenseData != default;

			if (licenseDataAreFilled)
			{
				_logger.LogDebug(licenseData.Exception, ftj(58209), licenseData.Message);

				return true;
			}

			try
			{
				_licenseKeyStorage.DeleteKeyExpansion(licenseKeyFromStore);
			}
			catch (Exception ex)
			{
				_logger.LogDebug(ex, ftj(58354));

				return true;
			}

			_logger.LogInformation(ResourceTextUI.LicenseKeyManager_DeleteReasonLicense_successfullDeleted);

			return true;
		}

		/// <summary>
		/// Follows the same order as DeleteReasonLicense: unknown number, log entry, file deletion,
		/// then storage removal. It uses a fixed reason text and writes warnings as well as debug
		/// entries.
		/// </summary>
		internal override bool DeleteUnlimitedLicense(int licenseNumber)
		{
			if (!_licenseKeyStorage.ContainsKey(licenseNumber))
			{
				_logger.LogWarning(ResourceTextUI.LicenseKeyManager_notFindByNumber, licenseNumber);

				return false;
			}

			_licenseOperationLog.DeleteLicenseLog(licenseNumber, GSMConf.Domain.License.Models.LicenseSimpleType.List, ResourceTextUI.LicenseKeyManager_DeleteUserLicense_successfully);

			var licenseKeyFromStore = _licenseKeyStorage.GetKeyExpansionBySerialNumber(licenseNumber);

			var licenseData = _licenseFileManager.DeleteLicenseFile(licenseKeyFromStore.LicenseKeyPath);

			if (licenseData != default)
			{
				_logger.LogWarning(ResourceTextUI.LicenseKeyManager_DeleteUserLicense_exeptionDeletedFile, licenseData.Exception.Message);
				_logger.LogDebug(licenseData.Exception, ftj(57970));

				return true;
			}
			else
			{
				try
				{
					_licenseKeyStorage.DeleteKeyExpansion(licenseKeyFromStore);
				}
				catch (Exception ex)
				{
					_logger.LogWarning(ResourceTextUI.LicenseKeyManager_DeleteUserLicense_exRemoveLicense, ex.Message);
					_logger.LogDebug(ex, ftj(58057));

					return true;
				}
			}

			_logger.LogInformation(ResourceTextUI.LicenseKeyManagerList_DeleteUserLicense_successfullyDeleted, licenseNumber);

			return true;
		}

		/// <summary>
		/// Checks run in order: the file must load, pass ContainsAccess and carry a license number
		/// not yet stored. Any rejection returns false before a file is written, leaving disk and
		/// storage unchanged.
		/// </summary>
		internal override bool AddLicenseFile(string path)
		{
			GSMConf.Domain.License.Models.LicenseFilePath licenseFilePath = default;
			ILicenseKey licenseKeyFromStore = default;

			bool result = false;

			var licenceServerKey = _licenseFileManager.LoadServerKey(path);

			if (licenceServerKey == default)
			{
				return false;
			}

			var serverKeyMatchesToLicKey = _licenseKeyStorage.ContainsAccess(licenceServerKey);
			if (!serverKeyMatchesToLicKey)
			{
				_logger.LogWarning(ResourceTextUI.LicenseKeyManager_AddLicense_notMatching);

				return false;
			}

			// Rejecting duplicate numbers keeps lookups by license number pointing to a single
			// entry.
			if (_licenseKeyStorage.ContainsKey(licenceServerKey.LicenseNumber))
			{
				_logger.LogWarning(ResourceTextUI.LicenseKeyManager_AddLicense_duplicateNumber, licenceServerKey.LicenseNumber);

				return false;
			}

			string copyPath;

			try
			{
				// The copy is made before the storage is touched; if it throws, nothing is added
				// and false is returned.
				copyPath = _licenseFileManager.WriteLicenseFile(path, false);
			}
			catch (Exception ex)
			{
				_logger.LogWarning(ResourceTextUI.LicenseKeyManager_AddLicense_errorCopy, ex.Message);
				_logger.LogDebug(ex, ftj(57673));

				result = false;

				return result;
			}

			// The stored path pairs the written copy with the backup path that the file manager
			// finds for it.
			var pickUpPath = _licenseFileManager.FindBackupLicenseFilePath(copyPath);

			licenseFilePath = new LicenseFilePath(copyPath, pickUpPath);

			_licenseKeyStorage.AddKeyExpansion(licenceServerKey, licenseFilePath);

			// The last entry is taken as the one just added, and its state and log entry are then
			// created.
			licenseKeyFromStore = _licenseKeyStorage.KeyExpansions.Last();

			_loaderInformationLicense.Load(licenseKeyFromStore);

			_licenseOperationLog.CreateLicenseLog(licenseKeyFromStore.ServerKey.LicenseNumber, LicenseSimpleType.List, ResourceTextUI.LicenseKeyManager_AddLicense_successfullyLog);

			result = true;

			_logger.LogInformation(ResourceTextUI.LicenseKeyManager_AddLicense_successfully);

			return result;
		}

		/// <summary>
		/// Any non-default result from the restore means failure. With an exception attached,
		/// details go to both warning and debug logs; otherwise only the message is warned. Success
		/// is reported only when the result is default.
		/// </summary>
		internal override bool RestoreBackupLicense(int licenseNumber)
		{
			if (!_licenseKeyStorage.ContainsKey(licenseNumber))
			{
				_logger.LogWarning(ResourceTextUI.LicenseKeyManager_notFindByNumber, licenseNumber);

				return false;
			}

			var licenseKeyFromStore = _licenseKeyStorage.GetKeyExpansionBySerialNumber(licenseNumber);

			var backupLicenseData = _licenseFileManager.RestoreBackupLicenseFile(licenseKeyFromStore.LicenseKeyPath);

			if (backupLicenseData != default && backupLicenseData.IsExeption &&
				backupLicenseData.Exception != default)
			{
				_logger.LogWarning(ResourceTextUI.LicenseKeyManager_RestoreBackupLicense_ErrorRestoreWithException, licenseNumber, backupLicenseData.Message, backupLicenseData.Exception.Message);
				_logger.LogDebug(backupLicenseData.Exception, ftj(57778), licenseNumber, backupLicenseData.Message);

				return false;
			}
			else if (backupLicenseData != default)
			{
				_logger.LogWarning(ResourceTextUI.LicenseKeyManager_RestoreBackupLicense_SimpleError, backupLicenseData.Message);

				return false;
			}

			_licenseOperationLog.UpdateLicenseLog(licenseKeyFromStore.ServerKey.LicenseNumber, LicenseSimpleType.List, ResourceTextUI.LicenseKeyManager_RestoreBackupLicense_successfullyRestore);

			_logger.LogInformation(ResourceTextUI.LicenseKeyManager_RestoreBackupLicense_successfully);

			return true;
		}

		/// <summary>
		/// The name is changed on the stored object itself and then saved. If Save throws, false is
		/// returned, but the new name stays set in memory.
		/// </summary>
		internal override bool RenameLicense(int licenseNumber, string newLicenseName)
		{
			if (!_licenseKeyStorage.ContainsKey(licenseNumber))
			{
				_logger.LogWarning(ResourceTextUI.LicenseKeyManager_notFindByNumber, licenseNumber);

				return false;
			}

			bool result = false;

			try
			{
				var licenseKeyFromStore = _licenseKeyStorage.GetKeyExpansionBySerialNumber(licenseNumber);

				licenseKeyFromStore.LicenseReaderData.LicenseName = newLicenseName;

				_loaderInformationLicense.Save(licenseKeyFromStore);
			}
			catch (Exception ex)
			{
				_logger.LogWarning(ResourceTextUI.LicenseKeyManager_RenameLicense_ExceptionRenaming, licenseNumber, ex.Message);
				_logger.LogDebug(ex, ftj(57824), licenseNumber);

				result = false;

				return result;
			}

			_logger.LogInformation(ResourceTextUI.LicenseKeyManager_RenameLicense_successfully);

			return true;
		}

		/// <summary>
		/// The license number comes from the key inside the request. The new bytes are written
		/// first, then the file is read back from the same path and inserted into the storage, so
		/// the storage reflects what was parsed from disk. Any exception returns false, and steps
		/// already completed are not undone.
		/// </summary>
		internal override bool UpdateByteLicenseKey(UpdateByteLicenseKey updateByteLicenseKey)
		{
			var licenceNumber = updateByteLicenseKey.LicenseKey.ServerKey.LicenseNumber;

			if (!_licenseKeyStorage.ContainsKey(licenceNumber))
			{
				_logger.LogWarning(ResourceTextUI.LicenseKeyManager_notFindByNumber, licenceNumber);

				return false;
			}

			ILicenseKey licenseKey;
			try
			{
				_licenseFileManager.WriteLicenseKey(updateByteLicenseKey);

				var oldServerData = _licenseFileManager.LoadServerKey(updateByteLicenseKey.LicenseKey.LicenseKeyPath.LicensePath);

				_licenseKeyStorage.InsertKeyExpansion(oldServerData, updateByteLicenseKey.LicenseKey.LicenseKeyPath);

				licenseKey = _licenseKeyStorage.GetKeyExpansionBySerialNumber(licenceNumber);

				_loaderInformationLicense.Load(licenseKey);

				_licenseOperationLog.UpdateLicenseLog(licenceNumber, GSMConf.Domain.License.Models.LicenseSimpleType.List,
					ResourceTextUI.LicenseKeyManager_UpdateLicense_LogSuccessfullyUpdated);
			}
			catch (Exception ex)
			{
				// The activity kind is turned into text only to label the warning and debug
				// entries.
				string LicenseActivityType = LicenseKeyEnumToString.GetLicenseTypeKeyString(updateByteLicenseKey?.LicenseKey?.ActivityKind);

				_logger.LogWarning(ResourceTextUI.LicenseKeyManager_UpdateLicense_ErrorUpdated, LicenseActivityType);
				_logger.LogDebug(ex, ftj(57415), LicenseActivityType);

				return false;
			}

			return true;
		}
	}
}
