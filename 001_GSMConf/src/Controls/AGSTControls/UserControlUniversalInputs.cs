/*
 * Shows the device's universal inputs as six rows of controls whose names end in the row number,
 * and lets the user change each input's pull mode, its mode and a threshold marker. The n-th entry
 * of config.inputs drives the controls with suffix n, which are looked up by name in
 * groupControl2. On load the rows are filled and wired up. Status polls go through
 * GetStatusCommands and StatusConfigReaded, which parses the replies into the config and redraws
 * the bars and markers. User edits send one command to the device, and the device's reply is
 * written back into the config only when the status is OK.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using GSMConf.BaseControls;
using GSMConf.Configs;
using GSMConf.Configs.AGST;
using GSMConf.Controls.AuxiliaryUserControl.ControlExtention;
using GSMConf.CustomControl;
using GSMConf.Devices;
using GSMConf.Domain;
using GSMConf.Domain.Device;
using DryIoc;
using Microsoft.Extensions.Logging;
using Math = System.Math;

namespace GSMConf.Controls.AGSTControls
{
    public partial class UserControlUniversalInputs : BaseControl, IModuleControl
    {
        /// <summary>
        /// Owning control; supplies the module config for status reads and receives row focus
        /// requests from BtnInp_Click.
        /// </summary>
        private readonly BaseControl parentControl;
        public int version { get; } = 1;
        public BaseConfig MainConfig
        {
            get { return config; }
        }
        public ModuleTreeItem treeNode { get; }
        AgstUniversalInputConfig config { get; set; }
        private readonly InvokeContainer invoker;
        /// <summary>
        /// Threshold value that maps to the full trackbar width; a pixel offset x becomes maxporog
        /// * x / Width, so on a 300-pixel bar 10 pixels equal 1.0.
        /// </summary>
        private const double maxporog = 30.0;
        #region Construct

        /// <summary>
        /// InitializeComponent runs first, so the designer's UserControlUniversalInputs_Load is
        /// subscribed to Load before UserControl_Load and runs before it.
        /// </summary>
        public UserControlUniversalInputs(IAGDevice agDevice, ILogger baseLogger, AgstUniversalInputConfig config, InvokeContainer invoker, AppConfig appConfig, int version, BaseControl parentControl) : base(agDevice, baseLogger, appConfig)
        {
            InitializeComponent();
            this.parentControl = parentControl;
            this.version = version;
            this.config = config;
            this.invoker = invoker;

            Load += UserControl_Load;
            Tag = ResourceTextUI.UserControlUniversalInputs_Tab;


        }

        private void UserControl_Load(object sender, EventArgs e)
        {
            // Subscribes to skin changes and applies the current skin at once; Dispose in the
            // designer part removes this subscription.
            DevExpress.LookAndFeel.UserLookAndFeel.Default.StyleChanged += Default_StyleChanged;
            Default_StyleChanged(null, null);
        }

        private void Default_StyleChanged(object sender, EventArgs e)
        {
            // The background is taken from the main form's log list so that the tab matches the
            // active skin.
            BackColor = invoker.mainForm.listBoxLog.BackColor;
        }

        #endregion

        #region ownmethod

        /// <summary>
        /// Returns null, so this control adds no commands to a configuration read.
        /// </summary>
        public IEnumerable<CommandEntry> GetReadCommands(DeviceReadType readFromDevType)
        {
            return null;
        }

        /// <summary>
        /// Only pull modes are pushed back to the form here; the n-th input goes to rieStepn,
        /// counting from 1.
        /// </summary>
        public void ConfigReaded(IEnumerable<CommandEntry> commands)
        {
            int counter = 1;
            foreach (var inp in config.inputs)
            {
                (this.groupControl2.Controls["rieStep" + counter.ToString()] as LookUpEdit).EditValue = inp.pullMode;
                counter++;
            }
        }

        public bool BeforeWriteConfig()
        {
            return true;
        }

        public void BeforeControlShow()
        {
            // Called without loadForm, so the lookup binding, visibility and drag handlers from
            // the first load are not set up again.
            SetDataFromConfToForm();

        }

        /// <summary>
        /// Full and differential writes are not produced by this control: one returns null, the
        /// other throws.
        /// </summary>
        public IEnumerable<CommandEntry> GetFullConfig(bool isProfile)
        {
            return null;
        }

        public IEnumerable<CommandEntry> GetDifferentConfig()
        {
            throw new NotSupportedException();
        }

        public void CloseControl()
        {

        }

        public static void RegisterInterfaces(Container dc) { }

        #endregion

        #region Main mthod

        public override void StatusConfigReaded(IEnumerable<CommandEntry> commands)
        {
            // Replies are parsed into the config first, because UpdateProgressBar reads currVal,
            // clearVal and porog from it.
            config.ParseCommandReplies(commands, true); 
            UpdateProgressBar();
        }

        public override IEnumerable<CommandEntry> GetStatusCommands()
        {
            // Passes the parent's module config, whether the control is loaded, and whether the
            // device is being read as a profile.
            return config.GetReadCommandList(parentControl.GetModuleConfig(), isLoaded, agDevice, agDevice.DeviceReadType.Type == DeviceReadType.Profile, true);
        }
        #endregion

        #region form methods
        /// <summary>
        /// Загрузка формы.
        /// </summary>
        private void UserControlUniversalInputs_Load(object sender, EventArgs e)
        {
            // Full fill with loadForm true, which also binds the lookups and makes every row
            // visible.
            SetDataFromConfToForm(true);
        }

        /// <summary>
        /// Заполнение формы данными из конфигурации модуля.
        /// </summary>
        private void SetDataFromConfToForm(bool loadForm = false)
        {
            // Each row's controls are found by name prefix plus this counter, so renaming a
            // designer control breaks the match.
            int cnter = 1;
            foreach (var item in config.inputs)
            {
                var btnInp = (this.groupControl2.Controls["btnInput" + cnter.ToString()] as SimpleButton);
                btnInp.Click += BtnInp_Click;
                var cmbStep = (this.groupControl2.Controls["rieStep" + cnter.ToString()] as LookUpEdit);
                cmbStep.EditValue = item.pullMode;
                var cmbMode = (this.groupControl2.Controls["rieMode" + cnter.ToString()] as LookUpEdit);
                cmbMode.EditValue = item.mode;
                var lblResult = (this.groupControl2.Controls["lblResult" + cnter.ToString()] as LabelControl);
                lblResult.Text = item.currVal;
                var trackBar = (this.groupControl2.Controls["trackbar" + cnter.ToString()] as ProgressBarControl);
                var buffSeparator = (this.groupControl2.Controls["separator" + cnter.ToString()] as SeparatorControl);
                if (loadForm == true)
                {
                    // The lookups are bound after EditValue was set above; the second type
                    // argument matches the cast each change handler applies to EditValue.
                    LookUpEditExtention.InitLookUp(ref cmbStep, EnumHelper.GetLueDataList<UniversalInputPullMode, UniversalInputPullMode>().ToArray(), cmbStep_EditValueChanged);

                    LookUpEditExtention.InitLookUp(ref cmbMode, EnumHelper.GetLueDataList<AgstUniversalInputModes, int>().ToArray(), cmbMode_EditValueChanged);

                    buffSeparator.MouseMove += BuffSeparator_MouseMove;
                    buffSeparator.MouseUp += BuffSeparator_MouseUp;
                    buffSeparator.Visible = true;
                    buffSeparator.Cursor = Cursors.Hand;

                    trackBar.Visible = true;

                    lblResult.Visible = true;

                    btnInp.Visible = true;
                    btnInp.Cursor = Cursors.Hand;

                    cmbStep.Visible = true;
                    cmbMode.Visible = true;
                    var img = (this.groupControl2.Controls["svgImageBox" + cnter.ToString()] as SvgImageBox);

                    img.Visible = true;
                    img.Click += BtnInp_Click;
                    img.Cursor = Cursors.Hand;

                    // Resizes the group to fit the rows that are now visible.
                    this.groupControl2.Height = this.groupControl2.PreferredSize.Height;
                }
                if (item.currVolt > 0)
                {
                    // currVolt is scaled in integer math so that 30000 fills the bar: 15000 gives
                    // 15000*100/30000 = 50, and zero or negative gives 0.
                    trackBar.Position = item.currVolt * 100 / 30000;
                }
                else
                {
                    trackBar.Position = 0;
                }
                // Puts the marker's right edge on the threshold point: with Width 300 and porog
                // "2.5", x = 10*2.5 + trackbar X - marker width. porog is parsed with the
                // invariant culture, as the drag handler writes it.
                buffSeparator.Location = new Point((int)((trackBar.Width / maxporog) * double.Parse(item.porog, NumberStyles.Any, CultureInfo.InvariantCulture)) + trackBar.Location.X - buffSeparator.Width, buffSeparator.Location.Y);

                cnter++;
            }
        }

        private async void BuffSeparator_MouseUp(object sender, MouseEventArgs e)
        {
            var buffSeparator = sender as SeparatorControl;
            // The row number selects the input at index counter - 1.
            int counter = buffSeparator.GetCounterFromControl();
            // Sends the stored threshold on every mouse-up, even when the drag was ignored because
            // the row is not pulled down; on a missing or non-OK reply only a warning is logged.
            var replyBuffer = (await agDevice.chat.ProcessCommandBlocked($"POROGVOLT{counter}={config.inputs[counter - 1].porog};")).reply;
            if (replyBuffer == null || replyBuffer.status != CommandResult.OK)
            {
                baseLogger.LogWarning(ResourceTextUI.UserControlUniversalInputs_BuffSeparator_MouseUp_CommandNotOk, counter);
            }
        }


        private void BuffSeparator_MouseMove(object sender, MouseEventArgs e)
        {
            // Dragging works only with the left button and only for rows in UI_PULL_DOWN.
            if (e.Button == MouseButtons.Left)
            {
                var buffSeparator = sender as SeparatorControl;
                int counter = buffSeparator.GetCounterFromControl();
                var cmbStep = (this.groupControl2.Controls["rieStep" + counter.ToString()] as LookUpEdit);
                if ((UniversalInputPullMode)cmbStep.EditValue == UniversalInputPullMode.UI_PULL_DOWN)
                {
                    var trackbar = (this.groupControl2.Controls["trackbar" + counter.ToString()] as ProgressBarControl);

                    // e.Location is relative to the marker, so adding the marker's X gives its new
                    // left edge; for example, trackbar X 20, Width 300, marker at 100 and e.X 5
                    // give 105, offset 85, porog 30*85/300 = 8.5.
                    int newLocation = buffSeparator.Location.X + e.Location.X;
                    double procPororg = newLocation - trackbar.Location.X;

                    config.inputs[counter - 1].porog = (maxporog * (procPororg / trackbar.Width)).ToString(CultureInfo.InvariantCulture);

                    // Clamps at both ends: past the right limit the threshold becomes "30.0" and
                    // the marker stops one marker width before the bar's end; within one pixel of
                    // the left edge it becomes "0.0".
                    if (newLocation >= (trackbar.Location.X + trackbar.Width) - buffSeparator.Width)
                    {
                        config.inputs[counter - 1].porog = "30.0";
                        newLocation = (trackbar.Location.X + trackbar.Width) - buffSeparator.Width;
                    }
                    else if (newLocation <= trackbar.Location.X + 1)
                    {
                        config.inputs[counter - 1].porog = "0.0";
                        newLocation = trackbar.Location.X;
                    }
                    buffSeparator.Location = new Point(newLocation, buffSeparator.Location.Y);
                }
            }
        }

        private void BtnInp_Click(object sender, EventArgs e)
        {
            // Clicks on a row's button and on its image both land here.
            int counter = (sender as Control).GetCounterFromControl();
            // Selects the module tree node whose devModuleId field equals "32", then asks the
            // parent control to focus this input's row.
            invoker.mainForm.tvModules.SetFocusedNode(invoker.mainForm.tvModules.FindNodeByFieldValue("devModuleId", "32"));
            parentControl.SetFocusInFormRowInAllGrid(counter);
        }
        #endregion

        #region external event      
        /// <summary>
        /// Redraws every row from the parsed status: label text from currVal, bar from clearVal,
        /// marker from porog.
        /// </summary>
        private void UpdateProgressBar()
        {
            int counter = 1;
            foreach (var item in config.inputs)
            {
                var lblResult = (this.groupControl2.Controls["lblResult" + counter.ToString()] as LabelControl);
                lblResult.Text = item.currVal;
                var trackBar = (this.groupControl2.Controls["trackbar" + counter.ToString()] as ProgressBarControl);
                var buffSeparator = (this.groupControl2.Controls["separator" + counter.ToString()] as SeparatorControl);
                // clearVal is mapped to 0..100 with 30.0 as full scale, rounding up: 7.5 gives 25,
                // 7.6 gives 26, and anything above 30 gives 100.
                if (item.clearVal > 0)
                {
                    if (item.clearVal > 30.0)
                    {
                        trackBar.Position = 100;
                    }
                    else
                    {
                        trackBar.Position = (int)Math.Ceiling((item.clearVal / 30.0) * 100.0);
                    }
                }
                else
                {
                    trackBar.Position = 0;
                }
                // Here the marker's left edge sits on the threshold point; it moves left by its
                // own width only when i_pororg is above 1 and _f_pororg exceeds 28.8.
                int bossX = 0;
                if (item.i_pororg <= 1)
                {
                    bossX = 0;
                }
                else if (item._f_pororg > 28.8)
                {
                    bossX = -buffSeparator.Width;
                }

                buffSeparator.Location = new Point((int)((trackBar.Width / maxporog) * double.Parse(item.porog, NumberStyles.Any, CultureInfo.InvariantCulture)) + trackBar.Location.X + bossX, buffSeparator.Location.Y);

                counter++;
            }
        }

        private async void cmbStep_EditValueChanged(object sender, EventArgs e)
        {
            var cmbStep = sender as LookUpEdit;
            int counter = cmbStep.GetCounterFromControl();
            // The pull mode enum value is cast to char, so it is sent as a single character in
            // INPUTPULLn=c;.
            char ModeStep = (char)(UniversalInputPullMode)cmbStep.EditValue;

            var  prm = await agDevice.chat.ProcessCommandBlocked($"INPUTPULL{counter}={ModeStep};");
            CommandReplyEntry replyBuffer = prm.reply;
            if (replyBuffer?.status == CommandResult.OK)
            {
                // The stored pull mode comes from the first character of the device reply, not
                // from the selection; choosing UI_PULL_UP also sets the local threshold to "2.5"
                // without sending it.
                config.inputs[counter - 1].pullMode = (UniversalInputPullMode)prm.reply.reply.ToCharArray()[0];
                if ((UniversalInputPullMode)cmbStep.EditValue == UniversalInputPullMode.UI_PULL_UP)
                {
                    config.inputs[counter - 1].porog = "2.5";
                }
            }
            else
            {
                // On failure or a missing reply, the combo is set back to the stored pull mode.
                cmbStep.EditValue = config.inputs[counter - 1].pullMode;
                baseLogger.LogWarning(ResourceTextUI.UserControlUniversalInputs_rieStep_EditValueChanged_CommandNotOk, counter);
            }
        }

        private async void cmbMode_EditValueChanged(object sender, EventArgs e)
        {
            var cmbMode = sender as LookUpEdit;
            // The row number is the digits of the control name, e.g. rieMode3 gives 3.
            int counter = int.Parse(Regex.Replace(cmbMode.Name, @"\D+", "", RegexOptions.ECMAScript));
            // The previous mode is kept so that it can be restored if the device rejects the
            // change.
            int lastmode = config.inputs[counter - 1].mode;
            config.inputs[counter - 1].mode = (int)cmbMode.EditValue;

            // Mode 3 sets modeAd to 'A'; any other mode sets it to 'D'.
            if (config.inputs[counter - 1].mode == 3)
            {
                config.inputs[counter - 1].modeAd = 'A';
            }
            else
            {
                config.inputs[counter - 1].modeAd = 'D';
            }
            // Sends legacyMode with a zero before the row number, e.g. INPUTMODE03=...; for row 3;
            // on OK, legacyMode is replaced by the first character of the reply.
            var prm = await agDevice.chat.ProcessCommandBlocked($"INPUTMODE0{counter}={config.inputs[counter - 1].legacyMode};");
            CommandReplyEntry replyBuffer = prm.reply;
            if (replyBuffer?.status == CommandResult.OK)
            {
                config.inputs[counter - 1].legacyMode = prm.reply.reply.ToCharArray()[0];
            }
            else
            {
                config.inputs[counter - 1].mode = lastmode;
                baseLogger.LogWarning(ResourceTextUI.UserControlUniversalInputs_rieMode_EditValueChanged_CommandNotOk, counter);
            }
        }

        #endregion




    }
}
