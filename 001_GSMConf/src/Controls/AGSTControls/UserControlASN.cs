/*
 * Shows the status of the second GSM modem. After each status read, StatusConfigReaded parses the
 * replies into the shared config and refreshes the IMEI, RSSI, BER, signal icon and stage
 * progress, and it adds unique stage errors to a list box. The reload button sends a restart
 * command through the device chat, and the callback re-enables the button 10 seconds after the
 * reply. The toggle passes USB power changes to the parent settings control, and the parent's
 * ChangeUsbPowerMode event locks the power panel until the next status read unlocks it.
 */
#region

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils.Layout;
using DevExpress.XtraEditors;
using GSMConf.BaseControls;
using GSMConf.Configs;
using GSMConf.Configs.AGST;
using GSMConf.CustomControl;
using GSMConf.Devices;
using GSMConf.Domain;
using GSMConf.Domain.Configs;
using GSMConf.Domain.Device;
using Microsoft.Extensions.Logging;

#endregion

namespace GSMConf.Controls.AGSTControls
{
public partial class UserControlASN : BaseControl, IModuleControl
{
    #region Fields

    private readonly InvokeContainer invoker;

    public const string              NAME_CONTROL = "ASN";
    private readonly BaseControl     parentControl;
    /// <summary>
    /// Set to 10 when the server reports Connected and to 0 after a restart reply.
    /// </summary>
    public           int             maxStage;
    /// <summary>
    /// Set to true around code that writes toggleSwitch1.IsOn, so toggleSwitch1_Toggled returns
    /// early instead of asking the parent to change USB power.
    /// </summary>
    private          bool            _isNotChange;

    #endregion

    #region Constructors and Destructors

    public UserControlASN(IAGDevice agDevice, ILogger baseLogger,
                          AgstGsmConfig config, InvokeContainer invoker, AppConfig appConfig,
                          int version, BaseControl parentControl) : base(agDevice, baseLogger, appConfig)

    {
        InitializeComponent();

        this.parentControl = parentControl;
        this.version       = version;
        this.config        = config;
        this.invoker       = invoker;
        
        
        Load += UserControl_Load;

        Tag = NAME_CONTROL;
        
        teIMEI.Enter += TeIMEI_Enter;
        // The parent must be an AgstGsmSettings, because the next line subscribes to its event
        // through the result of this cast.
        gsmControl = parentControl as AgstGsmSettings;
        gsmControl.ChangeUsbPowerMode += ChangeUsbPowerMode;
    }
    private async void TeIMEI_Enter(object sender, EventArgs e)
    {
        // The short delay makes SelectAll run after the Enter event has returned.
        await Task.Delay(100);
        teIMEI.SelectAll();
    }

    #endregion

    #region Public Properties

    public BaseConfig MainConfig
    {
        get { return config; }
    }

    public ModuleTreeItem  treeNode { get; }
    public int             version  { get; } = 1;
    private AgstGsmConfig  config   { get; set; }
    
    public AgstGsmSettings gsmControl { get; set; } 

    #endregion

    // ReSharper disable InconsistentNaming

    #region Methods
    private void UserControl_Load(object? sender, EventArgs e)
    {
        // The designer's Dispose removes this subscription. The direct call below applies the skin
        // colors and signal icon at load, not only on the next skin change.
        UserLookAndFeel.Default.StyleChanged += Default_StyleChanged;
        Default_StyleChanged(null, null);
        lblRssi.ToolTip = ResourceTextUI.UserControlASN_UserControl_Load_RSSIToolTip;
        lblBer.ToolTip  = ResourceTextUI.UserControlASN_UserControl_Load_BERToolTip;

        errListBoxContextMenuSet();
        // The bar holds the first 11 stage entries at 34 px per item, so 11 items give a height of
        // 374 px.
        customStepProgress.Items = EnumHelper.GetLueDataList<GsmStages, int>().Take(11).ToList();
        customStepProgress.Height = 34 * customStepProgress.Items.Count;
        
        SetVisibleLoad(false);
        
        _isNotChange = true;
        // Shows the saved auto USB power setting without triggering a power change, and unlocks
        // the power panel.
        toggleSwitch1.IsOn = appConfig.autoUsbPower; 
        tpPower.Enabled = true;
        _isNotChange = false;
    }

    private void Default_StyleChanged(object? sender, EventArgs e)
    {
        // Takes the skin colors from the main form's look and feel rather than from this control's
        // own.
        BackColor              = CommonSkins.GetSkin(invoker.mainForm.LookAndFeel).Colors["Window"];
        errorListBox.BackColor = BackColor;
        FillSignalLevelChart();
    }

