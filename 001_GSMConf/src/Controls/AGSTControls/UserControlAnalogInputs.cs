/*
 * Shows one row per entry of analogConf.analogInputs. Each row has a discrete/analog checkbox, the
 * last measured value, a progress bar on a 0–10 scale, a draggable separator that marks the
 * threshold (porog), and a navigation button. The designer builds only row 1; AddInputControls
 * clones it for further inputs, and every other method finds a row's controls by name plus its
 * 1-based index. SetDataFromAnalogConf(true) on Load fills the rows and attaches the handlers
 * once. Status replies are parsed into analogConf and redrawn by UpdateAnalogProgressBar. User
 * edits go straight to the device as MODEAD and POROGVOLT commands.
 */
using System;
using System.Globalization;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Extensions.Logging;
using DevExpress.XtraEditors;
using GSMConf.BaseControls;
using GSMConf.Configs;
using GSMConf.Configs.AGST;
using GSMConf.CustomControl;
using GSMConf.Domain;
using GSMConf.Domain.Device;
using GSMConf.Controls.AuxiliaryUserControl.ControlExtention;
using GSMConf.Devices;
using DryIoc;

namespace GSMConf.Controls.AGSTControls {
    public class UserControlAnalogInputs : BaseControl, IModuleControl {

        private readonly InvokeContainer invoker;
        private readonly BaseControl parentControl;

        /// <summary>
        /// Full-scale value for both the bar and the threshold. A value equal to maxporog fills the
        /// bar, and the separator's pixel position maps linearly onto 0..maxporog.
        /// </summary>
        private const double maxporog = 10.0;

        private System.ComponentModel.IContainer components;

        public BaseConfig MainConfig => null;
        public ModuleTreeItem treeNode { get; }
        private AgstAnalogInputsConfig analogConf { get; set; }
        public int version { get; } = 1;
        /// <summary>
        /// The version default of 1 is replaced by the argument. InitializeComponent runs before
        /// this constructor's Load subscription, so UserControlAnalogInputs_Load fires before
        /// UserControl_Load.
        /// </summary>
        public UserControlAnalogInputs(IAGDevice agDevice, ILogger baseLogger, AgstAnalogInputsConfig config, InvokeContainer invoker,
                                        GSMConf.Domain.AppConfig appConfig, int version, BaseControl parentControl) : base(agDevice, baseLogger, appConfig) {
            InitializeComponent();
            this.parentControl = parentControl;
            this.version = version;
            analogConf = config;
            this.invoker = invoker;
            this.Load += new EventHandler(this.UserControl_Load);
            this.Tag = ResourceTextUI.UserControlAnalogInputs_Tab;
        }

        private async void TeIMEI_Enter(object sender, EventArgs e) {
            await Task.Delay(100);
        }
        private void UserControl_Load(object sender, EventArgs e) {
            DevExpress.LookAndFeel.UserLookAndFeel.Default.StyleChanged += new EventHandler(this.Default_StyleChanged);
            this.Default_StyleChanged(null, null);
        }
        private void Default_StyleChanged(object sender, EventArgs e) {
            // Runs once on load and again on every skin change, to follow the main form's listBoxLog
            // colour.
            this.BackColor = invoker.mainForm.listBoxLog.BackColor;
        }
        public IEnumerable<CommandEntry> GetReadCommands(DeviceReadType readFromDevType) {
            return null;
        }
        /// <summary>
        /// Ignores the commands and redraws the rows from analogConf as it now stands.
        /// </summary>
        public void ConfigReaded(IEnumerable<CommandEntry> commands) {
            SetDataFromAnalogConf();
        }
        public bool BeforeWriteConfig() {
            return true;
        }
        public void BeforeControlShow() {
            SetDataFromAnalogConf();
        }
        public IEnumerable<CommandEntry> GetFullConfig(bool isProfile) { return null; }
        public IEnumerable<CommandEntry> GetDifferentConfig() {
            return null;
        }
        public static void RegisterInterfaces(Container dc) { }
        #region Status      

