/*
 * Shows the live state of an AGST device's inputs, outputs, buttons and voltage, and on AG_MOBILE
 * devices lets the user switch indicator outputs and send timed impulses. The constructor chooses
 * the mobile or non-mobile layout and timer interval, registers timer1 with the device, and waits
 * for the main form's EndCreateModule event before restarting status updates of every input
 * control. On Load the control picks its sibling settings controls out of the device's
 * InputControlsList and then fills the form from the configs passed to the constructor. All device
 * traffic goes through agDevice.chat.ProcessCommandBlocked with text commands such as
 * "INDICATOR1;", and a reply counts as successful only when its status is 0. Indicator states and
 * impulse durations are held in the indicators list, where indicator number n is at index n - 1.
 */
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using GSMConf.BaseControls;
using GSMConf.Configs.AGST;
using GSMConf.Controls.AGSTControls;
using GSMConf.CustomControl;
using GSMConf.Devices;
using GSMConf.Domain;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Windows.Forms;
using UserControlVolt = GSMConf.Controls.AGSTControls.UserControlVolt;
using GSMConf.Configs;
using GSMConf.Domain.Device;

namespace GSMConf.Controls.AGSTControls;

[ControlId("agst-control_inputs")]
public partial class AgstControlInputs : BaseControl, IModuleControl
{
    private readonly InvokeContainer invoker;
    /// <summary>
    /// Assigned on Load to the device's InputControlsList, the same list object, and scanned there
    /// to fill the typed settings-control fields below.
    /// </summary>
    internal List<IModuleControl> controls { get; set; }
    public ModuleTreeItem treeNode { get; }
    /// <summary>
    /// Always null for this control; it has no configuration of its own.
    /// </summary>
    public BaseConfig MainConfig
    {
        get
        {
            return null;
        }
    }

    protected ILogger<UserControlUniversalInputs> logger { get; set; }


    /// <summary>
    /// Config objects handed in by the constructor, where every one defaults to null, so each may
    /// be absent.
    /// </summary>
    private AgstAnalogInputsConfig analogConf { get; set; }
    private AgstUniversalInputConfig universalConf { get; set; }
    private AgstDiscreteInputsConfig discreteConf { get; set; }
    private AgstDiscreteOutputsConfig outputConf { get; set; }
    private AgstEconomyConfig economyConf { get; set; }
    private AgstFreqConfig freqConf { get; set; }
    private readonly AgstGsmConfig _configGsm;
    private readonly AgstRecordsConfig _configRecord;
    /// <summary>
    /// Sibling settings controls found on Load; each stays null when InputControlsList holds no
    /// control of that type.
    /// </summary>
    private AgstUniversalInputs universalcontrol;
	private AgstDiscretOutputSettings outputControl;
	private AgstDiscreteInputsSettings discreteControl;
	private AgstAnalogInputsSettings analogControl;
	private AgstFreqSettings freqControl;
	private AgstEconomySettings economyControl;


    private const double maxporog = 30;
    /// <summary>
    /// Upper limit for impulse durations typed into the indicator boxes: entering 12 is replaced by
    /// 10.
    /// </summary>
    private const double maxanalogporog = 10;
    /// <summary>
    /// Gap in pixels between the groups of the mobile layout and between the first group and the
    /// control's edge.
    /// </summary>
    private const int PADDING_ELEMENT = 6;

