/*
 * Shows a device's discrete inputs as rows of controls inside groupDiscrete and lets the user
 * change each input's mode. The designer builds three rows, and each row's controls are found by
 * name plus a 1-based index. On load the rows are filled from discreteConf and their handlers are
 * attached once. Later refreshes come from ConfigReaded, BeforeControlShow and StatusConfigReaded;
 * the last of these first parses the device's status replies into discreteConf. Choosing a mode
 * writes it into discreteConf and sends an INPUTMODE command to the device. Clicking an input's
 * button moves the main module tree and the parent's grids to that input.
 */
#region using directives

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using GSMConf.BaseControls;
using GSMConf.Configs.AGST;
using GSMConf.Controls.AuxiliaryUserControl.ControlExtention;
using GSMConf.CustomControl;
using GSMConf.Devices;
using GSMConf.Domain;
using GSMConf.Domain.Device;
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Extensions.Logging;
using GSMConf.Configs;

#endregion

namespace GSMConf.Controls.AGSTControls
{
    public partial class UserControlDiscreteInputs : BaseControl, IModuleControl
    {
        /// <summary>
        /// Gives access to the main form, whose log list box supplies the background colour and
        /// whose module tree is moved by button clicks.
        /// </summary>
        private readonly InvokeContainer invoker;

        /// <summary>
        /// Supplies the module config used to build status commands, and focuses grid rows when an
        /// input button is clicked.
        /// </summary>
        private readonly BaseControl parentControl;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.GroupControl groupDiscrete;
        private DevExpress.XtraEditors.LabelControl lblDiscrResult3;
        private GSMConf.CustomControl.SvgImageBoxCustom discrImageBox3;
        private DevExpress.XtraEditors.SimpleButton btnDisrete3;
        private DevExpress.XtraEditors.LabelControl lblDiscrResult2;
        private GSMConf.CustomControl.SvgImageBoxCustom discrImageBox2;
        private DevExpress.XtraEditors.SimpleButton btnDisrete2;
        private DevExpress.XtraEditors.LabelControl lblDiscrResult1;
        private GSMConf.CustomControl.SvgImageBoxCustom discrImageBox1;
        private DevExpress.XtraEditors.SimpleButton btnDisrete1;
        private DevExpress.XtraEditors.LookUpEdit rieDiscrMode1;
        private DevExpress.XtraEditors.LookUpEdit rieDiscrMode2;
        private DevExpress.XtraEditors.LookUpEdit rieDiscrMode3;
        private DevExpress.XtraEditors.LabelControl lblCounter3;
        private DevExpress.XtraEditors.LabelControl lblCounter2;
        private DevExpress.XtraEditors.LabelControl lblCounter1;

        public BaseConfig MainConfig => null;

        public ModuleTreeItem treeNode { get; }

        /// <summary>
        /// The default of 1 is always replaced by the constructor argument.
        /// </summary>
        public int version { get; } = 1;

        private AgstDiscreteInputsConfig discreteConf { get; set; }



        /// <summary>
        /// InitializeComponent runs first, so the designer's Load handler is attached before
        /// UserControl_Load and runs before it.
        /// </summary>
        public UserControlDiscreteInputs(IAGDevice agDevice, ILogger baseLogger, AgstDiscreteInputsConfig config, InvokeContainer invoker, AppConfig appConfig, int version, BaseControl parentControl) : base(agDevice, baseLogger, appConfig)
        {
            InitializeComponent();

            this.parentControl = parentControl;

            this.version = version;

            this.discreteConf = config;

            this.invoker = invoker;

            Load += UserControl_Load;

            Tag = ResourceTextUI.UserControlDiscreteInputs_Tab;
        }

        private void UserControl_Load(object sender, EventArgs e)
        {
            // StyleChanged is a static event, so it is detached again in Dispose; the direct call
            // applies the current skin colour straight away.
            DevExpress.LookAndFeel.UserLookAndFeel.Default.StyleChanged += Default_StyleChanged;

            Default_StyleChanged(null, null);
        }

        private void Default_StyleChanged(object sender, EventArgs e)
        {
            BackColor = invoker.mainForm.listBoxLog.BackColor;
        }

        #region IModuleControl implementation

        public IEnumerable<CommandEntry> GetReadCommands(DeviceReadType readFromDevType)
        {
            return null;
        }