        /// <summary>
        /// Parses the replies into analogConf first, so the redraw that follows shows the new
        /// lastValue and porog strings.
        /// </summary>
        public override void StatusConfigReaded(IEnumerable<CommandEntry> commands) {
            analogConf.ParseCommandReplies(commands, true);
            UpdateAnalogProgressBar();
        }
        /// <summary>
        /// Builds the status poll from analogConf, passing the parent's module config, the load
        /// state and whether the device's read type is FromDevice.
        /// </summary>
        public override IEnumerable<CommandEntry> GetStatusCommands() {
            var readList = analogConf.GetReadCommandList(parentControl.GetModuleConfig(), isLoaded, agDevice, agDevice.DeviceReadType.Type == DeviceReadType.FromDevice, true);
            return readList;
        }
        #endregion
        public void CloseControl() {

        }

        /// <summary>
        /// The only call with loadForm = true, so event handlers are attached once; calling it
        /// again would double every handler.
        /// </summary>
        private void UserControlAnalogInputs_Load(object sender, EventArgs e) {
            SetDataFromAnalogConf(true);
        }
        /// <summary>
        /// Creates any missing rows first, because the loop below dereferences each named control
        /// without a null check.
        /// </summary>
        private void SetDataFromAnalogConf(bool loadForm = false) {
            AddInputControls();

            int counter = 1;
            // The counter follows list order, so input n of analogInputs owns the controls whose
            // names end in n.
            foreach (var model in analogConf.analogInputs) {
                var chkBox = this.groupAnalog.Controls["chkIsDiscr" + counter] as CheckEdit;
                chkBox.EditValue = model.mode;
                chkBox.Update();

                var lbl = this.groupAnalog.Controls["lblResult" + counter] as LabelControl;
                lbl.Text = model.lastValue;
                
                var progrBar = this.groupAnalog.Controls["trackbar" + counter] as ProgressBarControl;
                var buffSepar = this.groupAnalog.Controls["separator" + counter] as SeparatorControl;


                // Runs only on Load: it wires the checkbox, button and separator, shows the row's
                // controls and refits the group's height to its contents.
                if (loadForm) {
                    chkBox.EditValueChanged += new System.EventHandler(this.ChkIsDiscr_EditValueChanged);

                    Control c = this.groupAnalog.Controls["btnInput" + counter] as SimpleButton;
                    c.Click += new EventHandler(this.btnInput_Click);


                    buffSepar.MouseMove += new MouseEventHandler(this.BuffSeparator_MouseMove);
                    buffSepar.MouseUp += new MouseEventHandler(this.BuffSeparator_MouseUp);
                    buffSepar.Visible = true;
                    buffSepar.Cursor = Cursors.Hand;

                    progrBar.Visible = true;
                    lbl.Visible = true;
                    (c as SimpleButton).Visible = true;

                    (this.groupAnalog.Controls["svgImageBox" + counter] as DevExpress.XtraEditors.SvgImageBox).Visible = true;
                    this.groupAnalog.Height = this.groupAnalog.PreferredSize.Height;
                }

                // lastValue and porog are parsed with InvariantCulture because
                // BuffSeparator_MouseMove writes them that way. For example, "3.7" gives position
                // (int)37.0 = 37.
                double porog = double.Parse(model.lastValue, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture);
                if (porog > 0) {
                    progrBar.Position = (int)(porog / maxporog * 100);
                } else {
                    progrBar.Position = 0;
                }
                // Places the separator so its right edge sits at the threshold. With a bar width
                // of 200 and porog 5, x = 20*5 + bar X − separator width.
                buffSepar.Location = new System.Drawing.Point((int)(((double)progrBar.Width / maxporog) * double.Parse(model.porog, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture)) + progrBar.Location.X - buffSepar.Width, buffSepar.Location.Y);

                counter++;
            }
        }

        /// <summary>
        /// Fires when the user toggles a row's checkbox. It sends the new mode for that row's input
        /// at once, with no batching into a config write.
        /// </summary>
        private async void ChkIsDiscr_EditValueChanged(object sender, EventArgs e) {
            var chkBox = sender as CheckEdit;
            var counter = chkBox.GetCounterFromControl();

            // EditValue holds ValueChecked "D" or ValueUnchecked "A", so the command becomes, for
            // example, MODEAD2=D;.
            var set = chkBox.EditValue.ToString();
            var res = await agDevice.chat.ProcessCommandBlocked($"MODEAD{counter}={set};", 2, new ChatContext(nameof(ChkIsDiscr_EditValueChanged), "AGConf\\Controls\\AGSTControls\\Control\\UserControlAnalogInputs.cs", 138), false);

            // A missing reply and a non-Ok status are treated the same: a warning is logged and
            // the checkbox keeps its new value.
            if (res?.reply == null || res.reply.status != Domain.Device.CommandResult.Ok) {
                baseLogger.LogWarning(ResourceTextUI.UserControlAnalogInputs_ChkIsDiscr_EditValueChanged_CommandNotOk, counter);
            }
        }