    /// <summary>
    /// Designer-created controls; several are found at run time by name strings such as
    /// "btnIndicators" + i, "OutputImageBox" + i and "indicatorsTextEdit" + i, so renaming one
    /// breaks those lookups.
    /// </summary>
    private IContainer components;
    private GroupControl groupUniversal;
    private LookUpEdit rieMode1;
    private LookUpEdit rieMode2;
    private LookUpEdit rieMode3;
    private LookUpEdit rieMode4;
    private LookUpEdit rieMode5;
    private LookUpEdit rieMode6;
    private LookUpEdit rieStep6;
    private LookUpEdit rieStep3;
    private LookUpEdit rieStep1;
    private LookUpEdit rieStep5;
    private LookUpEdit rieStep4;
    private LookUpEdit rieStep2;
    private LabelControl lblResult6;
    private SeparatorControl separator6;
    private SvgImageBoxCustom svgImageBox6;
    private SimpleButton btnInput6;
    private ProgressBarControl trackbar6;
    private LabelControl lblResult5;
    private SeparatorControl separator5;
    private SvgImageBoxCustom svgImageBox5;
    private SimpleButton btnInput5;
    private ProgressBarControl trackbar5;
    private LabelControl lblResult4;
    private SeparatorControl separator4;
    private SvgImageBoxCustom svgImageBox4;
    private SimpleButton btnInput4;
    private ProgressBarControl trackbar4;
    private LabelControl lblResult3;
    private SeparatorControl separator3;
    private SvgImageBoxCustom svgImageBox3;
    private SimpleButton btnInput3;
    private ProgressBarControl trackbar3;
    private LabelControl lblResult2;
    private SeparatorControl separator2;
    private SvgImageBoxCustom svgImageBox2;
    private SimpleButton btnInput2;
    private ProgressBarControl trackbar2;
    private LabelControl lblResult1;
    private SeparatorControl separator1;
    private SvgImageBoxCustom svgImageBox1;
    private SimpleButton btnInput1;
    private ProgressBarControl trackbar1;
    private System.Windows.Forms.Timer timer1;
    private DevExpress.Utils.SvgImageCollection chkImageCollection;
    private GroupControl groupOutput;
    private SvgImageBoxCustom OutputImageBox3;
    private CheckButton btn2;
    private CheckButton btn3;
    private CheckButton btn1;
    private GroupControl groupAnalog;
    private CheckEdit chkIsDiscr1;
    private SvgImageBoxCustom analogImageBox1;
    private LabelControl lblAnalog1;
    private SeparatorControl separatorAnalog1;
    private SimpleButton btnAnalog1;
    private ProgressBarControl analogTrack1;
    private GroupControl groupDiscrete;
    private LookUpEdit rieDiscrMode1;
    private LookUpEdit rieDiscrMode2;
    private LookUpEdit rieDiscrMode3;
    private LabelControl lblDiscrResult3;
    private SvgImageBoxCustom discrImageBox3;
    private SimpleButton btnDisrete3;
    private LabelControl lblDiscrResult2;
    private SvgImageBoxCustom discrImageBox2;
    private SimpleButton btnDisrete2;
    private LabelControl lblDiscrResult1;
    private SvgImageBoxCustom discrImageBox1;
    private SimpleButton btnDisrete1;
    private DevExpress.Utils.SvgImageCollection bigWireImageCollection;
    private SvgImageBoxCustom OutputImageBox1;
    private SvgImageBoxCustom OutputImageBox2;
    private GroupControl groupFreq;
    private LabelControl labelControl3;
    private LabelControl labelControl2;
    private LabelControl labelControl1;
    private SvgImageBoxCustom freqImageBox1;
    private TextEdit Freq;
    private TextEdit FQcoeff;
    private TextEdit FQperiod;
    private TextEdit txtAnalogPorog1;
    private TextEdit txtPorog6;
    private TextEdit txtPorog5;
    private TextEdit txtPorog4;
    private TextEdit txtPorog3;
    private TextEdit txtPorog2;
    private TextEdit txtPorog1;
    private TextEdit txtPorog8;
    private LabelControl lblResult8;
    private LookUpEdit rieMode8;
    private LookUpEdit rieStep8;
    private SeparatorControl separator8;
    private SimpleButton btnInput8;
    private ProgressBarControl trackbar8;
    private TextEdit txtPorog7;
    private LabelControl lblResult7;
    private LookUpEdit rieMode7;
    private LookUpEdit rieStep7;
    private SeparatorControl separator7;
    private SvgImageBoxCustom svgImageBox7;
    private SimpleButton btnInput7;
    private ProgressBarControl trackbar7;
    private SvgImageBoxCustom svgImageBox8;
    private LabelControl labelControl5;
    private LabelControl labelControl4;
    private TextEdit txtRotatePerMIn;
    private GroupControl groupACP;
    private LabelControl lblInp2;
    private LabelControl lblInp1;
    private LabelControl acpINput1;
    private LabelControl acpInput2;
    private GroupControl groupButtons;
    private LabelControl lcButtonInside;
    private LabelControl lcButtonSos;
    private GroupControl groupIndicators;
    private TextEdit indicatorsTextEdit3;
    private TextEdit indicatorsTextEdit2;
    private TextEdit indicatorsTextEdit1;
    private CheckButton btnIndicators2;
    private CheckButton btnIndicators3;
    private CheckButton btnIndicators1;
    private LabelControl labelButton1;
    private LabelControl labelButton2;
    private LabelControl labelControl6;
    private LabelControl labelControl9;
    private LabelControl labelControl7;
    private SimpleButton btnImpulse1;
    private SimpleButton btnImpulse3;
    private SimpleButton btnImpulse2;
    private UserControlVolt uVolt;
    private XtraScrollableControlCustom xtraScrollableControl1;
    private ToolTipControllerCustom toolTipControllerCustom1;
    private GroupControl gcButtons;
    private LabelControl lcTangenta;
    private LabelControl lcTangentaTitle;
    private LabelControl lcAlarmButton;
    private LabelControl labelControl10;

