using GSMConf.Domain.License.Models;
using Microsoft.Extensions.Logging;
using ServerKey;

using System;
using System.Collections.Generic;
using System.Linq;

using static GSMConf.afo;

namespace GSMConf
{
	/// <summary>
	/// Each operation that takes a license number checks it against storage first and returns false
	/// when it is absent.
	/// </summary>
	internal class pz : pp
	{
		private readonly qa _licenseKeyStorage;
		private readonly mz _licenseFileManager;
		private readonly nz _loaderInformationLicense;
		private readonly nf _licenseOperationLog;
		private readonly ILogger _logger;

		internal pz(
			qa licenseKeyStorage,
			mz licenseFileManager,
			nz loaderInformationLicense,
			nf licenseOperationLog,
			ILogger logger)
		{
			_loaderInformationLicense = loaderInformationLicense;
			_licenseOperationLog = licenseOperationLog;
			_logger = logger;
			_licenseFileManager = licenseFileManager;
			_licenseKeyStorage = licenseKeyStorage;
		}

		internal override void __n56b1b445ab45c1c1c7dfb72f()
		{
			// The file list is read before the storage call below, and every key added in the loop
			// comes after that call.
			var licenseFiles = _licenseFileManager.cpi();
			_licenseKeyStorage.__nb29a9fc739a4e8993db3a3bd();

			foreach (var licenseFile in licenseFiles)
			{
				var licenseData = _licenseFileManager.cpi(licenseFile.LicensePath);

				// Files that give back no data are skipped, and only data passing the server-key
				// match is added.
				if (licenseData != default)
				{
					if (_licenseKeyStorage.__n0a33920c81331508f7339517(licenseData))
					{
						_licenseKeyStorage.__neac246d156cce3167223053c(licenseData, licenseFile);
					}
				}
			}

			// The loader gets the whole collection once, after every file has been processed.
			_loaderInformationLicense.cuu(_licenseKeyStorage.fxh);
		}

		internal override FileLicenseKeys __nc52c5cb159fd21bc7eede5ba()
		{
			var result = new FileLicenseKeys();

			foreach (var licenseKey in _licenseKeyStorage.fxh)
			{
				result.AddKey(licenseKey.fxd);
			}

			return result;
		}

		internal override void __n17ee6ac16a512c9cb63df51d()
		{
			foreach (var licenseKey in _licenseKeyStorage.fxh)
			{
				_loaderInformationLicense.cuv(licenseKey);
			}
		}

		internal override void __ne2afd0550c1323c412f2f813(po licenseKey)
		{
			_loaderInformationLicense.cuv(licenseKey);
		}

		internal override bool __n1f773efd55f4a7c6092e8291()
		{
			return _licenseKeyStorage.__nab4a78e7d170a1d5a43d304d();
		}

		internal override List<po> __n5caa7590fe6c77b43b244ca8()
		{
			return _licenseKeyStorage.fxh;
		}

		internal override po __n131650c50f7f051204527ec2(int licenseNumber)
		{
			// Returns default for a number that is not in storage.
			var result = _licenseKeyStorage.__n63af4b98098c7671d356ce63(licenseNumber) ?
				_licenseKeyStorage.__n5c328662f5e153059e07f17f(licenseNumber) : default;

			return result;
		}

