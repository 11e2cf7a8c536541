using System.Collections.Generic;
using System.Linq;
using GSMConf.Domain;
using GSMConf.Domain.Utils.Services.LicInfo.Interface;

namespace IntegrationService.Managers.License
{
    internal partial class InspectorUpdatesStatusLicense
    {
        /// <summary>
        /// Logs the licence numbers whose status is about to be asked for.
        /// </summary>
        private void PrintInformationStartUpdateLicenseStatus(List<ILicenseKey> licenseKeys)
        {
            var licenseNumbersString = string.Join
                (
                 Strings.Symbol_semicolon,
                 licenseKeys.Select(x => x.ServerKey?.LicenseNumber)
                 );
            // Only exactly one key uses the singular text. An empty list goes to the plural one.
            if (licenseKeys.Count == 1)
            {
                Microsoft.Extensions.Logging.LoggerExtensions.LogInformation(_logger,
                    GSMConf.ResourceTextUI.InspectorUpdatesStatusLicense_PrintInformationStartUpdateLicenseStatus,
                    licenseNumbersString);
            }
            else
            {
                Microsoft.Extensions.Logging.LoggerExtensions.LogInformation(_logger,
                    GSMConf.ResourceTextUI.InspectorUpdatesStatusLicense_PrintInformationStartUpdateLicenseStatus_multi,
                    licenseNumbersString);
            }
        }
    }
}