    /// <summary>
    /// Non-mobile setup: hides every mobile-only widget, and when the device lacks backup power
    /// support also hides the supercapacitor and internal battery panels of the voltage control.
    /// </summary>
    private void MobileControlDeinit()
    {
        VisibleInit(false);

        if (!SupportAvPower())
        {
            uVolt.panelSuperCap.Visible = false;
            uVolt.panelInBat.Visible = false;
        }
    }
    /// <summary>
    /// Worked example: with groupIndicators 200 px wide, uVolt goes to X = 6 + 200 + 6 = 212, and
    /// groupButtons goes to 212 + uVolt.Width + 6 on the same row.
    /// </summary>
    private void MobileControlInit()//каждый высчитвается относительно следующего и предыдущего
    {
        groupOutput.Visible = false;

        groupIndicators.Location = new Point(PADDING_ELEMENT, PADDING_ELEMENT);
        uVolt.Location = new Point(
            groupIndicators.Location.X + groupIndicators.Width + PADDING_ELEMENT, 
            groupIndicators.Location.Y
        );
        // Zero padding and a matched height keep uVolt level with the indicators group beside it.
        uVolt.Padding = new Padding(0);
        uVolt.Height = groupIndicators.Height;
        groupButtons.Location = new Point(
            uVolt.Location.X + uVolt.Width + PADDING_ELEMENT, 
            uVolt.Location.Y
        );

        gcButtons.Visible = false;

        // Without backup power support the reserve-voltage panel is hidden and the main voltage
        // icon becomes a battery with its own tooltip.
        if (!SupportAvPower())
        {
            uVolt.panelResVolt.Visible = false;
            uVolt.svgMainVolt.SvgImage = ResourcesFiles.Battery_on;
            uVolt.svgMainVolt.ToolTip = ResourceTextUI.AgstControlInputs_MobileControlInit_VoltToolTip;
        }


        // Widgets are made visible before MobileControlInidcatorsInit, which then asks the device
        // for each indicator's current state.
        VisibleInit(true);
        MobileControlInidcatorsInit();
    }
    /// <summary>
    /// Switches every mobile-only widget together: true from MobileControlInit, false from
    /// MobileControlDeinit.
    /// </summary>
    private void VisibleInit(bool value)
    {
        groupIndicators.Visible = value;
        btnIndicators1.Visible = value;
        btnIndicators2.Visible = value;
        btnIndicators3.Visible = value;
        btnImpulse1.Visible = value;
        btnImpulse2.Visible = value;
        btnImpulse3.Visible = value;
        groupButtons.Visible = value;
        labelButton1.Visible = value;
        labelButton2.Visible = value;
        lcButtonSos.Visible = value;
        lcButtonInside.Visible = value;
    }