        /// <summary>
        /// Sends whatever porog analogConf now holds for this input. MouseMove has already stored
        /// it during the drag, so a click without dragging resends the unchanged value.
        /// </summary>
        private async void BuffSeparator_MouseUp(object sender, MouseEventArgs e) {
            var buffSepar = sender as SeparatorControl;
            var counter = buffSepar.GetCounterFromControl();

            // The counter from GetCounterFromControl is 1-based, so counter − 1 indexes
            // analogInputs.
            var res = await agDevice.chat.ProcessCommandBlocked($"POROGVOLT{counter}={analogConf.analogInputs[counter - 1].porog};", 2, new ChatContext(nameof(BuffSeparator_MouseUp), "AGConf\\Controls\\AGSTControls\\Control\\UserControlAnalogInputs.cs", 150), false);

            if (res?.reply == null || res.reply.status != Domain.Device.CommandResult.Ok)
            {
                baseLogger.LogWarning(ResourceTextUI.UserControlAnalogInputs_BuffSeparator_MouseUp_CommandNotOk, counter);   

            }
        }
        /// <summary>
        /// Only a left-button drag moves the separator. Each move rewrites porog in analogConf,
        /// while the device is updated later on MouseUp.
        /// </summary>
        private void BuffSeparator_MouseMove(object sender, MouseEventArgs e) {
            if (e.Button == MouseButtons.Left) {
                var buffSepar = sender as SeparatorControl;
                var counter = buffSepar.GetCounterFromControl();
                var progrBar = this.groupAnalog.Controls["trackbar" + counter] as ProgressBarControl;

                // e.Location is relative to the separator, so adding its Left gives the pointer's
                // x in groupAnalog coordinates.
                double newX = buffSepar.Location.X + e.Location.X;
                double currentSetPoint = newX - progrBar.Location.X;

                // Worked example: bar at X 20, width 200, newX 120 gives a set point of 100 and
                // porog = 10 * 100/200 = "5".
                analogConf.analogInputs[counter - 1].porog = (maxporog * (currentSetPoint / progrBar.Width)).ToString(CultureInfo.InvariantCulture);
                // Clamps at both ends. Near the right end it stores "10.0" and keeps the whole
                // separator inside the bar; at or left of bar X + 1 it stores "0.0" and snaps to
                // the bar's left edge.
                if (newX >= progrBar.Location.X + progrBar.Width - buffSepar.Width) {
                    analogConf.analogInputs[counter - 1].porog = "10.0";
                    newX = progrBar.Location.X + progrBar.Width - buffSepar.Width;
                } else if (newX <= progrBar.Location.X + 1) {
                    analogConf.analogInputs[counter - 1].porog = "0.0";
                    newX = progrBar.Location.X;
                }
                buffSepar.Location = new System.Drawing.Point((int)newX, buffSepar.Location.Y);
            }
        }

        /// <summary>
        /// Status-path redraw. Unlike the load path, it clamps the bar and rounds up, and it never
        /// touches checkboxes or handlers.
        /// </summary>
        private void UpdateAnalogProgressBar() {
            AddInputControls();
            int counter = 1;
            foreach (var model in analogConf.analogInputs) {
                var lbl = this.groupAnalog.Controls["lblResult" + counter] as LabelControl;
                lbl.Text = model.lastValue;

                var progrBar = this.groupAnalog.Controls["trackbar" + counter] as ProgressBarControl;
                var buffSepar = this.groupAnalog.Controls["separator" + counter] as SeparatorControl;

                // The value is clamped to 100 above maxporog and rounded up, so "3.71" gives
                // Ceiling(37.1) = 38 and "12" gives 100.
                double porog = double.Parse(model.lastValue, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture);
                if (porog > 0) {
                    if (porog > maxporog) {
                        progrBar.Position = 100;
                    } else {
                        progrBar.Position = (int)Math.Ceiling(porog / maxporog * 100);
                    }
                } else {
                    progrBar.Position = 0;
                }
                // The separator's left edge sits at the threshold unless porog is above 9.8. In
                // that case it shifts left by its own width so it stays over the bar.
                int offset = 0;
                var setPorog = double.Parse(model.porog, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture);
                if (setPorog <= 1) {
                    offset = 0;
                } else
                if (setPorog > 9.8) {
                    offset = -(int)buffSepar.Width;
                }
                buffSepar.Location = new System.Drawing.Point((int)((progrBar.Width / maxporog) * setPorog) + progrBar.Location.X + offset, buffSepar.Location.Y);
                counter++;
            }
        }

