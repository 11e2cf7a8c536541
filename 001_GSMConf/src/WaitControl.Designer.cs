namespace GSMConf
{
    partial class WaitControl
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl titleControl;
        private GSMConf.CustomControl.SvgImageBoxCustom closeBtn;
        private CircularProgressBar.CircularProgressBar circularProgressBar1;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WaitControl));
            this.titleControl = new DevExpress.XtraEditors.LabelControl();
            this.closeBtn = new GSMConf.CustomControl.SvgImageBoxCustom();
            this.circularProgressBar1 = new CircularProgressBar.CircularProgressBar();
            ((System.ComponentModel.ISupportInitialize)(this.closeBtn)).BeginInit();
            this.SuspendLayout();
            // 
            // titleControl
            // 
            resources.ApplyResources(this.titleControl, "titleControl");
            this.titleControl.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("titleControl.Appearance.Font")));
            this.titleControl.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.ControlText;
            this.titleControl.Appearance.Options.UseFont = true;
            this.titleControl.Appearance.Options.UseForeColor = true;
            this.titleControl.Appearance.Options.UseTextOptions = true;
            this.titleControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.titleControl.AppearanceDisabled.ForeColor = System.Drawing.SystemColors.InfoText;
            this.titleControl.AppearanceDisabled.Options.UseForeColor = true;
            this.titleControl.Name = "titleControl";
            // 
            // closeBtn
            // 
            this.closeBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.closeBtn, "closeBtn");
            this.closeBtn.Name = "closeBtn";
            this.closeBtn.SizeMode = DevExpress.XtraEditors.SvgImageSizeMode.Zoom;
            this.closeBtn.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("closeBtn.SvgImage")));
            this.closeBtn.TabStop = false;
            this.closeBtn.Click += new System.EventHandler(this.Close);
            // 
            // circularProgressBar1
            // 
            this.circularProgressBar1.AnimationFunction = WinFormAnimation.KnownAnimationFunctions.Liner;
            this.circularProgressBar1.AnimationSpeed = 0;
            this.circularProgressBar1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.circularProgressBar1, "circularProgressBar1");
            this.circularProgressBar1.ForeColor = System.Drawing.Color.Black;
            this.circularProgressBar1.InnerColor = System.Drawing.Color.White;
            this.circularProgressBar1.InnerMargin = 2;
            this.circularProgressBar1.InnerWidth = -1;
            this.circularProgressBar1.MarqueeAnimationSpeed = 2000;
            this.circularProgressBar1.Name = "circularProgressBar1";
            this.circularProgressBar1.OuterColor = System.Drawing.Color.FromArgb(213, 222, 253);
            this.circularProgressBar1.OuterMargin = -25;
            this.circularProgressBar1.OuterWidth = 25;
            this.circularProgressBar1.ProgressColor = System.Drawing.Color.FromArgb(48, 73, 217);
            this.circularProgressBar1.ProgressWidth = 10;
            this.circularProgressBar1.SecondaryFont = new System.Drawing.Font("Microsoft Sans Serif", 36F);
            this.circularProgressBar1.StartAngle = 270;
            this.circularProgressBar1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.circularProgressBar1.SubscriptColor = System.Drawing.Color.FromArgb(166, 166, 166);
            this.circularProgressBar1.SubscriptMargin = new System.Windows.Forms.Padding(10, -35, 0, 0);
            this.circularProgressBar1.SubscriptText = "";
            this.circularProgressBar1.SuperscriptColor = System.Drawing.Color.FromArgb(166, 166, 166);
            this.circularProgressBar1.SuperscriptMargin = new System.Windows.Forms.Padding(10, 35, 0, 0);
            this.circularProgressBar1.SuperscriptText = "";
            this.circularProgressBar1.TextMargin = new System.Windows.Forms.Padding(0);
            this.circularProgressBar1.Value = 68;
            // 
            // WaitControl
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.circularProgressBar1);
            this.Controls.Add(this.closeBtn);
            this.Controls.Add(this.titleControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "WaitControl";
            this.ShowInTaskbar = false;
            this.Shown += new System.EventHandler(this.WaitControl_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.closeBtn)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