    /// <summary>
    /// Asks the device for BUTTON1 and then BUTTON2, awaiting each reply in turn, and shows each
    /// result in its label. A reply is a comma-separated list; the button reads as pressed only
    /// when the list has at least three fields and the first parses to 1. A failed command is
    /// logged only while the device is connected.
    /// </summary>
    private async void ButtonsControl()
    {
        for (int i = 1; i <= 2; i++)
        {
            // Defaults are reset on every pass, so a failed or short reply shows "not pressed" on
            // the skin's Control color: "1,0,0" shows pressed, while "1,0" shows not pressed
            // because it has fewer than three fields.
            string colorCmd = ResourceTextUI.AgstControlInputs_ButtonNotPress;
            Color colorBackground = DevExpress.Skins.CommonSkins.GetSkin(LookAndFeel).Colors["Control"];
            CommandEntry cmd = await agDevice.chat.ProcessCommandBlocked($"BUTTON{i};");
            if (cmd.reply?.status == 0)
            {
                string[] cmdArr = cmd.reply.reply.Split(',');

                if (cmdArr.Length >= 3 && int.TryParse(cmdArr[0], out int val))
                {
                    if (val == 1)
                    {
                        colorCmd = ResourceTextUI.AgstControlInputs_ButtonPress;
                        colorBackground = dd.Instance.Success;
                    }
                }
            }
            else
            {
                if (agDevice.isConnected)
                {
                    baseLogger.LogWarning(ResourceTextUI.AgstControlInputs_ButtonsControl_CommandNotOk, i);
                }
            }

            // Button 1 is reported in the SOS label and button 2 in the inside-button label.
            switch (i)
            {
                case 1:
                    lcButtonSos.Text = colorCmd;
                    lcButtonSos.BackColor = colorBackground;
                    break;
                case 2:
                    lcButtonInside.Text = colorCmd;
                    lcButtonInside.BackColor = colorBackground;
                    break;
            }
        }
    }

