/*
 * Holds the discrete parameter settings of a device as a command-bound list of AgstCanDiscrParam
 * entries, along with a set of supported parameter IDs and a list of parameter choices.
 */
using System.Collections.Generic;
using System.ComponentModel;
using GSMConf.Domain;
using GSMConf.Domain.Command;
using GSMConf.Domain.Configs;
using GSMConf.Domain.Device;
using Microsoft.Extensions.Logging;

namespace GSMConf.Configs.AGST
{
    public class AgstCanDiscrConf : AgstBaseConfig
    {
        public HashSet<DiscrParamId> supportedParams = new HashSet<DiscrParamId>();

        public LueDataType<int>[] ListParam;

        [CommandList(paramIn: HardModuleParamType.MODULE_ID, paramOut: HardModuleParamType.DEFAULT)]
        public BindingList<AgstCanDiscrParam> discrParams { get; set; }

        public AgstCanDiscrConf(ILogger<AgstCanLevelConf> logger) : base(logger)
        {
        }
    }
}
