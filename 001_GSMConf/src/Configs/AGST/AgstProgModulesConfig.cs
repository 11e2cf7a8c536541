/*
 * Settings class for program modules that only passes its logger to AgstBaseConfig.
 */
using System.Runtime.CompilerServices;
using GSMConf.Domain;
using Microsoft.Extensions.Logging;

namespace GSMConf.Configs.AGST
{
    public class AgstProgModulesConfig : AgstBaseConfig
    {
        public AgstProgModulesConfig(ILogger<AgstProgModulesConfig> logger)
            : base(logger)
        {
        }
    }
}