        /// <summary>
        /// Passes false so that handlers are not attached a second time.
        /// </summary>
        public void ConfigReaded(IEnumerable<CommandEntry> commands)
        {
            SetDataFromDiscrConf(false);
        }

        public bool BeforeWriteConfig()
        {
            return true;
        }

        public void BeforeControlShow()
        {
            SetDataFromDiscrConf(false);
        }

        public IEnumerable<CommandEntry> GetFullConfig(bool isProfile)
        {
            return null;
        }

        public static void RegisterInterfaces(DryIoc.Container dc)
        {
           
        }

        #endregion


        /// <summary>
        /// Parses the replies into discreteConf first so that the refresh that follows shows the
        /// new values.
        /// </summary>
        public override void StatusConfigReaded(IEnumerable<CommandEntry> commands)
        {
            discreteConf.ParseCommandReplies(commands, true);

            UpdateDiscrProgressBar();
        }

        public override IEnumerable<CommandEntry> GetStatusCommands()
        {
            // The fourth argument tells the config whether the device is doing a
            // full-configuration read.
            return discreteConf.GetReadCommandList(parentControl.GetModuleConfig(), isLoaded, agDevice, agDevice.DeviceReadType.Type == DeviceReadType.FullConfig, true);
        }

        public void CloseControl()
        {
        }

        private void UserControlDiscreteInputs_Load(object sender, EventArgs e)
        {
            SetDataFromDiscrConf(true);
        }

        /// <summary>
        /// i is 1-based and builds control names: the second input uses "btnDisrete2",
        /// "rieDiscrMode2", "lblDiscrResult2" and "lblCounter2", while GetInputPinName receives the
        /// 0-based index 1.
        /// </summary>
        private void SetDataFromDiscrConf(bool loadForm = false)
        {
            int i = 1;
            foreach (var discr in discreteConf.inputs)
            {
                var btn = groupDiscrete.Controls["btnDisrete" + i] as SimpleButton;
                btn.Text = GetInputPinName(i - 1, agDevice, discreteConf);

                var comboDiscr = groupDiscrete.Controls["rieDiscrMode" + i] as LookUpEdit;
                // EditValue is set before InitLookUp attaches the change handler, so filling the
                // rows on load sends no command to the device.
                comboDiscr.EditValue = (AgstDiscreteMode)discr.mode;

                var lblResult = groupDiscrete.Controls["lblDiscrResult" + i] as LabelControl;
                lblResult.Text = discr.currVal;

                var lblIter = groupDiscrete.Controls["lblCounter" + i] as LabelControl;
                lblIter.Text = discr.valParam.ToString();

                if (loadForm)
                {
                    // Runs only when loadForm is true, which only the Load handler passes, so the
                    // data source and the Click and EditValueChanged handlers are wired once per
                    // control.
                    LookUpEditExtention.InitLookUp(ref comboDiscr, EnumHelper.GetLueDataList<AgstDiscreteMode, AgstDiscreteMode>().ToArray(), rieDiscrStep_EditValueChanged);

                    btn.Click += BtnDiscrInp_Click;

                    lblResult.Visible = true;
                    lblIter.Visible = true;
                    btn.Visible = true;
                    comboDiscr.Visible = true;
                    var dImg = groupDiscrete.Controls["discrImageBox" + i] as SvgImageBox;
                    dImg.Visible = true;
                    // The group is resized after each row becomes visible, so it fits the rows
                    // shown.
                    groupDiscrete.Height = groupDiscrete.PreferredSize.Height;
                }

                i++;

            }
        }

        /// <summary>
        /// Serial numbers from 2402000 up get the SX texts; for example "INPUT_P_7" on serial
        /// 2402005 maps to AgstDiscrInput_SX_DiscrInput_INPUT_P_7, and any other name gives an
        /// empty caption.
        /// </summary>
        public static string GetInputPinName(int inputIndex, IAGDevice agDevice, AgstDiscreteInputsConfig agstDiscreteInputsConfig)
        {
            if (agDevice.getSerialNum() >= 2402000)
            {
                return agstDiscreteInputsConfig.inputs[inputIndex].name switch
                {
                    "INPUT_M_1" => ResourceTextUI.AgstDiscrInput_SX_DiscrInput_INPUT_M_1,
                    "INPUT_A1_5" => ResourceTextUI.AgstDiscrInput_SX_DiscrInput_INPUT_A1_5,
                    "INPUT_P_7" => ResourceTextUI.AgstDiscrInput_SX_DiscrInput_INPUT_P_7,
                    _ => ""
                };
            }
            return agstDiscreteInputsConfig.inputs[inputIndex].name switch
            {
                "INPUT_M_1" => ResourceTextUI.AgstDiscrInput_DiscrInput_INPUT_M_1,
                "INPUT_A1_5" => ResourceTextUI.AgstDiscrInput_DiscrInput_INPUT_A1_5,
                "INPUT_P_7" => ResourceTextUI.AgstDiscrInput_DiscrInput_INPUT_P_7,
                _ => ""
            };
        }