    private void errorListBox_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Delete) ClearErrorItems();
    }

    private void errorListBox_DrawItem(object sender, ListBoxDrawItemEventArgs e)
    {
        // Every item in the error list is drawn in the skin's Danger color.
        e.Appearance.ForeColor = CommonSkins.GetSkin(LookAndFeel).Colors["Danger"];
    }

    #endregion

    public IEnumerable<CommandEntry> GetReadCommands(DeviceReadType readFromDevType)
    {
        return null;
    }

    public void ConfigReaded(IEnumerable<CommandEntry> commands)
    {
    }

    public bool BeforeWriteConfig()
    {
        return true;
    }

    public void BeforeControlShow()
    {
        var _item = invoker.mainForm.cbDevices.EditValue as ConnectedDeviceItem;
        if (_item != null) _item.devStatus.OnUpdateServerState += DevStatus_OnUpdateServerState;
    }

    private void DevStatus_OnUpdateServerState(SrvStatus status)
    {
        if (status.CurrentState == ServerConnectionState.Connected)
        {
            maxStage = 10;
        }
    }

    public IEnumerable<CommandEntry> GetFullConfig(bool isProfile)
    {
        return null;
    }


    public static void RegisterInterfaces(DryIoc.Container dc)
    {
    }


    public override void StatusConfigReaded(IEnumerable<CommandEntry> commands)
    {
        config.ParseCommandReplies(commands);

        // Below stage 4, the maximum stage is reset to 0, so UpdateProgress moves the bar back to
        // the start.
        if (config.currStage2 < 4) config.maxStage2 = 0;
        GsmStages currGsmStage = GsmStages.UNKNOWN;

        // A raw value that is not a GsmStages member stays UNKNOWN.
        if (Enum.IsDefined(typeof(GsmStages), config.currStage2))
            currGsmStage = (GsmStages)config.currStage2;

        // && binds tighter than ||, so the test means "negative, or from 65536 to 65553". For
        // example, 65540 with currSim2 = 0 produces a line that starts with "SIM 1:".
        if ((int)currGsmStage < 0 || (int)currGsmStage >= 65536 &&
            (int)currGsmStage <= 65553)
        {
            var notCharacteristic = $"SIM {config.currSim2 + 1}: {currGsmStage.GetDescription()}";

            // Items are compared by their text, so the same error is listed only once across
            // repeated reads.
            foreach (var errItem in errorListBox.Items)
            {
                if (errItem.ToString() == notCharacteristic)
                {
                    notCharacteristic = null;
                    break;
                }
            }

            if (notCharacteristic != null)
                errorListBox.Items.Add(notCharacteristic);
        }

        FillSignalLevelChart();

        teIMEI.Text = config.IMEI2;
        UpdateProgress();
        lblRssi.Description = $"{config.rssi2}";
        lblBer.Description  = $"{config.ber2}";
        labelRoundIndicator1.Description  = config.IMEI2;
        // Same guarded refresh of the toggle as in UserControl_Load. This also unlocks the panel
        // that ChangeUsbPowerMode disabled.
        _isNotChange = true;
        toggleSwitch1.IsOn = appConfig.autoUsbPower; 
        tpPower.Enabled = true;
        _isNotChange = false;
    }

    public void CloseControl()
    {
    }

    private void UpdateProgress()
    {
        var     step = config.maxStage2;
        // Values above 10 leave the bar where it is; for example, 12 is ignored.
        if (step > 10) return;
        customStepProgress.SetProgress(step);
    }

    public override IEnumerable<CommandEntry> GetStatusCommands()
    {
        // The final argument is true only when the device read type is StartConfig.
        return config.GetReadCommandList(parentControl.GetModuleConfig(), isLoaded, agDevice,
                                         agDevice.DeviceReadType.Type == DeviceReadType.StartConfig);
    }
    
    private void errListBoxContextMenuSet()
    {
        errorListBox.ContextMenu = new ContextMenu();
        
        // Both menu actions work on the same list that the Delete key clears.
        var item1 = new MenuItem(ResourceTextUI.ContextMenu_Copy, (s, arg) => { CopyError(); });
        var item2 = new MenuItem(ResourceTextUI.UserControlASN_errListBoxContextMenuSet_ContextMenu_Deleted, (s, arg) => { ClearErrorItems(); });
        errorListBox.ContextMenu.MenuItems.Clear();

        errorListBox.ContextMenu.MenuItems.Add(item1);
        errorListBox.ContextMenu.MenuItems.Add(item2);
    }
    
    private void CopyError()
    {
        if (errorListBox?.Items?.Count > 0)
            ClipboardExtension.Clipboard(string.Join("\r\n", errorListBox.SelectedItems));
    }
    
    private void ClearErrorItems()
    {
        if (errorListBox?.Items?.Count > 0) errorListBox.Items.Clear();
    }
    
    private void FillSignalLevelChart()
    {
        var indent = 2;
        // Subtracts 2 from the level and clamps the result to the image indexes. With six images,
        // level 4 gives index 2, level 1 gives 0 and level 9 gives 5.
        sibSignal.SvgImage = sicSignal[Domain.Utility.MathC.Clamp(config.signalLevel2 - indent, 0, sicSignal.Count-1)];
    }
    
    private async void cmdRestartFinished(CommandEntry command)
    {
        // The message is built before branching. A NotSupported reply is logged at debug level
        // instead and leaves the message empty.
        var message = string.Format(ResourceEnum.UserControlASN_cmdRestartFinished_ErrorMessage, command.command, command.reply.reply,
                                    command.reply.status);
        if (command.reply.status == CommandResult.NotSupported)
        {
            baseLogger.LogDebug(
                                "{baseCommand} - статус ответа {status}", command.baseCommand,
                                command.reply.status);
            message = "";
        }
        else if (command.reply.status == CommandResult.Ok)
        {
            baseLogger.LogInformation(message);
        }
        else
        {
            baseLogger.LogError(message);
        }
        
        maxStage = 0;
        UpdateProgress();
        // The button stays in its loading state for 10 seconds after the reply arrives.
        await Task.Delay(10 * 1000);
        SetVisibleLoad(false);
    }

    private void toggleSwitch1_Toggled(object sender, EventArgs e)
    {
        if (_isNotChange)
        {
            return;
        }
        // The parent's ChangeUsbPowerMode event then disables tpPower through ChangeUsbPowerMode
        // below.
        gsmControl.ChangeUsbPower();
    }
    
    private void ChangeUsbPowerMode()
    {
        tpPower.Enabled = false;
    }
    
    private void SetVisibleLoad(bool isVisible)
    {
        // True means a restart is in progress: the button shows the loading text and is disabled.
        sbReload.Text = isVisible ? ResourceTextUI.UserControlASN_SetVisibleLoad_ButtonReload_Loading : ResourceTextUI.UserControlASN_SetVisibleLoad_ButtonReload_Reload;
        sbReload.Enabled = !isVisible;
    }

    private void sbReload_Click(object sender, EventArgs e)
    {
        RestartGsm();
    }

    private void RestartGsm()
    {
        SetVisibleLoad(true);
        // Errors from before the restart are cleared, so the list shows only new ones.
        errorListBox.Items.Clear();
        agDevice.chat.ProcessCommand("GSM2RESTART;", cmdRestartFinished);
        baseLogger.LogInformation("GSM2RESTART;");
    }
    
    public override void LargeFontChanged(bool isLarge)
    {
        AdaptFont(isLarge);
    }
    
    private void AdaptFont(bool isLarge)
    {
        labelRoundIndicator1.LargeFontChanged(isLarge);
        lblBer.LargeFontChanged(isLarge);
        lblRssi.LargeFontChanged(isLarge);
        // Switching Dock to None and back to Fill makes the indicators lay out again at the new
        // font size.
        labelRoundIndicator1.Dock = lblBer.Dock = lblRssi.Dock = DockStyle.None;
        labelRoundIndicator1.Dock = lblBer.Dock = lblRssi.Dock = DockStyle.Fill;
        
        var width = isLarge ? 420 : 376;
        var height = isLarge ? 394 : 368;
        var mainSize = new Size(width, height);
        // Fixes the control size at 420×394 for large fonts and 376×368 otherwise.
        MaximumSize = MinimumSize = mainSize;
        var widgetSize = isLarge ? new Size(193, 294) : new Size(180, 268);
        customStepProgress.MaximumSize = customStepProgress.MinimumSize = widgetSize;
        tpStatus.MaximumSize = tpStatus.MinimumSize = widgetSize;
        
        // The button is 6 px narrower than the widget, which gives 187 px for large fonts and 174
        // px otherwise.
        sbReload.MaximumSize = sbReload.MinimumSize = new Size(widgetSize.Width-6, isLarge ? 26 : 21);
    }
    // ReSharper restore InconsistentNaming
}
}