        /// <summary>
        /// The designer builds input 1's controls only. Every further input of analogConf.analogInputs
        /// gets copies of them, named with its index and placed one input's height lower; the panel
        /// grows by that height.
        /// </summary>
        private void AddInputControls() {
            // The order must match the copies array element for element, because copies[i] takes
            // its name, font, anchor and bounds from originals[i].
            var originals = new Control[] { chkIsDiscr1, svgImageBox1, lblResult1, separator1, btnInput1, trackbar1 };
            // One row's pitch: from the bar's top to the checkbox's bottom, plus 6 pixels of
            // spacing.
            int height = chkIsDiscr1.Bottom + 6 - trackbar1.Top;
            // Row 1 is never cloned, and rows that already exist are skipped, so repeat calls add
            // only rows for inputs that have appeared since.
            for (int counter = 2; counter <= analogConf.analogInputs.Count; counter++) {
                if (this.groupAnalog.Controls["chkIsDiscr" + counter] != null) {
                    continue;
                }
                var chkBox = new CheckEdit();
                chkBox.Properties.Caption = chkIsDiscr1.Properties.Caption.Replace("1", counter.ToString());
                chkBox.Properties.ValueChecked = chkIsDiscr1.Properties.ValueChecked;
                chkBox.Properties.ValueUnchecked = chkIsDiscr1.Properties.ValueUnchecked;
                // The check values "D"/"A" are copied so cloned checkboxes send the same MODEAD
                // values as row 1.
                var copies = new Control[] { chkBox, new SvgImageBoxCustom { SvgImage = svgImageBox1.SvgImage, TabStop = false }, new LabelControl { BorderStyle = lblResult1.BorderStyle },
                    new SeparatorControl { BackColor = separator1.BackColor }, new SimpleButton { Text = btnInput1.Text.Replace("1", counter.ToString()) }, new ProgressBarControl() };
                this.Height += height;
                for (int i = 0; i < copies.Length; i++) {
                    // Every "1" in the name is replaced, turning "trackbar1" into "trackbar3"; the
                    // other methods' name lookups depend on this.
                    copies[i].Name = originals[i].Name.Replace("1", counter.ToString());
                    copies[i].Font = originals[i].Font;
                    copies[i].Anchor = originals[i].Anchor;
                    // Row n sits (n − 1) pitches below row 1, so with a 40-pixel pitch, row 3 is
                    // 80 pixels lower.
                    copies[i].Bounds = new System.Drawing.Rectangle(originals[i].Left, originals[i].Top + (counter - 1) * height, originals[i].Width, originals[i].Height);
                    this.groupAnalog.Controls.Add(copies[i]);
                }
            }
        }

        /// <summary>
        /// Switches the module tree to the node whose devModuleId is "1", then asks the parent
        /// control to focus the grid row for this input number.
        /// </summary>
        private void btnInput_Click(object sender, EventArgs e) {
            var counter = (sender as SimpleButton).GetCounterFromControl();

            invoker.mainForm.tvModules.SetFocusedNode(invoker.mainForm.tvModules.FindNodeByFieldValue("devModuleId", "1"));

            parentControl.SetFocusInFormRowInAllGrid(counter);
        }




