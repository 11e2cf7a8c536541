namespace GSMConf.Controls.AGSTControls
{
    partial class UserControlUniversalInputs
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                DevExpress.LookAndFeel.UserLookAndFeel.Default.StyleChanged -= Default_StyleChanged;
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlUniversalInputs));
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.rieMode1 = new DevExpress.XtraEditors.LookUpEdit();
            this.rieMode2 = new DevExpress.XtraEditors.LookUpEdit();
            this.rieMode3 = new DevExpress.XtraEditors.LookUpEdit();
            this.rieMode4 = new DevExpress.XtraEditors.LookUpEdit();
            this.rieMode5 = new DevExpress.XtraEditors.LookUpEdit();
            this.rieMode6 = new DevExpress.XtraEditors.LookUpEdit();
            this.rieStep6 = new DevExpress.XtraEditors.LookUpEdit();
            this.rieStep3 = new DevExpress.XtraEditors.LookUpEdit();
            this.rieStep1 = new DevExpress.XtraEditors.LookUpEdit();
            this.rieStep5 = new DevExpress.XtraEditors.LookUpEdit();
            this.rieStep4 = new DevExpress.XtraEditors.LookUpEdit();
            this.rieStep2 = new DevExpress.XtraEditors.LookUpEdit();
            this.lblResult6 = new DevExpress.XtraEditors.LabelControl();
            this.separator6 = new DevExpress.XtraEditors.SeparatorControl();
            this.svgImageBox6 = new GSMConf.CustomControl.SvgImageBoxCustom();
            this.btnInput6 = new DevExpress.XtraEditors.SimpleButton();
            this.trackbar6 = new DevExpress.XtraEditors.ProgressBarControl();
            this.lblResult5 = new DevExpress.XtraEditors.LabelControl();
            this.separator5 = new DevExpress.XtraEditors.SeparatorControl();
            this.svgImageBox5 = new GSMConf.CustomControl.SvgImageBoxCustom();
            this.btnInput5 = new DevExpress.XtraEditors.SimpleButton();
            this.trackbar5 = new DevExpress.XtraEditors.ProgressBarControl();
            this.lblResult4 = new DevExpress.XtraEditors.LabelControl();
            this.separator4 = new DevExpress.XtraEditors.SeparatorControl();
            this.svgImageBox4 = new GSMConf.CustomControl.SvgImageBoxCustom();
            this.btnInput4 = new DevExpress.XtraEditors.SimpleButton();
            this.trackbar4 = new DevExpress.XtraEditors.ProgressBarControl();
            this.lblResult3 = new DevExpress.XtraEditors.LabelControl();
            this.separator3 = new DevExpress.XtraEditors.SeparatorControl();
            this.svgImageBox3 = new GSMConf.CustomControl.SvgImageBoxCustom();
            this.btnInput3 = new DevExpress.XtraEditors.SimpleButton();
            this.trackbar3 = new DevExpress.XtraEditors.ProgressBarControl();
            this.lblResult2 = new DevExpress.XtraEditors.LabelControl();
            this.separator2 = new DevExpress.XtraEditors.SeparatorControl();
            this.svgImageBox2 = new GSMConf.CustomControl.SvgImageBoxCustom();
            this.btnInput2 = new DevExpress.XtraEditors.SimpleButton();
            this.trackbar2 = new DevExpress.XtraEditors.ProgressBarControl();
            this.lblResult1 = new DevExpress.XtraEditors.LabelControl();
            this.separator1 = new DevExpress.XtraEditors.SeparatorControl();
            this.svgImageBox1 = new GSMConf.CustomControl.SvgImageBoxCustom();
            this.btnInput1 = new DevExpress.XtraEditors.SimpleButton();
            this.trackbar1 = new DevExpress.XtraEditors.ProgressBarControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rieMode1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieMode2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieMode3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieMode4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieMode5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieMode6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieStep6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieStep3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieStep1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieStep5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieStep4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieStep2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separator6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackbar6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separator5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackbar5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separator4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackbar4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separator3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackbar3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackbar2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackbar1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl2
            // 
            this.groupControl2.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("groupControl2.AppearanceCaption.Font")));
            this.groupControl2.AppearanceCaption.Options.UseFont = true;
            resources.ApplyResources(this.groupControl2, "groupControl2");
            this.groupControl2.Controls.Add(this.rieMode1);
            this.groupControl2.Controls.Add(this.rieMode2);
            this.groupControl2.Controls.Add(this.rieMode3);
            this.groupControl2.Controls.Add(this.rieMode4);
            this.groupControl2.Controls.Add(this.rieMode5);
            this.groupControl2.Controls.Add(this.rieMode6);
            this.groupControl2.Controls.Add(this.rieStep6);
            this.groupControl2.Controls.Add(this.rieStep3);
            this.groupControl2.Controls.Add(this.rieStep1);
            this.groupControl2.Controls.Add(this.rieStep5);
            this.groupControl2.Controls.Add(this.rieStep4);
            this.groupControl2.Controls.Add(this.rieStep2);
            this.groupControl2.Controls.Add(this.lblResult6);
            this.groupControl2.Controls.Add(this.separator6);
            this.groupControl2.Controls.Add(this.svgImageBox6);
            this.groupControl2.Controls.Add(this.btnInput6);
            this.groupControl2.Controls.Add(this.trackbar6);
            this.groupControl2.Controls.Add(this.lblResult5);
            this.groupControl2.Controls.Add(this.separator5);
            this.groupControl2.Controls.Add(this.svgImageBox5);
            this.groupControl2.Controls.Add(this.btnInput5);
            this.groupControl2.Controls.Add(this.trackbar5);
            this.groupControl2.Controls.Add(this.lblResult4);
            this.groupControl2.Controls.Add(this.separator4);
            this.groupControl2.Controls.Add(this.svgImageBox4);
            this.groupControl2.Controls.Add(this.btnInput4);
            this.groupControl2.Controls.Add(this.trackbar4);
            this.groupControl2.Controls.Add(this.lblResult3);
            this.groupControl2.Controls.Add(this.separator3);
            this.groupControl2.Controls.Add(this.svgImageBox3);
            this.groupControl2.Controls.Add(this.btnInput3);
            this.groupControl2.Controls.Add(this.trackbar3);
            this.groupControl2.Controls.Add(this.lblResult2);
            this.groupControl2.Controls.Add(this.separator2);
            this.groupControl2.Controls.Add(this.svgImageBox2);
            this.groupControl2.Controls.Add(this.btnInput2);
            this.groupControl2.Controls.Add(this.trackbar2);
            this.groupControl2.Controls.Add(this.lblResult1);
            this.groupControl2.Controls.Add(this.separator1);
            this.groupControl2.Controls.Add(this.svgImageBox1);
            this.groupControl2.Controls.Add(this.btnInput1);
            this.groupControl2.Controls.Add(this.trackbar1);
            this.groupControl2.Name = "groupControl2";
            // 
            // rieMode1
            // 
            resources.ApplyResources(this.rieMode1, "rieMode1");
            this.rieMode1.Name = "rieMode1";
            this.rieMode1.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("rieMode1.Properties.Appearance.Font")));
            this.rieMode1.Properties.Appearance.Options.UseFont = true;
            this.rieMode1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieMode1.Properties.Buttons"))))});
            // 
            // rieMode2
            // 
            resources.ApplyResources(this.rieMode2, "rieMode2");
            this.rieMode2.Name = "rieMode2";
            this.rieMode2.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("rieMode2.Properties.Appearance.Font")));
            this.rieMode2.Properties.Appearance.Options.UseFont = true;
            this.rieMode2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieMode2.Properties.Buttons"))))});
            // 
            // rieMode3
            // 
            resources.ApplyResources(this.rieMode3, "rieMode3");
            this.rieMode3.Name = "rieMode3";
            this.rieMode3.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("rieMode3.Properties.Appearance.Font")));
            this.rieMode3.Properties.Appearance.Options.UseFont = true;
            this.rieMode3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieMode3.Properties.Buttons"))))});
            // 
            // rieMode4
            // 
            resources.ApplyResources(this.rieMode4, "rieMode4");
            this.rieMode4.Name = "rieMode4";
            this.rieMode4.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("rieMode4.Properties.Appearance.Font")));
            this.rieMode4.Properties.Appearance.Options.UseFont = true;
            this.rieMode4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieMode4.Properties.Buttons"))))});
            // 
            // rieMode5
            // 
            resources.ApplyResources(this.rieMode5, "rieMode5");
            this.rieMode5.Name = "rieMode5";
            this.rieMode5.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("rieMode5.Properties.Appearance.Font")));
            this.rieMode5.Properties.Appearance.Options.UseFont = true;
            this.rieMode5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieMode5.Properties.Buttons"))))});
            // 
            // rieMode6
            // 
            resources.ApplyResources(this.rieMode6, "rieMode6");
            this.rieMode6.Name = "rieMode6";
            this.rieMode6.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("rieMode6.Properties.Appearance.Font")));
            this.rieMode6.Properties.Appearance.Options.UseFont = true;
            this.rieMode6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieMode6.Properties.Buttons"))))});
            // 
            // rieStep6
            // 
            resources.ApplyResources(this.rieStep6, "rieStep6");
            this.rieStep6.Name = "rieStep6";
            this.rieStep6.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("rieStep6.Properties.Appearance.Font")));
            this.rieStep6.Properties.Appearance.Options.UseFont = true;
            this.rieStep6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieStep6.Properties.Buttons"))))});
            // 
            // rieStep3
            // 
            resources.ApplyResources(this.rieStep3, "rieStep3");
            this.rieStep3.Name = "rieStep3";
            this.rieStep3.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("rieStep3.Properties.Appearance.Font")));
            this.rieStep3.Properties.Appearance.Options.UseFont = true;
            this.rieStep3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieStep3.Properties.Buttons"))))});
            // 
            // rieStep1
            // 
            resources.ApplyResources(this.rieStep1, "rieStep1");
            this.rieStep1.Name = "rieStep1";
            this.rieStep1.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("rieStep1.Properties.Appearance.Font")));
            this.rieStep1.Properties.Appearance.Options.UseFont = true;
            this.rieStep1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieStep1.Properties.Buttons"))))});
            // 
            // rieStep5
            // 
            resources.ApplyResources(this.rieStep5, "rieStep5");
            this.rieStep5.Name = "rieStep5";
            this.rieStep5.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("rieStep5.Properties.Appearance.Font")));
            this.rieStep5.Properties.Appearance.Options.UseFont = true;
            this.rieStep5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieStep5.Properties.Buttons"))))});
            // 
            // rieStep4
            // 
            resources.ApplyResources(this.rieStep4, "rieStep4");
            this.rieStep4.Name = "rieStep4";
            this.rieStep4.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("rieStep4.Properties.Appearance.Font")));
            this.rieStep4.Properties.Appearance.Options.UseFont = true;
            this.rieStep4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieStep4.Properties.Buttons"))))});
            // 
            // rieStep2
            // 
            resources.ApplyResources(this.rieStep2, "rieStep2");
            this.rieStep2.Name = "rieStep2";
            this.rieStep2.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("rieStep2.Properties.Appearance.Font")));
            this.rieStep2.Properties.Appearance.Options.UseFont = true;
            this.rieStep2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieStep2.Properties.Buttons"))))});
            // 
            // lblResult6
            // 
            this.lblResult6.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblResult6.Appearance.Font")));
            this.lblResult6.Appearance.Options.UseFont = true;
            this.lblResult6.Appearance.Options.UseTextOptions = true;
            this.lblResult6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblResult6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            resources.ApplyResources(this.lblResult6, "lblResult6");
            this.lblResult6.Name = "lblResult6";
            // 
            // separator6
            // 
            this.separator6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            resources.ApplyResources(this.separator6, "separator6");
            this.separator6.Name = "separator6";
            // 
            // svgImageBox6
            // 
            resources.ApplyResources(this.svgImageBox6, "svgImageBox6");
            this.svgImageBox6.Name = "svgImageBox6";
            this.svgImageBox6.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageBox6.SvgImage")));
            this.svgImageBox6.TabStop = false;
            // 
            // btnInput6
            // 
            this.btnInput6.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnInput6.Appearance.Font")));
            this.btnInput6.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.btnInput6, "btnInput6");
            this.btnInput6.Name = "btnInput6";
            // 
            // trackbar6
            // 
            resources.ApplyResources(this.trackbar6, "trackbar6");
            this.trackbar6.Name = "trackbar6";
            // 
            // lblResult5
            // 
            this.lblResult5.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblResult5.Appearance.Font")));
            this.lblResult5.Appearance.Options.UseFont = true;
            this.lblResult5.Appearance.Options.UseTextOptions = true;
            this.lblResult5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblResult5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            resources.ApplyResources(this.lblResult5, "lblResult5");
            this.lblResult5.Name = "lblResult5";
            // 
            // separator5
            // 
            this.separator5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            resources.ApplyResources(this.separator5, "separator5");
            this.separator5.Name = "separator5";
            // 
            // svgImageBox5
            // 
            resources.ApplyResources(this.svgImageBox5, "svgImageBox5");
            this.svgImageBox5.Name = "svgImageBox5";
            this.svgImageBox5.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageBox5.SvgImage")));
            this.svgImageBox5.TabStop = false;
            // 
            // btnInput5
            // 
            this.btnInput5.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnInput5.Appearance.Font")));
            this.btnInput5.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.btnInput5, "btnInput5");
            this.btnInput5.Name = "btnInput5";
            // 
            // trackbar5
            // 
            resources.ApplyResources(this.trackbar5, "trackbar5");
            this.trackbar5.Name = "trackbar5";
            // 
            // lblResult4
            // 
            this.lblResult4.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblResult4.Appearance.Font")));
            this.lblResult4.Appearance.Options.UseFont = true;
            this.lblResult4.Appearance.Options.UseTextOptions = true;
            this.lblResult4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblResult4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            resources.ApplyResources(this.lblResult4, "lblResult4");
            this.lblResult4.Name = "lblResult4";
            // 
            // separator4
            // 
            this.separator4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            resources.ApplyResources(this.separator4, "separator4");
            this.separator4.Name = "separator4";
            // 
            // svgImageBox4
            // 
            resources.ApplyResources(this.svgImageBox4, "svgImageBox4");
            this.svgImageBox4.Name = "svgImageBox4";
            this.svgImageBox4.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageBox4.SvgImage")));
            this.svgImageBox4.TabStop = false;
            // 
            // btnInput4
            // 
            this.btnInput4.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnInput4.Appearance.Font")));
            this.btnInput4.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.btnInput4, "btnInput4");
            this.btnInput4.Name = "btnInput4";
            // 
            // trackbar4
            // 
            resources.ApplyResources(this.trackbar4, "trackbar4");
            this.trackbar4.Name = "trackbar4";
            // 
            // lblResult3
            // 
            this.lblResult3.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblResult3.Appearance.Font")));
            this.lblResult3.Appearance.Options.UseFont = true;
            this.lblResult3.Appearance.Options.UseTextOptions = true;
            this.lblResult3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblResult3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            resources.ApplyResources(this.lblResult3, "lblResult3");
            this.lblResult3.Name = "lblResult3";
            // 
            // separator3
            // 
            this.separator3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            resources.ApplyResources(this.separator3, "separator3");
            this.separator3.Name = "separator3";
            // 
            // svgImageBox3
            // 
            resources.ApplyResources(this.svgImageBox3, "svgImageBox3");
            this.svgImageBox3.Name = "svgImageBox3";
            this.svgImageBox3.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageBox3.SvgImage")));
            this.svgImageBox3.TabStop = false;
            // 
            // btnInput3
            // 
            this.btnInput3.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnInput3.Appearance.Font")));
            this.btnInput3.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.btnInput3, "btnInput3");
            this.btnInput3.Name = "btnInput3";
            // 
            // trackbar3
            // 
            resources.ApplyResources(this.trackbar3, "trackbar3");
            this.trackbar3.Name = "trackbar3";
            // 
            // lblResult2
            // 
            this.lblResult2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblResult2.Appearance.Font")));
            this.lblResult2.Appearance.Options.UseFont = true;
            this.lblResult2.Appearance.Options.UseTextOptions = true;
            this.lblResult2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblResult2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            resources.ApplyResources(this.lblResult2, "lblResult2");
            this.lblResult2.Name = "lblResult2";
            // 
            // separator2
            // 
            this.separator2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            resources.ApplyResources(this.separator2, "separator2");
            this.separator2.Name = "separator2";
            // 
            // svgImageBox2
            // 
            resources.ApplyResources(this.svgImageBox2, "svgImageBox2");
            this.svgImageBox2.Name = "svgImageBox2";
            this.svgImageBox2.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageBox2.SvgImage")));
            this.svgImageBox2.TabStop = false;
            // 
            // btnInput2
            // 
            this.btnInput2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnInput2.Appearance.Font")));
            this.btnInput2.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.btnInput2, "btnInput2");
            this.btnInput2.Name = "btnInput2";
            // 
            // trackbar2
            // 
            resources.ApplyResources(this.trackbar2, "trackbar2");
            this.trackbar2.Name = "trackbar2";
            // 
            // lblResult1
            // 
            this.lblResult1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblResult1.Appearance.Font")));
            this.lblResult1.Appearance.Options.UseFont = true;
            this.lblResult1.Appearance.Options.UseTextOptions = true;
            this.lblResult1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblResult1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            resources.ApplyResources(this.lblResult1, "lblResult1");
            this.lblResult1.Name = "lblResult1";
            // 
            // separator1
            // 
            this.separator1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            resources.ApplyResources(this.separator1, "separator1");
            this.separator1.Name = "separator1";
            // 
            // svgImageBox1
            // 
            resources.ApplyResources(this.svgImageBox1, "svgImageBox1");
            this.svgImageBox1.Name = "svgImageBox1";
            this.svgImageBox1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageBox1.SvgImage")));
            this.svgImageBox1.TabStop = false;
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
            // 
            // UserControlUniversalInputs
            // 
            this.Controls.Add(this.groupControl2);
            this.Name = "UserControlUniversalInputs";
            resources.ApplyResources(this, "$this");
            this.Load += new System.EventHandler(this.UserControlUniversalInputs_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rieMode1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieMode2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieMode3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieMode4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieMode5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieMode6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieStep6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieStep3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieStep1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieStep5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieStep4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieStep2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separator6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackbar6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separator5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackbar5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separator4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackbar4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separator3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackbar3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackbar2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackbar1.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.LabelControl lblResult6;
        private DevExpress.XtraEditors.SeparatorControl separator6;
        private GSMConf.CustomControl.SvgImageBoxCustom svgImageBox6;
        private DevExpress.XtraEditors.SimpleButton btnInput6;
        private DevExpress.XtraEditors.ProgressBarControl trackbar6;
        private DevExpress.XtraEditors.LabelControl lblResult5;
        private DevExpress.XtraEditors.SeparatorControl separator5;
        private GSMConf.CustomControl.SvgImageBoxCustom svgImageBox5;
        private DevExpress.XtraEditors.SimpleButton btnInput5;
        private DevExpress.XtraEditors.ProgressBarControl trackbar5;
        private DevExpress.XtraEditors.LabelControl lblResult4;
        private DevExpress.XtraEditors.SeparatorControl separator4;
        private GSMConf.CustomControl.SvgImageBoxCustom svgImageBox4;
        private DevExpress.XtraEditors.SimpleButton btnInput4;
        private DevExpress.XtraEditors.ProgressBarControl trackbar4;
        private DevExpress.XtraEditors.LabelControl lblResult3;
        private DevExpress.XtraEditors.SeparatorControl separator3;
        private GSMConf.CustomControl.SvgImageBoxCustom svgImageBox3;
        private DevExpress.XtraEditors.SimpleButton btnInput3;
        private DevExpress.XtraEditors.ProgressBarControl trackbar3;
        private DevExpress.XtraEditors.LabelControl lblResult2;
        private DevExpress.XtraEditors.SeparatorControl separator2;
        private GSMConf.CustomControl.SvgImageBoxCustom svgImageBox2;
        private DevExpress.XtraEditors.SimpleButton btnInput2;
        private DevExpress.XtraEditors.ProgressBarControl trackbar2;
        private DevExpress.XtraEditors.LabelControl lblResult1;
        private DevExpress.XtraEditors.SeparatorControl separator1;
        private GSMConf.CustomControl.SvgImageBoxCustom svgImageBox1;
        private DevExpress.XtraEditors.SimpleButton btnInput1;
        private DevExpress.XtraEditors.ProgressBarControl trackbar1;
        private DevExpress.XtraEditors.LookUpEdit rieStep5;
        private DevExpress.XtraEditors.LookUpEdit rieStep4;
        private DevExpress.XtraEditors.LookUpEdit rieStep2;
        private DevExpress.XtraEditors.LookUpEdit rieStep6;
        private DevExpress.XtraEditors.LookUpEdit rieStep3;
        private DevExpress.XtraEditors.LookUpEdit rieStep1;
        private DevExpress.XtraEditors.LookUpEdit rieMode1;
        private DevExpress.XtraEditors.LookUpEdit rieMode2;
        private DevExpress.XtraEditors.LookUpEdit rieMode3;
        private DevExpress.XtraEditors.LookUpEdit rieMode4;
        private DevExpress.XtraEditors.LookUpEdit rieMode5;
        private DevExpress.XtraEditors.LookUpEdit rieMode6;
    }
}