    /// <summary>
    /// One entry per indicator, with number n at index n - 1; MobileControlInidcatorsInit adds the
    /// entries, and the impulse and checkbox handlers index into it.
    /// </summary>
    private BindingList<MobileIndicators> indicators { get; set; } = new BindingList<MobileIndicators>();
    /// <summary>
    /// For indicators 1 to 3, in order: adds a list entry, shows and wires the indicator button and
    /// its output image box, reads INDICATOR{i}; from the device to set the button's initial state,
    /// then shows the duration box starting at "0".
    /// </summary>
    private async void MobileControlInidcatorsInit()
    {
        for (int i = 1; i <= 3; i++)
        {
            // AddNew appends a default entry so that index i - 1 lines up with the controls
            // numbered i.
            indicators.AddNew();

            CheckButton btn = groupIndicators.Controls["btnIndicators" + i.ToString()] as CheckButton;
            btn.Visible = true;
            btn.Cursor = Cursors.Hand;

            // The output image boxes become clickable and go to svgImage_Click.
            Control svgImageBox = groupOutput.Controls["OutputImageBox" + i.ToString()] as SvgImageBox;
            svgImageBox.Visible = true;
            svgImageBox.Cursor = Cursors.Hand;
            svgImageBox.Click += svgImage_Click;

            btn.Appearance.BackColor = DevExpress.Skins.CommonSkins.GetSkin(LookAndFeel).Colors["Window"];
            btn.Appearance.Options.UseBackColor = true;

            CommandEntry cmd = await agDevice.chat.ProcessCommandBlocked($"INDICATOR{i};");
            // The button starts unchecked with image 1 (off); only a status-0 reply that parses to
            // exactly 1 switches it on with image 0, so a reply of "0" or non-numeric text leaves
            // it off.
            btn.Checked = false;
            btn.ImageOptions.SvgImage = chkImageCollection?[1];
            if (cmd.reply?.status == 0)
            {
                if (int.TryParse(cmd.reply?.reply, out int val))
                {
                    if (val == 1)
                    {
                        btn.Checked = true;
                        btn.ImageOptions.SvgImage = chkImageCollection?[0];
                    }
                }
            }
            else
            {
                baseLogger.LogWarning(ResourceTextUI.AgstControlInputs_MobileControlInidcatorsInit_CommandNotOk, i);
            }
            // Subscribed once Checked shows the device's state, so a reported 1 is not sent back.
            btn.CheckedChanged += BtnIndicators_CheckedChanged;

            TextEdit txt = groupIndicators.Controls["indicatorsTextEdit" + i.ToString()] as TextEdit;
            // The duration is not read from the device; every indicator starts at "0" until the
            // user edits its box.
            indicators[i - 1].duration = "0";
            txt.EditValue = indicators[i - 1].duration;
            txt.Visible = true;
            txt.EditValueChanging += TxtDuration_EditValueChanging;
        }
    }
    /// <summary>
    /// Copies each stored duration back into the text boxes indicatorsTextEdit1 up to
    /// indicatorsTextEdit{Count}.
    /// </summary>
    private void UpdateDurationText()
    {
        for (int i = 1; i <= indicators?.Count; i++)
        {
            TextEdit txt = groupIndicators.Controls["indicatorsTextEdit" + i.ToString()] as TextEdit;
            txt.Text = indicators?[i - 1]?.duration;
        }
    }
    /// <summary>
    /// Sends INPULSE{number}={duration} using the text stored for that indicator. Numbers above the
    /// list's count are ignored, so before the mobile setup has filled the list, an impulse click
    /// does nothing.
    /// </summary>
    private async void SendImpulse(int number)
    {
        if (number > indicators.Count)
        {
            return;
        }
        CommandEntry cmd = await agDevice.chat.ProcessCommandBlocked($"INPULSE{number}={indicators[number - 1].duration};");

        // A missing reply also counts as an error, because a null status is not equal to 0.
        bool anyError = cmd.reply?.status != 0;

        if (anyError)
        {
            baseLogger.LogWarning(ResourceTextUI.AgstControlInputs_SendImpulse_CommandNotOk, number);

        }
    }
    /// <summary>
    /// Each impulse button sends the impulse for the indicator with the same number.
    /// </summary>
    private void btnImpulse1_Click(object sender, EventArgs e)
    {
        SendImpulse(1);
    }
    private void btnImpulse2_Click(object sender, EventArgs e)
    {
        SendImpulse(2);
    }
    private void btnImpulse3_Click(object sender, EventArgs e)
    {
        SendImpulse(3);
    }
    /// <summary>
    /// Cleans the duration as it is typed and stores it for the matching indicator, using the
    /// number from GetCounterFromControl minus one as the index. A comma becomes a dot, values that
    /// parse as numbers above 10 are capped at 10, and empty text becomes 0: "2,5" is stored as
    /// "2.5", "15" as "10".
    /// </summary>
    private void TxtDuration_EditValueChanging(object sender, ChangingEventArgs e)
    {
        int counter = (sender as TextEdit).GetCounterFromControl();
        if (e.NewValue.ToString().Contains(","))
        {
            e.NewValue = e.NewValue.ToString().Replace(",", ".");
        }
        // Parsing uses the invariant culture, which is why the comma was first turned into a dot.
        if (double.TryParse(e.NewValue.ToString(), NumberStyles.Any, CultureInfo.InvariantCulture, out double val))
        {
            if (val > maxanalogporog)
            {
                e.NewValue = maxanalogporog;
            }
        }

        // Empty input becomes 0 so that the later INPULSE command never carries an empty duration.
        if (String.IsNullOrEmpty(e.NewValue.ToString()))
        {
            e.NewValue = 0;
        }
        indicators[counter - 1].duration = e.NewValue.ToString();
    }
    /// <summary>
    /// Updates the image and the stored state string ("1" checked, "0" unchecked), then sends
    /// INDICATOR{n}={state} to the device; a failed reply is only logged.
    /// </summary>
    private async void BtnIndicators_CheckedChanged(object sender, EventArgs e)
    {
        CheckButton btn = sender as CheckButton;
        int counter = btn.GetCounterFromControl();

        if (btn.Checked)
        {
            btn.ImageOptions.SvgImage = chkImageCollection?[0];
            indicators[counter - 1].state = "1";
        }
        else
        {
            indicators[counter - 1].state = "0";
            btn.ImageOptions.SvgImage = chkImageCollection?[1];
        }

        CommandEntry cmd = await agDevice.chat.ProcessCommandBlocked($"INDICATOR{counter}={indicators[counter - 1].state};");
        bool anyError = cmd.reply?.status != 0;

        if (anyError)
        {
            baseLogger.LogWarning(ResourceTextUI.AgstControlInputs_BtnIndicators_CheckedChanged_CommandNotOk, counter);
        }
    }

