/*
 * A settings panel that ties one AgstIndoorConfig to editors for the UWB channel, the anchor's
 * latitude, longitude and altitude, and the indoor Wi-Fi switch, SSID and password. The
 * constructor stores the config and builds the tree node, and Load fills the channel lookup.
 * BeforeControlShow and both read callbacks push the config's change notice and then rebind every
 * editor through UpdateDataSource. BeforeWriteConfig checks the Wi-Fi fields, and GetFullConfig
 * and the read methods build command lists from the same config. The two buttons move a coordinate
 * pair between the clipboard and the config.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DryIoc;
using GSMConf.BaseControls;
using GSMConf.Configs;
using GSMConf.Configs.AGST;
using GSMConf.Configs.AGST.ModuleUwb;
using GSMConf.Controls.AuxiliaryUserControl;
using GSMConf.CustomControl;
using GSMConf.Devices;
using GSMConf.Domain;
using GSMConf.Domain.Device;
using GSMConf.FormHelper;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ControlHelper = GSMConf.FormHelper.ControlHelper;
using AgstIndoorAnchorCoordinate = GSMConf.Configs.AGST.IndoorAnchorCoordinate;
using AgstIndoorWifiConfiguration = GSMConf.Configs.AGST.IndoorWifiConfiguration;

namespace GSMConf.Controls.AGSTControls;

[ControlId("agst-indoor")]
public partial class AgstIndoorSettings : BaseControl, IModuleControl
{

    /// <summary>
    /// Shared by every binding and handler here; the paste handler and the check-box handler change
    /// it directly, so editors show new values only after a rebind.
    /// </summary>
    private readonly AgstIndoorConfig _config;

    public ModuleTreeItem treeNode { get; }

    public BaseConfig MainConfig => _config;

    public int version { get; } = 1;

    public AgstIndoorSettings(IAGDevice agDevice, ILogger<AgstIndoorSettings> baseLogger, AgstIndoorConfig config,
        AppConfig appConfig) : base(agDevice, baseLogger, appConfig)
    {
        _config = config;
        InitializeComponent();
        // Without the attribute the type name becomes the id; this class carries it, so the id
        // here is "agst-indoor".
        var attr = GetType().GetCustomAttribute<ControlIdAttribute>();
        var controlId = attr != null ? attr.id : GetType().Name;
        treeNode = new ModuleTreeItem
        {
            caption = ResourceTextUI.AgstIndoorSettings_Tab,
            id = controlId, control = this
        };
    }

    private void AgstIndoorSettings_Load(object sender, EventArgs e)
    {
        // The lookup is filled from the UwbChannelType enum values and is tied to the config's
        // UwbChannel property.
        LookUpEditExtention.InitLookUp(ref lueUwbChanelType,
            EnumHelper.GetLueDataList<UwbChannelType, int>(false).ToArray(), null, SearchMode.OnlyInPopup,
            _config, nameof(AgstIndoorConfig.UwbChannel));
    }

    public void BeforeControlShow()
    {
        // The notice comes before the status update and the rebind, so both work from the current
        // config.
        _config.NotifyConfigChanged();
        StartUpdateControlStatus();
        UpdateDataSource();
    }

    /// <summary>
    /// Returns true when Wi-Fi is off, whatever the SSID and password hold. Otherwise the checks
    /// run in order, and the first failure shows its message, focuses the matching editor and
    /// returns false.
    /// </summary>
    public bool BeforeWriteConfig()
    {
        var r = true;
        if (_config.IndoorWifiConfiguration.IsEnable)
        {
            var ssid = _config.IndoorWifiConfiguration.Ssid;
            if (string.IsNullOrWhiteSpace(ssid) || ssid.Length < 1)
            {
                ControlMessageExtention.ShowErrorMsgAndSetFocus(ResourceTextUI.AgstIndoorSettings_BeforeWriteConfig_SsidUncorrected,
                    invkContainer, teNavWifiSsid, true, GetModuleConfig(), agDevice);
                return false;
            }

            // Allowed SSID length is 1 to 32, so a 33-character SSID is rejected here.
            if (ssid.Length > 32)
            {                
                ControlMessageExtention.ShowErrorMsgAndSetFocus(ResourceTextUI.AgstIndoorSettings_BeforeWriteConfig_SsidUncorrectedMaxValue,
                    invkContainer, teNavWifiSsid, true, GetModuleConfig(), agDevice);
                return false;
            }

            var password = _config.IndoorWifiConfiguration.Password;
            // Allowed password length is 8 to 64, so a 7-character password such as "abc1234" is
            // rejected here.
            if (string.IsNullOrWhiteSpace(password) || password.Length < 8)
            {
                ControlMessageExtention.ShowErrorMsgAndSetFocus(ResourceTextUI.AgstIndoorSettings_BeforeWriteConfig_PasswordMinUncorrected,
                    invkContainer, teNavWifiPassword, true, GetModuleConfig(), agDevice);
                return false;
            }

            if (password.Length > 64)
            {
                ControlMessageExtention.ShowErrorMsgAndSetFocus(ResourceTextUI.AgstIndoorSettings_BeforeWriteConfig_PasswordMaxUncorrected,
                    invkContainer, teNavWifiPassword, true, GetModuleConfig(), agDevice);
                return false;
            }
        }

        return r;
    }

    public void ConfigReaded(IEnumerable<CommandEntry>? commands)
    {
        // Same steps as StatusConfigReaded: parse the replies, raise the change notice, then
        // rebind so the editors show the parsed values.
        _config.ParseCommandReplies(commands, false);
        _config.NotifyConfigChanged();
        UpdateDataSource();
    }

    public override void StatusConfigReaded(IEnumerable<CommandEntry>? commands)
    {
        _config.ParseCommandReplies(commands, false);
        _config.NotifyConfigChanged();
        UpdateDataSource();
    }

    public static void RegisterInterfaces(Container dc)
    {
        // Scoped reuse gives one AgstIndoorConfig per DryIoc scope, so every consumer resolved in
        // that scope shares this instance.
        dc.Register<AgstIndoorConfig>(Reuse.Scoped);
    }

    public override IEnumerable<CommandEntry> GetStatusCommands()
    {
        // Takes the read type from the device itself and passes true, while GetReadCommands takes
        // it from its argument and passes false.
        return _config.GetReadCommandList(GetModuleConfig(), isLoaded, agDevice,
            agDevice.DeviceReadType.Type == DeviceReadType.OnlyPags, true);
    }

    public IEnumerable<CommandEntry>? GetDifferentConfig()
    {
        throw new NotSupportedException();
    }

    public IEnumerable<CommandEntry>? GetFullConfig(bool isProfile)
    {
        return _config.GetFullCommandsToWrite(GetModuleConfig(), isProfile);
    }

    public IEnumerable<CommandEntry>? GetReadCommands(DeviceReadType readFromDevType)
    {
        return _config.GetReadCommandList(GetModuleConfig(), isLoaded, agDevice,
            readFromDevType == DeviceReadType.OnlyPags, false);
    }

    private void UpdateDataSource()
    {
        lueUwbChanelType.SetDataSource(_config, nameof(AgstIndoorConfig.UwbChannel));
        // Nested paths such as "IndoorAnchorCoordinate.LatitudeDecimal" bind to properties of
        // sub-objects of the config.
        secLatitudeDecimal.SetDataSource(_config, $"{nameof(AgstIndoorConfig.IndoorAnchorCoordinate)}.{nameof(AgstIndoorAnchorCoordinate.LatitudeDecimal)}");
        secLongitudeDecimal.SetDataSource(_config, $"{nameof(AgstIndoorConfig.IndoorAnchorCoordinate)}.{nameof(AgstIndoorAnchorCoordinate.LongitudeDecimal)}");
        secAltitude.SetDataSource(_config, $"{nameof(AgstIndoorConfig.IndoorAnchorCoordinate)}.{nameof(AgstIndoorAnchorCoordinate.Altitude)}");
        cheNavWifiEnable.SetDataSource(_config, $"{nameof(AgstIndoorConfig.IndoorWifiConfiguration)}.{nameof(AgstIndoorWifiConfiguration.IsEnable)}", false);
        teNavWifiSsid.SetDataSource(_config, $"{nameof(AgstIndoorConfig.IndoorWifiConfiguration)}.{nameof(AgstIndoorWifiConfiguration.Ssid)}");
        teNavWifiPassword.SetDataSource(_config, $"{nameof(AgstIndoorConfig.IndoorWifiConfiguration)}.{nameof(AgstIndoorWifiConfiguration.Password)}");
        // Runs after the check box is rebound, so the enabled state follows the value just loaded.
        UpdateEnabledNavWifi();
}

    public void CloseControl() { }

    private void sbPasteCoordinate_Click(object sender, EventArgs e)
    {
        var text = ClipboardExtension.GetClipboardText();
        // Text that does not parse as a coordinate pair leaves the config untouched.
        if (!CoordinateConverter.TryParseDecimalCoordinate(text, out var latitude, out var longitude))
            return;

        _config.IndoorAnchorCoordinate.LatitudeDecimal = latitude;
        _config.IndoorAnchorCoordinate.LongitudeDecimal = longitude;
        _config.NotifyConfigChanged();
        // The coordinates were written to the config, not to the editors, so a rebind is needed
        // for the spin editors to show them.
        UpdateDataSource();
    }

    private void UpdateEnabledNavWifi()
    {
        var enLabel = lcSsid;
        var enLabel2 = lcPassword;
        // The chained assignment gives the check box state to both text editors and to en, and the
        // two labels then follow en.
        var en = teNavWifiSsid.Enabled = teNavWifiPassword.Enabled = cheNavWifiEnable.Checked;
        enLabel2.Enabled = en;
        enLabel.Enabled = en;
    }

    private void cheNavWifiEnable_CheckedChanged(object sender, EventArgs e) 
    { 
        _config.NotifyConfigChanged(); 
        UpdateEnabledNavWifi();
    }

    private void sbCopy_Click(object sender, EventArgs e)
    {
        // Copies the values held in the config, not the text shown in the spin editors.
        ClipboardExtension.Clipboard(CoordinateConverter.FormatDecimalCoordinate(
            _config.IndoorAnchorCoordinate.LatitudeDecimal,
            _config.IndoorAnchorCoordinate.LongitudeDecimal));
    }
}