		internal override bool __n7251274eafa01bbf49e54d46(int licenseNumber, string reason)
		{
			if (!_licenseKeyStorage.__n63af4b98098c7671d356ce63(licenseNumber))
			{
				_logger.LogDebug(ftj(58171), licenseNumber);
				return false;
			}

			// The operation log entry is written before the deletion is tried, so it exists even
			// when the deletion fails.
			_licenseOperationLog.cqm(licenseNumber, GSMConf.Domain.License.Models.LicenseSimpleType.List, reason);

			var licenseKeyFromStore = _licenseKeyStorage.__n5c328662f5e153059e07f17f(licenseNumber);
			var licenseData = _licenseFileManager.cpi(licenseKeyFromStore.fxd);
			var licenseDataAreFilled = licenseData != default;

			// A non-default result here marks a failed file operation, so the key stays in
			// storage.
			if (licenseDataAreFilled)
			{
				_logger.LogDebug(licenseData.Exception, ftj(58209), licenseData.Message);

				return true;
			}

			// Once the number was found, the method returns true even when removal throws, so the
			// caller cannot tell that the key was kept.
			try
			{
				_licenseKeyStorage.__n0f2d42860a1380dd685b84d7(licenseKeyFromStore);
			}
			catch (Exception ex)
			{
				_logger.LogDebug(ex, ftj(58354));

				return true;
			}

			_logger.LogInformation(ResourceTextUI.LicenseKeyManager_DeleteReasonLicense_successfullDeleted);

			return true;
		}