        #region Designer        
        /// <summary>
        /// UserLookAndFeel.Default is static. Without this unsubscription its StyleChanged event
        /// would keep a disposed control reachable and still call Default_StyleChanged.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                DevExpress.LookAndFeel.UserLookAndFeel.Default.StyleChanged -= Default_StyleChanged;
            }
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlAnalogInputs));
            this.groupAnalog = new DevExpress.XtraEditors.GroupControl();
            this.chkIsDiscr1 = new DevExpress.XtraEditors.CheckEdit();
            this.svgImageBox1 = new GSMConf.CustomControl.SvgImageBoxCustom();
            this.lblResult1 = new DevExpress.XtraEditors.LabelControl();
            this.separator1 = new DevExpress.XtraEditors.SeparatorControl();
            this.btnInput1 = new DevExpress.XtraEditors.SimpleButton();
            this.trackbar1 = new DevExpress.XtraEditors.ProgressBarControl();

            ((System.ComponentModel.ISupportInitialize)(this.groupAnalog)).BeginInit();
            this.groupAnalog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsDiscr1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackbar1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupAnalog
            // 
 
            this.groupAnalog.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("groupAnalog.AppearanceCaption.Font")));
            this.groupAnalog.AppearanceCaption.Options.UseFont = true;
            resources.ApplyResources(this.groupAnalog, "groupAnalog");
            this.groupAnalog.Controls.Add(this.chkIsDiscr1);
            this.groupAnalog.Controls.Add(this.svgImageBox1);
            this.groupAnalog.Controls.Add(this.lblResult1);
            this.groupAnalog.Controls.Add(this.separator1);
            this.groupAnalog.Controls.Add(this.btnInput1);
            this.groupAnalog.Controls.Add(this.trackbar1);
            this.groupAnalog.Name = "groupAnalog";
            // 
            // chkIsDiscr1
            // 
            resources.ApplyResources(this.chkIsDiscr1, "chkIsDiscr1");
            this.chkIsDiscr1.Name = "chkIsDiscr1";
            this.chkIsDiscr1.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("chkIsDiscr1.Properties.Appearance.Font")));
            this.chkIsDiscr1.Properties.Appearance.Options.UseFont = true;
            this.chkIsDiscr1.Properties.Caption = resources.GetString("chkIsDiscr1.Properties.Caption");
            this.chkIsDiscr1.Properties.ValueChecked = "D";
            this.chkIsDiscr1.Properties.ValueUnchecked = "A";
            // 
            // svgImageBox1
            // 
            resources.ApplyResources(this.svgImageBox1, "svgImageBox1");
            this.svgImageBox1.Name = "svgImageBox1";
            this.svgImageBox1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageBox1.SvgImage")));
            this.svgImageBox1.TabStop = false;
            // 
            // lblResult1
            // 
            this.lblResult1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblResult1.Appearance.Font")));
            this.lblResult1.Appearance.Options.UseFont = true;
            this.lblResult1.Appearance.Options.UseTextOptions = true;
            this.lblResult1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblResult1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            resources.ApplyResources(this.lblResult1, "lblResult1");
            this.lblResult1.Name = "lblResult1";
            // 
            // separator1
            // 
            this.separator1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            resources.ApplyResources(this.separator1, "separator1");
            this.separator1.Name = "separator1";
            // 
            // btnInput1
            // 
            this.btnInput1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnInput1.Appearance.Font")));
            this.btnInput1.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.btnInput1, "btnInput1");
            this.btnInput1.Name = "btnInput1";

            // 
            // trackbar1
            // 
            resources.ApplyResources(this.trackbar1, "trackbar1");
            this.trackbar1.Name = "trackbar1";

            this.Controls.Add(this.groupAnalog);
            this.Name = "UserControlAnalogInputs";
            resources.ApplyResources(this, "$this");
            this.Load += new System.EventHandler(this.UserControlAnalogInputs_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupAnalog)).EndInit();
            this.groupAnalog.ResumeLayout(false);
            this.groupAnalog.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsDiscr1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackbar1.Properties)).EndInit();
            this.ResumeLayout(false);
        }


        #endregion

        private DevExpress.XtraEditors.GroupControl groupAnalog;
        private DevExpress.XtraEditors.LabelControl lblResult1;
        private DevExpress.XtraEditors.SeparatorControl separator1;
        private CustomControl.SvgImageBoxCustom svgImageBox1;
        private SimpleButton btnInput1;
        private ProgressBarControl trackbar1;
        private CheckEdit chkIsDiscr1;
    }
}
