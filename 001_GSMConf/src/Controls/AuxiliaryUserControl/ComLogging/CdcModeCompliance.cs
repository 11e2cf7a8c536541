/*
 * Brings the device's USB CDC mode in line with a required mode. The required mode comes either
 * from a fixed string or from a callback, and one of the Initialize overloads must be called
 * before UpdateIfNeedCdcMode. The current mode is read from the device with GCDCMODE; and up to
 * four attempts. If it differs, a CDCMODE= command is sent, and only after the device applies it
 * is the new mode written into the shared AgstUsbCdcConfig.
 */
using System;
using System.Threading.Tasks;
using GSMConf.Configs.AGST;
using GSMConf.Controls.AGSTControls;
using GSMConf.Devices;
using GSMConf.Domain;
using GSMConf.Domain.Command;
using GSMConf.Domain.Device;
using Microsoft.Extensions.Logging;

namespace GSMConf.Controls.AuxiliaryUserControl.ComLogging
{
    /// <summary>
    /// Соответсвие текущего режима usb cdc к режиму конектора, на котором выбрано обновление прошивки. 
    /// Если текущий режи не соответсвует режиму на конекторе, то обновляет режим на текущий
    /// </summary>
    public class CdcModeCompliance
    {
        #region Private Fields

        private IAGDevice _agDevice;

        private ILogger _logger;
        private AgstUsbCdcConfig _usbCdcConfig;
        /// <summary>
        /// Fixed required mode; when it is null or whitespace, the _getCdcMode callback supplies
        /// the mode instead.
        /// </summary>
        private string _needCdcMode;
        /// <summary>
        /// Callback that supplies the required mode at check time; it is invoked without a null
        /// check, so it must be set whenever _needCdcMode is left blank.
        /// </summary>
        private GetCdcMode _getCdcMode;

        #endregion

        #region Public Delegates
        public delegate string GetCdcMode();

        #endregion Public Delegates

        #region Public Constructors

        public CdcModeCompliance(IAGDevice agDevice,
                                 AgstUsbCdcConfig usbCdcConfig,
                                 ILogger logger)
        {
            _agDevice = agDevice;
            _logger = logger;
            _usbCdcConfig = usbCdcConfig;
        }

        #endregion Public Constructors

        #region Public Methods

        public void Initialize(GetCdcMode getCdcMode)
        {
            _getCdcMode = getCdcMode;
        }

        public void Initialize(string cdcModeNeed)
        {
            _needCdcMode = cdcModeNeed;
        }

        /// <summary>
        /// Если текущий сetCdc неравен текущему сetCdc, указанному на соотвествующем этим значениям конекторе, обновляет текущее значени
        /// </summary>
        /// <returns> Вернет false только в том случаде, если значения не соответствуют и при этом не смогло обноваить</returns>
        public async Task<bool> UpdateIfNeedCdcMode()
        {
            // A failed read returns false at once, so an unreadable mode is reported the same way
            // as a failed update.
            var csetCdc = await GetCdcModeSelf();
            if (csetCdc == null)
            {
                return false;
            }

            // A non-blank fixed mode takes precedence, and the callback is then never called.
            var needSetCdcMode = _needCdcMode;
            if (string.IsNullOrWhiteSpace(_needCdcMode))
            {
                needSetCdcMode = _getCdcMode();
            }

            // String != is an ordinal comparison, so the device reply must match the required
            // value exactly, including case and any whitespace.
            if (needSetCdcMode != csetCdc)
            {
                if (!await UpdateCDCMode(needSetCdcMode))
                {
                    return false;
                }

                // The config is changed only after the device confirms, so it never records a mode
                // the device rejected.
                _usbCdcConfig.cdcMode = needSetCdcMode;
            }
            return true;
        }

        #endregion Public Methods

        #region Private Methods

        /// <summary>
        /// Returns the first non-null reply text from up to four attempts. Null means no attempt
        /// produced reply text, and that case is also logged as a warning.
        /// </summary>
        private async ValueTask<string> GetCdcModeSelf()
        {
            var count = 4; // 8 секунд

            for (int i = 0; i < count; i++)
            {
                var agRunResultReportSe = await _agDevice.chat.ProcessCommandBlocked(
                    "GCDCMODE;",
                    2,
                    new ChatContext(),
                    false);

                if (agRunResultReportSe != null)
                {
                    if (agRunResultReportSe.reply?.reply != null)
                    {
                        return agRunResultReportSe?.reply?.reply;
                    }
                }
            }

            _logger.LogWarning(ResourceTextUI.CdcModeCompliance_GetCdcModeSelf_TimeExpired);

            return null;
        }

        private async Task<bool> UpdateCDCMode(string needSetCdcMode)
        {
            // The readable mode name for the command description is looked up in
            // AgstUsbCdcSettings.ModeCdc by the raw mode string.
            var description = string.Format(ResourceTextUI.CdcModeCompliance_UpdateCDCMode_DescriptionCommadn, AgstUsbCdcSettings.ModeCdc[needSetCdcMode]);
            var simpleCommand = new SimpleCommandProcessor("CDCMODE=" + needSetCdcMode + ";", description);
            
            // Success is read afterwards from IsApplay, not from the awaited call.
            await simpleCommand.RunSave(_agDevice.chat, _logger, new ChatContext(), 2);
            
            return simpleCommand.IsApplay();
        }

        #endregion Private Methods
    }
}
