using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using GSMConf;
using GSMConf.Domain.License.Models;
using Microsoft.Extensions.Logging;
using ServerKey;

class LicenseUpdatesChecker
{
	internal List<UpdateByteLicenseKey> UpdatedLicenseKeys;

	private readonly oy requestingLicenseForServer;

	private ILogger logger;

	internal LicenseUpdatesChecker(oy requestingLicenseForServer, ILogger logger)
	{
		this.requestingLicenseForServer = requestingLicenseForServer;
		this.logger = logger;
		UpdatedLicenseKeys = new List<UpdateByteLicenseKey>();
	}

	internal async Task CheckUpdatesAsync(List<po> licenseKeyList)
	{
		// Results of an earlier run are dropped, so the list holds only keys found in this call.
		UpdatedLicenseKeys.Clear();
		foreach (po item in licenseKeyList)
		{
			try
			{
				// Keys whose fxc is null are skipped without a server call.
				if (item.fxc != null)
				{
					await CheckUpdateAsync(item);
				}
			}
			catch (qm exception)
			{
				// A qm only logs and moves to the next key; any other exception ends the loop,
				// keeping keys already collected.
				logger.LogWarning(ResourceTextUI.InspectorUpdatesLicense_CheckUpdated_notConnectedInternet);
				logger.LogDebug(exception, $"Произошла ошибка в момент обращения к серверу лицензий. Номер ключа: {item?.fxc?.LicenseNumber}");
			}
			catch (Exception ex)
			{
				logger.LogDebug(ex, $"Произошла ошибка в момент обращения к серверу лицензий. Номер ключа: {item?.fxc?.LicenseNumber}");
				throw;
			}
		}
	}

	private async Task CheckUpdateAsync(po licenseKey)
	{
		CheckLicenseUpdatesResponse licenseUpdatesResponse = await requestingLicenseForServer.daa(licenseKey.fxc);
		if (requestingLicenseForServer.fwi && licenseUpdatesResponse != null && licenseUpdatesResponse.Licenses?.Count > 0)
		{
			// Only the first returned license is used, and only if it has content.
			byte[] licenseContent = licenseUpdatesResponse.Licenses?[0].LicenseContent;
			if (licenseContent != null)
			{
				UpdatedLicenseKeys.Add(new UpdateByteLicenseKey(licenseKey, licenseUpdatesResponse.Licenses?[0]));
			}
		}
	}
}
