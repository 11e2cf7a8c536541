/*
 * Holds the REPEATZEROID flag and the cr list, which is marked for both Send and Receive as a
 * command list.
 */
using GSMConf.Domain;
using GSMConf.Domain.Device;
using GSMConf.Domain.MyExtention;
using Microsoft.Extensions.Logging;
using System.ComponentModel;

namespace GSMConf.Configs.AGST
{
    public class AgstModbusCRConfig : AgstBaseConfig
    {
        #region Свойства/команды

        [CommandId("REPEATZEROID", ConfModuleMinVer = 3), DefaultValue(0)]
        public int RepeatZeroId
        {
            get
            {
                // The integer command and the bool flag share one value, converted through the
                // ToInt32 and ToBoolean extension helpers, so either form can be used.
                return IsRepeatZeroId.ToInt32();
            }
            set
            {
                IsRepeatZeroId = value.ToBoolean();
            }
        }
        public bool IsRepeatZeroId { get; set; }

        [CommandList(HardModuleParamType.Send, HardModuleParamType.Receive)]
        public BindingList<AgstModbusCR> cr { get; set; } = new BindingList<AgstModbusCR>();
        #endregion

        #region Конструктор
        public AgstModbusCRConfig(ILogger<AgstLLSConfig> logger) : base(logger)
        {
        }
        #endregion Конструктор
    }
}