    /// <summary>
    /// Fixed version number 1 for this control.
    /// </summary>
    public int version { get; } = 1;

    /// <summary>
    /// The configs are optional and default to null; they are stored before the layout is chosen,
    /// and their use waits for Load.
    /// </summary>
    public AgstControlInputs(
        IAGDevice agDevice,
        ILogger<UserControlUniversalInputs> logger,
        InvokeContainer invoker,
        AppConfig appConfig,
        AgstAnalogInputsConfig analogConf = null,
        AgstGsmConfig configGsm = null,
        AgstRecordsConfig configRecord = null,
        AgstUniversalInputConfig universalConf = null,
        AgstEconomyConfig economyConf = null,
        AgstDiscreteInputsConfig discreteConf = null,
        AgstDiscreteOutputsConfig outputConf = null,
        AgstFreqConfig freqConf = null
    ) : base(agDevice, logger, appConfig)
    {
        InitializeComponent();
        this.invoker = invoker;
        Load += UserControl_Load;

        this.outputConf = outputConf;
        this.discreteConf = discreteConf;
        this.analogConf = analogConf;
        _configGsm = configGsm;
        _configRecord = configRecord;
        this.universalConf = universalConf;
        this.freqConf = freqConf;
        this.economyConf = economyConf;
        // The tree id comes from the ControlId attribute, "agst-control_inputs", with the type
        // name as the fallback when the attribute is missing.
        var contrAttr = GetType().GetCustomAttribute<ControlIdAttribute>();
        string contrId = contrAttr != null ? contrAttr.id : GetType().Name;
        LookAndFeel.StyleChanged += Default_StyleChanged;

        treeNode = new ModuleTreeItem()
        {
            caption = ResourceTextUI.AgstControlInputs_Tab,
            id = contrId,
            control = this
        };

        // Mobile devices poll every 500 ms and get the mobile layout; all other types poll every
        // 1000 ms and have the mobile widgets hidden.
        if (DevTypeIs(TypeDevevice.AG_MOBILE))
        {
            timer1.Interval = 500;
            isMobile = true;
            MobileControlInit();
        }
        else
        {
            timer1.Interval = 1000;
            isMobile = false;
            MobileControlDeinit();
        }

        // Hands timer1 to the device's timersNeedOf list paired with false, so the device side
        // holds a reference to this control's timer.
        agDevice.timersNeedOf.Add(Tuple.Create(false, timer1));

        //Прекращаем обновлять элементы до тех пор пока не создадутся все модули и не начитаются все пакеты каждого из них
        dd.mainForm.EndCreateModule += EndCreateModule;
    }

    private bool isMobile { get; set; } = false;

    /// <summary>
    /// Reapplies skin colors after a look-and-feel change: Window for SimpleButton backgrounds in
    /// the output group, and WindowText for label text in the universal group and for the Freq box.
    /// </summary>
    private void Default_StyleChanged(object sender, EventArgs e)
    {
        foreach (Control control in groupOutput.Controls)
        {
            if (control is SimpleButton)
            {
                (control as SimpleButton).Appearance.BackColor = DevExpress.Skins.CommonSkins.GetSkin(LookAndFeel).Colors["Window"];
            }
        }
        foreach (Control control in groupUniversal.Controls)
        {
            if (control is LabelControl)
            {
                (control as LabelControl).ForeColor = DevExpress.Skins.CommonSkins.GetSkin(LookAndFeel).Colors["WindowText"];
            }
        }
        Freq.ForeColor = DevExpress.Skins.CommonSkins.GetSkin(LookAndFeel).Colors["WindowText"];
    }