        private void BtnDiscrInp_Click(object sender, EventArgs e)
        {
            // The counter is read from the clicked button by an extension method and passed on to
            // select the grid row.
            var counter = (sender as SimpleButton).GetCounterFromControl();

            var nodes = invoker.mainForm.tvModules.Nodes;

            // Focuses the tree node whose devModuleId field equals "14", and only then asks the
            // parent to focus this input's row in its grids.
            invoker.mainForm.tvModules.SetFocusedNode(invoker.mainForm.tvModules.FindNodeByFieldValue("devModuleId", "14"));

            parentControl.SetFocusInFormRowInAllGrid(counter);

        }

        /// <summary>
        /// Updates only the captions, results and counters, and leaves the mode lookups and
        /// visibility as they are, so repeated status updates change only text.
        /// </summary>
        private void UpdateDiscrProgressBar()
        {
            int i = 1;
            foreach (var discr in discreteConf.inputs)
            {
                var lbl = groupDiscrete.Controls["btnDisrete" + i] as SimpleButton;
                lbl.Text = GetInputPinName(i - 1, agDevice, discreteConf);

                var lblResult = groupDiscrete.Controls["lblDiscrResult" + i] as LabelControl;
                lblResult.Text = discr.currVal;

                var lblIter = groupDiscrete.Controls["lblCounter" + i] as LabelControl;
                lblIter.Text = discr.valParam.ToString();

                i++;

            }
        }

