/*
 * Creates a BaseDeviceSecurity for a device number. Each one gets its own KeeperSecurityDevice for
 * that device but shares one GeneratorPassword and AppConfig with the others. Every instance
 * created is also added to an internal list. Calling again with the same device number adds a
 * second, separate instance.
 */
using GSMConf.Domain.SecurityDevice.SecureDevice;
using Microsoft.Extensions.Logging;
using System.Collections.Generic;

namespace GSMConf.Domain.SecurityDevice
{
    /// <summary>
    /// Защита доступа к устройствам
    /// </summary>
    public class SecurityService
    {
        private readonly ILogger _logger;
        private readonly GeneratorPassword _generatorPassword;
        private readonly AppConfig _config;
        private readonly List<BaseDeviceSecurity> _baseDeviceSecurities;

        public SecurityService(
            ILogger logger,
            GeneratorPassword generatorPassword,
            AppConfig config)
        {
            _logger = logger;
            _generatorPassword = generatorPassword;
            _config = config;
            _baseDeviceSecurities = new List<BaseDeviceSecurity>();
        }

        public BaseDeviceSecurity CreateDeviceSecurity(string deviceNumber)
        {
            var keeperSecurityDevice = new KeeperSecurityDevice(_logger, _config, deviceNumber);

            var baseDeviceSecurity = new BaseDeviceSecurity(deviceNumber, _config, _generatorPassword, keeperSecurityDevice);
            _baseDeviceSecurities.Add(baseDeviceSecurity);

            return baseDeviceSecurity;
        }
        /// <summary>
        /// Same as the overload above, except that this device's password-file operations log to
        /// the given logger instead of the service's.
        /// </summary>
        public BaseDeviceSecurity CreateDeviceSecurity(string deviceNumber, ILogger logger)
        {
            var keeperSecurityDevice = new KeeperSecurityDevice(logger, _config, deviceNumber);

            var baseDeviceSecurity = new BaseDeviceSecurity(deviceNumber, _config, _generatorPassword, keeperSecurityDevice);
            _baseDeviceSecurities.Add(baseDeviceSecurity);

            return baseDeviceSecurity;
        }

    }
}
