/*
 * Chooses the license service for the current configurator type. The bootloader gets a
 * LicenceRegisterDTOLoad, and any other type goes through OpenStateForApplication.
 */
using System;
using System.Threading.Tasks;
using GSMConf.Domain;
using GSMConf.Domain.Session;
using GSMConf.License.Services;
using Microsoft.Extensions.Logging;

internal partial class LicenseValidateLocalRegister
{
    private readonly AppConfig appConfig;
    private readonly ILogger logger;

    public LicenseValidateLocalRegister(AppConfig appConfig, ILogger logger) 
    {
        this.appConfig = appConfig;
        this.logger = logger;
    }

    internal ILicenseService OpenState(Func<Task> needUpdateLicense, Func<string, Task> messageDeletedLicense)
    {
        if(ApplicationParameter.TypeConfigurator == TypeConf.Bootloader)
        {
            return OpenStateForLoader();
        }

        // The two callbacks are passed only on this path. The bootloader path ignores them.
        return OpenStateForApplication(needUpdateLicense, messageDeletedLicense);
    }

    internal ILicenseService OpenStateForLoader()
    {
        return new LicenceRegisterDTOLoad();
    }
}