    /// <summary>
    /// Picks sibling controls out of InputControlsList, with the last match of each type winning.
    /// If the list is empty, the output group is hidden and on non-mobile devices the voltage group
    /// moves into its place. The frequency group is shown only when a frequency settings control
    /// exists. The form is then filled from each config, all with true, and the voltage control is
    /// initialised with the economy config.
    /// </summary>
    private void UserControl_Load(object sender, EventArgs e)
    {
		controls = agDevice.InputControlsList;
		foreach(IModuleControl control in controls)
		{
			if (control is AgstUniversalInputs)
			{
				universalcontrol = (AgstUniversalInputs)control;
			}
			if (control is AgstDiscretOutputSettings)
			{
				outputControl = (AgstDiscretOutputSettings)control;
			}
			if (control is AgstFreqSettings)
			{
				freqControl = (AgstFreqSettings)control;
			}
			if (control is AgstAnalogInputsSettings)
			{
				analogControl = (AgstAnalogInputsSettings)control;
			}
			if (control is AgstDiscreteInputsSettings)
			{
				discreteControl = (AgstDiscreteInputsSettings)control;
			}
			if (control is AgstEconomySettings)
			{
				economyControl = (AgstEconomySettings)control;
			}
		}

		if (controls.Count == 0)
        {
            groupOutput.Visible = false;
            if (!DevTypeIs(TypeDevevice.AG_MOBILE))
            {
                uVolt.groupVolt.Location = groupOutput.Location;
            }
        }
		if (freqControl != null)
		{
            groupFreq.Visible = true;
		}
		GetDataToOutputFromOutputConf(true);
		SetDataFromConfToForm(true);
        SetDataFromAnalogConf(true);
        SetDataFromDiscrConf(true);
        SetDataFromGsmConfAsync(true);
        SetDataFromRecordConfAsync(true);

        uVolt.Initial(agDevice, economyConf, baseLogger);

        // The resource string receives Environment.NewLine as its format argument, so the tooltip
        // can span lines; the icon reuses the same text.
        uVolt.lblOff.ToolTip = String.Format(ResourceTextUI.AgstControlInputs_UserControl_Load_LabelOff, Environment.NewLine);
        uVolt.svgOff.ToolTip = uVolt.lblOff.ToolTip;
        uVolt.panelOff.Visible = false;
    }

    /// <summary>
    /// Дозволяем обновлять элементы когда прочитаны все пакеты у всех модулей
    /// </summary>
    private void EndCreateModule()
    {
        dd.mainForm.EndCreateModule -= EndCreateModule;

        foreach (var control in agDevice.InputControlsList)
        {
            (control as BaseControl)?.RestartUpdateControlStatus();
        }
    }



    /// <summary>
    /// Always returns null: this control adds no read commands of its own.
    /// </summary>
    public IEnumerable<CommandEntry> GetReadCommands(DeviceReadType readFromDevType)
    {
        return null;
    }

    /// <summary>
    /// Ignores the commands passed in and copies each universal input's pullMode into the
    /// LookUpEdit named "cmbstep" + n, in list order.
    /// </summary>
    public void ConfigReaded(IEnumerable<CommandEntry> commands)
    {
        var count = 1;
        foreach (var entry in universalConf.inputs)
        {
            var inputItem = this.groupUniversal.Controls["cmbstep" + count.ToString()] as LookUpEdit;
            // count starts at 1, so the first input goes to cmbstep1, the second to cmbstep2, and
            // so on.
            inputItem.EditValue = entry.pullMode;
            count++;
        }
    }
}
