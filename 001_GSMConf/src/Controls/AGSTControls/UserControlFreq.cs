/*
 * A WinForms panel that shows a frequency reading and lets the user edit its period and
 * coefficient, with three text editors bound to a shared AgstFreqConfig when the control loads.
 * During status polling, GetStatusCommands asks that config for read commands, using the parent
 * control's module config. StatusConfigReaded then parses the replies into the config, raises its
 * change notification and colors the reading. BeforeWriteConfig passes the two editable values
 * through validation before a write.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DryIoc;
using GSMConf.BaseControls;
using GSMConf.Configs.AGST;
using GSMConf.Controls.Utility;
using GSMConf.Devices;
using GSMConf.Domain;
using GSMConf.Domain.Device;
using Microsoft.Extensions.Logging;
using GSMConf.Configs;

namespace GSMConf.Controls.AGSTControls;

public partial class UserControlFreq : BaseControl, IModuleControl
{
    private readonly InvokeContainer invoker;
    private const double maxporog = 30;
    private readonly BaseControl parentControl;
    public BaseConfig MainConfig => null;

    public ModuleTreeItem treeNode { get; }

    private AgstFreqConfig freqConf { get; set; }
    public int version { get; } = 1;

    /// <summary>
    /// parentControl is kept for GetStatusCommands, which calls its GetModuleConfig, and the
    /// version argument replaces the property's default of 1.
    /// </summary>
    public UserControlFreq(IAGDevice agDevice, ILogger baseLogger, AgstFreqConfig config, InvokeContainer invoker,
        AppConfig appConfig, int version, BaseControl parentControl) 
        : base(agDevice, baseLogger, appConfig)
    {
        InitializeComponent();
        this.parentControl = parentControl;
        this.version = version;
        freqConf = config;
        this.invoker = invoker;

        // Bindings are made in the Load handler, so the editors reflect freqConf only once the
        // control has loaded.
        Load += UserControlFreq_Load;

        Tag = ResourceTextUI.UserControlFreq_Tab;
    }

    public IEnumerable<CommandEntry> GetReadCommands(DeviceReadType readFromDevType)
    {
        return null;
    }

    public void ConfigReaded(IEnumerable<CommandEntry> commands)
    {
    }


    /// <summary>
    /// Each value is replaced by what the helper returns for its range, 0 to 3600 for the period
    /// and 0 to 10000 for the coefficient, together with its error-message resource. The method
    /// returns true whatever those values are.
    /// </summary>
    public bool BeforeWriteConfig()
    {
            freqConf.freqperiod = PeriodValidationHelper.GetVerifiedPeriodValueInt(freqConf.freqperiod, 0,
                ResourceTextUI.UserControlFreq_BeforeWriteConfig_freqUncorrectPeriod, 3600, true);
            freqConf.freqc = PeriodValidationHelper.GetVerifiedPeriodValueInt(freqConf.freqc, 0,
                ResourceTextUI.UserControlFreq_BeforeWriteConfig_freqCUncorrectPeriod, 10000, true);
        return true;
    }

    public void BeforeControlShow()
    {
    }

    public IEnumerable<CommandEntry> GetFullConfig(bool isProfile)
    {
        return null;
    }

    public IEnumerable<CommandEntry> GetDifferentConfig()
    {
        throw new NotImplementedException();
    }

    public static void RegisterInterfaces(Container dc)
    {
        // Scoped reuse gives one AgstFreqConfig per DryIoc scope, shared by everything resolved in
        // that scope.
        dc.Register<AgstFreqConfig>(Reuse.Scoped);
    }

    public override void StatusConfigReaded(IEnumerable<CommandEntry> commands)
    {
        freqConf.ParseCommandReplies(commands, true);
        freqConf.NotifyConfigChanged();
        // A zero reading gets the warning color. Any other value resets to the skin's window text
        // color, so the color recovers once a nonzero reading arrives after a zero.
        if (freqConf.freqdata == 0)
        {
            Freq.ForeColor = AppColors.Instance.Warning;
        }
        else
        {
            Freq.ForeColor = DevExpress.Skins.CommonSkins.GetSkin(LookAndFeel).Colors["Windowtext"];
        }

    }

    public void CloseControl()
    {
    }

    public override IEnumerable<CommandEntry> GetStatusCommands()
    {
        // The fourth argument is true only when the device is read through the server.
        return freqConf.GetReadCommandList(parentControl.GetModuleConfig(), isLoaded, agDevice,
            agDevice.DeviceReadType.Type == DeviceReadType.Server, true);
    }

    private void UserControlFreq_Load(object sender, EventArgs e)
    {
        //численные настройки
        Freq.DataBindings.Clear();
        // Freq keeps the default update mode, while the two editors below write back to freqConf
        // on every property change.
        Freq.DataBindings.Add("EditValue", freqConf, nameof(freqConf.freq));

        FQperiod.DataBindings.Clear();
        FQperiod.DataBindings.DefaultDataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
        FQperiod.DataBindings.Add("EditValue", freqConf, nameof(freqConf.freqperiod));

        FQcoeff.DataBindings.Clear();
        FQcoeff.DataBindings.DefaultDataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
        FQcoeff.DataBindings.Add("EditValue", freqConf, nameof(freqConf.freqc));
    }

    private void freqImageBox1_Click(object sender, EventArgs e)
    {
        // Selects the module tree node whose devModuleId field equals "35".
        invoker.mainForm.tvModules.SetFocusedNode(invoker.mainForm.tvModules.FindNodeByFieldValue("devModuleId", "35"));
    }
}