		internal override bool __n689eb917eb0b146d1063f216(int licenseNumber)
		{
			if (!_licenseKeyStorage.__n63af4b98098c7671d356ce63(licenseNumber))
			{
				_logger.LogWarning(ResourceTextUI.LicenseKeyManager_notFindByNumber, licenseNumber);

				return false;
			}

			// Logged before the deletion is tried, as in the reason-based delete above.
			_licenseOperationLog.cqm(licenseNumber, GSMConf.Domain.License.Models.LicenseSimpleType.List, ResourceTextUI.LicenseKeyManager_DeleteUserLicense_successfully);

			var licenseKeyFromStore = _licenseKeyStorage.__n5c328662f5e153059e07f17f(licenseNumber);

			var licenseData = _licenseFileManager.cpi(licenseKeyFromStore.fxd);

			// A non-default result means the file step failed; the key is not removed from storage
			// and true is still returned.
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
					_licenseKeyStorage.__n0f2d42860a1380dd685b84d7(licenseKeyFromStore);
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

		internal override bool __nff8c0dca41cfb35f2bafe21d(string path)
		{
			GSMConf.Domain.License.Models.LicenseFilePath licenseFilePath = default;
			po licenseKeyFromStore = default;

			bool result = false;

			var licenceServerKey = _licenseFileManager.cpi(path);

			if (licenceServerKey == default)
			{
				return false;
			}

			// Checks run in this order: server-key match, then duplicate number, then copy.
			// Storage is untouched if any of them fails.
			var serverKeyMatchesToLicKey = _licenseKeyStorage.__n0a33920c81331508f7339517(licenceServerKey);
			if (!serverKeyMatchesToLicKey)
			{
				_logger.LogWarning(ResourceTextUI.LicenseKeyManager_AddLicense_notMatching);

				return false;
			}

			if (_licenseKeyStorage.__n63af4b98098c7671d356ce63(licenceServerKey.LicenseNumber))
			{
				_logger.LogWarning(ResourceTextUI.LicenseKeyManager_AddLicense_duplicateNumber, licenceServerKey.LicenseNumber);

				return false;
			}

			string copyPath;

			try
			{
				// If the copy throws, false is returned before anything is added to storage or the
				// log.
				copyPath = _licenseFileManager.cpi(path, false);
			}
			catch (Exception ex)
			{
				_logger.LogWarning(ResourceTextUI.LicenseKeyManager_AddLicense_errorCopy, ex.Message);
				_logger.LogDebug(ex, ftj(57673));

				result = false;

				return result;
			}

			var pickUpPath = _licenseFileManager.fyq(copyPath);

			licenseFilePath = new LicenseFilePath(copyPath, pickUpPath);

			_licenseKeyStorage.__neac246d156cce3167223053c(licenceServerKey, licenseFilePath);

			// Takes the last stored entry as the one just added.
			licenseKeyFromStore = _licenseKeyStorage.fxh.Last();

			_loaderInformationLicense.cuu(licenseKeyFromStore);

			// The add is logged only after storage and the loader hold the new key.
			_licenseOperationLog.cqo(licenseKeyFromStore.fxc.LicenseNumber, LicenseSimpleType.List, ResourceTextUI.LicenseKeyManager_AddLicense_successfullyLog);

			result = true;

			_logger.LogInformation(ResourceTextUI.LicenseKeyManager_AddLicense_successfully);

			return result;
		}

		internal override bool __ne2e31b1d987f9a3de785b7c9(int licenseNumber)
		{
			if (!_licenseKeyStorage.__n63af4b98098c7671d356ce63(licenseNumber))
			{
				_logger.LogWarning(ResourceTextUI.LicenseKeyManager_notFindByNumber, licenseNumber);

				return false;
			}

			var licenseKeyFromStore = _licenseKeyStorage.__n5c328662f5e153059e07f17f(licenseNumber);

			var backupLicenseData = _licenseFileManager.cpj(licenseKeyFromStore.fxd);

			// Only a default result means success. A non-default result is a failure, logged with
			// its exception when it has one.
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

			// The restore is logged only on success.
			_licenseOperationLog.cqn(licenseKeyFromStore.fxc.LicenseNumber, LicenseSimpleType.List, ResourceTextUI.LicenseKeyManager_RestoreBackupLicense_successfullyRestore);

			_logger.LogInformation(ResourceTextUI.LicenseKeyManager_RestoreBackupLicense_successfully);

			return true;
		}

		internal override bool __n77e3f65c8beb6a0d577f0884(int licenseNumber, string newLicenseName)
		{
			if (!_licenseKeyStorage.__n63af4b98098c7671d356ce63(licenseNumber))
			{
				_logger.LogWarning(ResourceTextUI.LicenseKeyManager_notFindByNumber, licenseNumber);

				return false;
			}

			bool result = false;

			try
			{
				var licenseKeyFromStore = _licenseKeyStorage.__n5c328662f5e153059e07f17f(licenseNumber);

				// The name is set before the loader call, so if that call throws, the new name
				// stays on the stored key.
				licenseKeyFromStore.fxf.LicenseName = newLicenseName;

				_loaderInformationLicense.cuv(licenseKeyFromStore);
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

		internal override bool __n0c9f7be7687e1dd140a43c90(UpdateByteLicenseKey updateByteLicenseKey)
		{
			var licenceNumber = updateByteLicenseKey.LicenseKey.fxc.LicenseNumber;

			if (!_licenseKeyStorage.__n63af4b98098c7671d356ce63(licenceNumber))
			{
				_logger.LogWarning(ResourceTextUI.LicenseKeyManager_notFindByNumber, licenceNumber);

				return false;
			}

			po licenseKey;
			try
			{
				// The file is written first and then read back from the same path, so storage is
				// updated from what was read back.
				_licenseFileManager.cpi(updateByteLicenseKey);

				var oldServerData = _licenseFileManager.cpi(updateByteLicenseKey.LicenseKey.fxd.LicensePath);

				_licenseKeyStorage.__n5bdd0438a969c7df72f0afe0(oldServerData, updateByteLicenseKey.LicenseKey.fxd);

				licenseKey = _licenseKeyStorage.__n5c328662f5e153059e07f17f(licenceNumber);

				_loaderInformationLicense.cuu(licenseKey);

				_licenseOperationLog.cqn(licenceNumber, GSMConf.Domain.License.Models.LicenseSimpleType.List,
					ResourceTextUI.LicenseKeyManager_UpdateLicense_LogSuccessfullyUpdated);
			}
			catch (Exception ex)
			{
				// Any step in the block can fail. Steps that already ran are not undone, and false
				// is returned.
				string LicenseActivityType = ne.cqg(updateByteLicenseKey?.LicenseKey?.fxb);

				_logger.LogWarning(ResourceTextUI.LicenseKeyManager_UpdateLicense_ErrorUpdated, LicenseActivityType);
				_logger.LogDebug(ex, ftj(57415), LicenseActivityType);

				return false;
			}

			return true;
		}
	}
}
