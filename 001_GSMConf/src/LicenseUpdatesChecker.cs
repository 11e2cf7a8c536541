/*
 * Asks a license server about each license key and gathers the keys that came back with new
 * license content into the shared UpdatedLicenseKeys list. CheckUpdatesAsync resets that list and
 * runs the per-key check, and callers read the list after awaiting it. Keys are only gathered when
 * the requesting license reports IsTemporality.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using GSMConf;
using GSMConf.Domain.License.Models;
using GSMConf.Domain.Utils.Services.LicInfo.Interface;
using GSMConf.SystemUtils.Other;
using Microsoft.Extensions.Logging;
using ServerKey;

class LicenseUpdatesChecker
{
	internal List<UpdateByteLicenseKey> UpdatedLicenseKeys;

	private readonly GSMConfLicense requestingLicenseForServer;

	private ILogger logger;

	internal LicenseUpdatesChecker(GSMConfLicense requestingLicenseForServer, ILogger logger)
	{
		this.requestingLicenseForServer = requestingLicenseForServer;
		this.logger = logger;
		UpdatedLicenseKeys = new List<UpdateByteLicenseKey>();
	}

	internal async Task CheckUpdatesAsync(List<ILicenseKey> licenseKeyList)
	{
		// Clearing first means results from an earlier call are dropped, not merged.
		UpdatedLicenseKeys.Clear();
		foreach (ILicenseKey item in licenseKeyList)
		{
			try
			{
				// Keys whose ServerKey is null are skipped without a server call.
				if (item.ServerKey != null)
				{
					await CheckUpdateAsync(item);
				}
			}
			catch (HttpResponseExceptionRetryHandlerExtends exception)
			{
				// A HttpResponseExceptionRetryHandlerExtends only logs and moves to the next key; any
				// other exception ends the loop, keeping keys already collected.
				logger.LogWarning(ResourceTextUI.InspectorUpdatesLicense_CheckUpdated_notConnectedInternet);
				logger.LogDebug(exception, $"Произошла ошибка в момент обращения к серверу лицензий. Номер ключа: {item?.ServerKey?.LicenseNumber}");
			}
			catch (Exception ex)
			{
				logger.LogDebug(ex, $"Произошла ошибка в момент обращения к серверу лицензий. Номер ключа: {item?.ServerKey?.LicenseNumber}");
				// A bare throw rethrows after logging and keeps the original stack trace.
				throw;
			}
		}
	}

	private async Task CheckUpdateAsync(ILicenseKey licenseKey)
	{
		CheckLicenseUpdatesResponse licenseUpdatesResponse = await requestingLicenseForServer.GetLicenseUpdateInformation(licenseKey.ServerKey);
		// A null response or an empty Licenses list adds nothing, and only the first license in
		// the response is looked at.
		if (requestingLicenseForServer.IsTemporality && licenseUpdatesResponse != null && licenseUpdatesResponse.Licenses?.Count > 0)
		{
			byte[] licenseContent = licenseUpdatesResponse.Licenses?[0].LicenseContent;
			if (licenseContent != null)
			{
				// Pairs the original key with that first license entry.
				UpdatedLicenseKeys.Add(new UpdateByteLicenseKey(licenseKey, licenseUpdatesResponse.Licenses?[0]));
			}
		}
	}
}