        /// <summary>
        /// The counter is 1-based, so input 2 writes inputs[1] and sends "INPUTMODE02=&lt;mode
        /// char&gt;;".
        /// </summary>
        private async void rieDiscrStep_EditValueChanged(object sender, EventArgs e)
        {
            var comboBox = sender as LookUpEdit;

            int counter = comboBox.GetCounterFromControl();

            AgstDiscreteMode agstDiscreteMode = (AgstDiscreteMode)comboBox.EditValue;

            // discreteConf is changed before the command is awaited, so it keeps the new mode even
            // if the device rejects it.
            discreteConf.inputs[counter - 1].mode = (char)agstDiscreteMode;

            var cmdrez = await agDevice.chat.ProcessCommandBlocked(string.Format("INPUTMODE0{0}={1};", counter, (char)agstDiscreteMode));

            // A missing reply or a nonzero status only logs a warning with the input number; the
            // stored mode is not reverted.
            if ((cmdrez.reply == default) || cmdrez.reply.status != 0)
            {
                baseLogger.LogWarning(ResourceTextUI.UserControlDiscreteInputs_rieDiscrStep_EditValueChanged_CommandNotOk, counter);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Detaching the static event keeps the disposed control from receiving later skin
                // changes.
                DevExpress.LookAndFeel.UserLookAndFeel.Default.StyleChanged -= Default_StyleChanged;
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Control names set here must match the name-plus-index lookups in SetDataFromDiscrConf
        /// and UpdateDiscrProgressBar; discrImageBox3 takes its SVG from Resources.white, while the
        /// other two image boxes load theirs from the resource file.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlDiscreteInputs));
            this.groupDiscrete = new DevExpress.XtraEditors.GroupControl();
            this.lblCounter3 = new DevExpress.XtraEditors.LabelControl();
            this.lblCounter2 = new DevExpress.XtraEditors.LabelControl();
            this.lblCounter1 = new DevExpress.XtraEditors.LabelControl();
            this.rieDiscrMode1 = new DevExpress.XtraEditors.LookUpEdit();
            this.rieDiscrMode2 = new DevExpress.XtraEditors.LookUpEdit();
            this.rieDiscrMode3 = new DevExpress.XtraEditors.LookUpEdit();
            this.lblDiscrResult3 = new DevExpress.XtraEditors.LabelControl();
            this.discrImageBox3 = new GSMConf.CustomControl.SvgImageBoxCustom();
            this.btnDisrete3 = new DevExpress.XtraEditors.SimpleButton();
            this.lblDiscrResult2 = new DevExpress.XtraEditors.LabelControl();
            this.discrImageBox2 = new GSMConf.CustomControl.SvgImageBoxCustom();
            this.btnDisrete2 = new DevExpress.XtraEditors.SimpleButton();
            this.lblDiscrResult1 = new DevExpress.XtraEditors.LabelControl();
            this.discrImageBox1 = new GSMConf.CustomControl.SvgImageBoxCustom();
            this.btnDisrete1 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupDiscrete)).BeginInit();
            this.groupDiscrete.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rieDiscrMode1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieDiscrMode2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieDiscrMode3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.discrImageBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.discrImageBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.discrImageBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupDiscrete
            // 
            this.groupDiscrete.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("groupDiscrete.AppearanceCaption.Font")));
            this.groupDiscrete.AppearanceCaption.Options.UseFont = true;
            resources.ApplyResources(this.groupDiscrete, "groupDiscrete");
            this.groupDiscrete.Controls.Add(this.lblCounter3);
            this.groupDiscrete.Controls.Add(this.lblCounter2);
            this.groupDiscrete.Controls.Add(this.lblCounter1);
            this.groupDiscrete.Controls.Add(this.rieDiscrMode1);
            this.groupDiscrete.Controls.Add(this.rieDiscrMode2);
            this.groupDiscrete.Controls.Add(this.rieDiscrMode3);
            this.groupDiscrete.Controls.Add(this.lblDiscrResult3);
            this.groupDiscrete.Controls.Add(this.discrImageBox3);
            this.groupDiscrete.Controls.Add(this.btnDisrete3);
            this.groupDiscrete.Controls.Add(this.lblDiscrResult2);
            this.groupDiscrete.Controls.Add(this.discrImageBox2);
            this.groupDiscrete.Controls.Add(this.btnDisrete2);
            this.groupDiscrete.Controls.Add(this.lblDiscrResult1);
            this.groupDiscrete.Controls.Add(this.discrImageBox1);
            this.groupDiscrete.Controls.Add(this.btnDisrete1);
            this.groupDiscrete.Name = "groupDiscrete";
            // 
            // lblCounter3
            // 
            this.lblCounter3.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblCounter3.Appearance.Font")));
            this.lblCounter3.Appearance.Options.UseFont = true;
            this.lblCounter3.Appearance.Options.UseTextOptions = true;
            this.lblCounter3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblCounter3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            resources.ApplyResources(this.lblCounter3, "lblCounter3");
            this.lblCounter3.Name = "lblCounter3";
            // 
            // lblCounter2
            // 
            this.lblCounter2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblCounter2.Appearance.Font")));
            this.lblCounter2.Appearance.Options.UseFont = true;
            this.lblCounter2.Appearance.Options.UseTextOptions = true;
            this.lblCounter2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblCounter2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            resources.ApplyResources(this.lblCounter2, "lblCounter2");
            this.lblCounter2.Name = "lblCounter2";
            // 
            // lblCounter1
            // 
            this.lblCounter1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblCounter1.Appearance.Font")));
            this.lblCounter1.Appearance.Options.UseFont = true;
            this.lblCounter1.Appearance.Options.UseTextOptions = true;
            this.lblCounter1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblCounter1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            resources.ApplyResources(this.lblCounter1, "lblCounter1");
            this.lblCounter1.Name = "lblCounter1";
            // 
            // rieDiscrMode1
            // 
            resources.ApplyResources(this.rieDiscrMode1, "rieDiscrMode1");
            this.rieDiscrMode1.Name = "rieDiscrMode1";
            this.rieDiscrMode1.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("rieDiscrMode1.Properties.Appearance.Font")));
            this.rieDiscrMode1.Properties.Appearance.Options.UseFont = true;
            this.rieDiscrMode1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieDiscrMode1.Properties.Buttons"))))});
            // 
            // rieDiscrMode2
            // 
            resources.ApplyResources(this.rieDiscrMode2, "rieDiscrMode2");
            this.rieDiscrMode2.Name = "rieDiscrMode2";
            this.rieDiscrMode2.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("rieDiscrMode2.Properties.Appearance.Font")));
            this.rieDiscrMode2.Properties.Appearance.Options.UseFont = true;
            this.rieDiscrMode2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieDiscrMode2.Properties.Buttons"))))});
            // 
            // rieDiscrMode3
            // 
            resources.ApplyResources(this.rieDiscrMode3, "rieDiscrMode3");
            this.rieDiscrMode3.Name = "rieDiscrMode3";
            this.rieDiscrMode3.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("rieDiscrMode3.Properties.Appearance.Font")));
            this.rieDiscrMode3.Properties.Appearance.Options.UseFont = true;
            this.rieDiscrMode3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieDiscrMode3.Properties.Buttons"))))});
            // 
            // lblDiscrResult3
            // 
            this.lblDiscrResult3.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblDiscrResult3.Appearance.Font")));
            this.lblDiscrResult3.Appearance.Options.UseFont = true;
            this.lblDiscrResult3.Appearance.Options.UseTextOptions = true;
            this.lblDiscrResult3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblDiscrResult3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            resources.ApplyResources(this.lblDiscrResult3, "lblDiscrResult3");
            this.lblDiscrResult3.Name = "lblDiscrResult3";
            // 
            // discrImageBox3
            // 
            resources.ApplyResources(this.discrImageBox3, "discrImageBox3");
            this.discrImageBox3.Name = "discrImageBox3";
            this.discrImageBox3.SvgImage = Resources.white;
            this.discrImageBox3.TabStop = false;
            // 
            // btnDisrete3
            // 
            this.btnDisrete3.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnDisrete3.Appearance.Font")));
            this.btnDisrete3.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.btnDisrete3, "btnDisrete3");
            this.btnDisrete3.Name = "btnDisrete3";
            // 
            // lblDiscrResult2
            // 
            this.lblDiscrResult2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblDiscrResult2.Appearance.Font")));
            this.lblDiscrResult2.Appearance.Options.UseFont = true;
            this.lblDiscrResult2.Appearance.Options.UseTextOptions = true;
            this.lblDiscrResult2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblDiscrResult2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            resources.ApplyResources(this.lblDiscrResult2, "lblDiscrResult2");
            this.lblDiscrResult2.Name = "lblDiscrResult2";
            // 
            // discrImageBox2
            // 
            resources.ApplyResources(this.discrImageBox2, "discrImageBox2");
            this.discrImageBox2.Name = "discrImageBox2";
            this.discrImageBox2.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("discrImageBox2.SvgImage")));
            this.discrImageBox2.TabStop = false;
            // 
            // btnDisrete2
            // 
            this.btnDisrete2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnDisrete2.Appearance.Font")));
            this.btnDisrete2.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.btnDisrete2, "btnDisrete2");
            this.btnDisrete2.Name = "btnDisrete2";
            // 
            // lblDiscrResult1
            // 
            this.lblDiscrResult1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblDiscrResult1.Appearance.Font")));
            this.lblDiscrResult1.Appearance.Options.UseFont = true;
            this.lblDiscrResult1.Appearance.Options.UseTextOptions = true;
            this.lblDiscrResult1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblDiscrResult1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            resources.ApplyResources(this.lblDiscrResult1, "lblDiscrResult1");
            this.lblDiscrResult1.Name = "lblDiscrResult1";
            // 
            // discrImageBox1
            // 
            resources.ApplyResources(this.discrImageBox1, "discrImageBox1");
            this.discrImageBox1.Name = "discrImageBox1";
            this.discrImageBox1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("discrImageBox1.SvgImage")));
            this.discrImageBox1.TabStop = false;
            // 
            // btnDisrete1
            // 
            this.btnDisrete1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnDisrete1.Appearance.Font")));
            this.btnDisrete1.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.btnDisrete1, "btnDisrete1");
            this.btnDisrete1.Name = "btnDisrete1";
            // 
            // UserControlDiscreteInputs
            // 
            this.Controls.Add(this.groupDiscrete);
            this.Name = "UserControlDiscreteInputs";
            resources.ApplyResources(this, "$this");
            this.Load += new System.EventHandler(this.UserControlDiscreteInputs_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupDiscrete)).EndInit();
            this.groupDiscrete.ResumeLayout(false);
            this.groupDiscrete.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rieDiscrMode1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieDiscrMode2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieDiscrMode3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.discrImageBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.discrImageBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.discrImageBox1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
