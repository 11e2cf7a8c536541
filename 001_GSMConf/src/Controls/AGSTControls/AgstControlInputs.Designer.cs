using System;
using System.Threading;
using System.Windows.Forms;

namespace GSMConf.Controls.AGSTControls
{
	partial class AgstControlInputs
	{
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AgstControlInputs));
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.chkImageCollection = new DevExpress.Utils.SvgImageCollection(this.components);
            this.bigWireImageCollection = new DevExpress.Utils.SvgImageCollection(this.components);
            this.groupButtons = new DevExpress.XtraEditors.GroupControl();
            this.labelButton2 = new DevExpress.XtraEditors.LabelControl();
            this.lcButtonInside = new DevExpress.XtraEditors.LabelControl();
            this.lcButtonSos = new DevExpress.XtraEditors.LabelControl();
            this.labelButton1 = new DevExpress.XtraEditors.LabelControl();
            this.groupIndicators = new DevExpress.XtraEditors.GroupControl();
            this.btnImpulse3 = new DevExpress.XtraEditors.SimpleButton();
            this.btnImpulse2 = new DevExpress.XtraEditors.SimpleButton();
            this.btnImpulse1 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.indicatorsTextEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.indicatorsTextEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.indicatorsTextEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.btnIndicators2 = new DevExpress.XtraEditors.CheckButton();
            this.btnIndicators3 = new DevExpress.XtraEditors.CheckButton();
            this.btnIndicators1 = new DevExpress.XtraEditors.CheckButton();
            this.groupACP = new DevExpress.XtraEditors.GroupControl();
            this.acpINput1 = new DevExpress.XtraEditors.LabelControl();
            this.acpInput2 = new DevExpress.XtraEditors.LabelControl();
            this.lblInp2 = new DevExpress.XtraEditors.LabelControl();
            this.lblInp1 = new DevExpress.XtraEditors.LabelControl();
            this.groupDiscrete = new DevExpress.XtraEditors.GroupControl();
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
            this.groupAnalog = new DevExpress.XtraEditors.GroupControl();
            this.txtAnalogPorog1 = new DevExpress.XtraEditors.TextEdit();
            this.chkIsDiscr1 = new DevExpress.XtraEditors.CheckEdit();
            this.analogImageBox1 = new GSMConf.CustomControl.SvgImageBoxCustom();
            this.lblAnalog1 = new DevExpress.XtraEditors.LabelControl();
            this.separatorAnalog1 = new DevExpress.XtraEditors.SeparatorControl();
            this.btnAnalog1 = new DevExpress.XtraEditors.SimpleButton();
            this.analogTrack1 = new DevExpress.XtraEditors.ProgressBarControl();
            this.groupOutput = new DevExpress.XtraEditors.GroupControl();
            this.OutputImageBox1 = new GSMConf.CustomControl.SvgImageBoxCustom();
            this.OutputImageBox2 = new GSMConf.CustomControl.SvgImageBoxCustom();
            this.OutputImageBox3 = new GSMConf.CustomControl.SvgImageBoxCustom();
            this.btn2 = new DevExpress.XtraEditors.CheckButton();
            this.btn3 = new DevExpress.XtraEditors.CheckButton();
            this.btn1 = new DevExpress.XtraEditors.CheckButton();
            this.groupFreq = new DevExpress.XtraEditors.GroupControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtRotatePerMIn = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.freqImageBox1 = new GSMConf.CustomControl.SvgImageBoxCustom();
            this.Freq = new DevExpress.XtraEditors.TextEdit();
            this.FQcoeff = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.FQperiod = new DevExpress.XtraEditors.TextEdit();
            this.groupUniversal = new DevExpress.XtraEditors.GroupControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.svgImageBox8 = new GSMConf.CustomControl.SvgImageBoxCustom();
            this.txtPorog8 = new DevExpress.XtraEditors.TextEdit();
            this.lblResult8 = new DevExpress.XtraEditors.LabelControl();
            this.rieMode8 = new DevExpress.XtraEditors.LookUpEdit();
            this.rieStep8 = new DevExpress.XtraEditors.LookUpEdit();
            this.separator8 = new DevExpress.XtraEditors.SeparatorControl();
            this.btnInput8 = new DevExpress.XtraEditors.SimpleButton();
            this.trackbar8 = new DevExpress.XtraEditors.ProgressBarControl();
            this.txtPorog7 = new DevExpress.XtraEditors.TextEdit();
            this.lblResult7 = new DevExpress.XtraEditors.LabelControl();
            this.rieMode7 = new DevExpress.XtraEditors.LookUpEdit();
            this.rieStep7 = new DevExpress.XtraEditors.LookUpEdit();
            this.separator7 = new DevExpress.XtraEditors.SeparatorControl();
            this.svgImageBox7 = new GSMConf.CustomControl.SvgImageBoxCustom();
            this.btnInput7 = new DevExpress.XtraEditors.SimpleButton();
            this.trackbar7 = new DevExpress.XtraEditors.ProgressBarControl();
            this.txtPorog6 = new DevExpress.XtraEditors.TextEdit();
            this.txtPorog5 = new DevExpress.XtraEditors.TextEdit();
            this.txtPorog4 = new DevExpress.XtraEditors.TextEdit();
            this.txtPorog3 = new DevExpress.XtraEditors.TextEdit();
            this.txtPorog2 = new DevExpress.XtraEditors.TextEdit();
            this.txtPorog1 = new DevExpress.XtraEditors.TextEdit();
            this.lblResult3 = new DevExpress.XtraEditors.LabelControl();
            this.rieMode1 = new DevExpress.XtraEditors.LookUpEdit();
            this.lblResult1 = new DevExpress.XtraEditors.LabelControl();
            this.rieMode2 = new DevExpress.XtraEditors.LookUpEdit();
            this.lblResult2 = new DevExpress.XtraEditors.LabelControl();
            this.rieMode3 = new DevExpress.XtraEditors.LookUpEdit();
            this.lblResult4 = new DevExpress.XtraEditors.LabelControl();
            this.rieMode4 = new DevExpress.XtraEditors.LookUpEdit();
            this.lblResult5 = new DevExpress.XtraEditors.LabelControl();
            this.rieMode5 = new DevExpress.XtraEditors.LookUpEdit();
            this.lblResult6 = new DevExpress.XtraEditors.LabelControl();
            this.rieMode6 = new DevExpress.XtraEditors.LookUpEdit();
            this.rieStep6 = new DevExpress.XtraEditors.LookUpEdit();
            this.rieStep3 = new DevExpress.XtraEditors.LookUpEdit();
            this.rieStep1 = new DevExpress.XtraEditors.LookUpEdit();
            this.rieStep5 = new DevExpress.XtraEditors.LookUpEdit();
            this.rieStep4 = new DevExpress.XtraEditors.LookUpEdit();
            this.rieStep2 = new DevExpress.XtraEditors.LookUpEdit();
            this.separator6 = new DevExpress.XtraEditors.SeparatorControl();
            this.svgImageBox6 = new GSMConf.CustomControl.SvgImageBoxCustom();
            this.btnInput6 = new DevExpress.XtraEditors.SimpleButton();
            this.trackbar6 = new DevExpress.XtraEditors.ProgressBarControl();
            this.separator5 = new DevExpress.XtraEditors.SeparatorControl();
            this.svgImageBox5 = new GSMConf.CustomControl.SvgImageBoxCustom();
            this.btnInput5 = new DevExpress.XtraEditors.SimpleButton();
            this.trackbar5 = new DevExpress.XtraEditors.ProgressBarControl();
            this.separator4 = new DevExpress.XtraEditors.SeparatorControl();
            this.svgImageBox4 = new GSMConf.CustomControl.SvgImageBoxCustom();
            this.btnInput4 = new DevExpress.XtraEditors.SimpleButton();
            this.trackbar4 = new DevExpress.XtraEditors.ProgressBarControl();
            this.separator3 = new DevExpress.XtraEditors.SeparatorControl();
            this.svgImageBox3 = new GSMConf.CustomControl.SvgImageBoxCustom();
            this.btnInput3 = new DevExpress.XtraEditors.SimpleButton();
            this.trackbar3 = new DevExpress.XtraEditors.ProgressBarControl();
            this.separator2 = new DevExpress.XtraEditors.SeparatorControl();
            this.svgImageBox2 = new GSMConf.CustomControl.SvgImageBoxCustom();
            this.btnInput2 = new DevExpress.XtraEditors.SimpleButton();
            this.trackbar2 = new DevExpress.XtraEditors.ProgressBarControl();
            this.separator1 = new DevExpress.XtraEditors.SeparatorControl();
            this.svgImageBox1 = new GSMConf.CustomControl.SvgImageBoxCustom();
            this.btnInput1 = new DevExpress.XtraEditors.SimpleButton();
            this.trackbar1 = new DevExpress.XtraEditors.ProgressBarControl();
            this.uVolt = new UserControlVolt();
            this.xtraScrollableControl1 = new GSMConf.CustomControl.XtraScrollableControlCustom();
            this.gcButtons = new DevExpress.XtraEditors.GroupControl();
            this.lcAlarmButton = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.lcTangenta = new DevExpress.XtraEditors.LabelControl();
            this.lcTangentaTitle = new DevExpress.XtraEditors.LabelControl();
            this.toolTipControllerCustom1 = new GSMConf.CustomControl.ToolTipControllerCustom(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.chkImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bigWireImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupButtons)).BeginInit();
            this.groupButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupIndicators)).BeginInit();
            this.groupIndicators.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.indicatorsTextEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.indicatorsTextEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.indicatorsTextEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupACP)).BeginInit();
            this.groupACP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupDiscrete)).BeginInit();
            this.groupDiscrete.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rieDiscrMode1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieDiscrMode2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieDiscrMode3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.discrImageBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.discrImageBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.discrImageBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAnalog)).BeginInit();
            this.groupAnalog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnalogPorog1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsDiscr1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.analogImageBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorAnalog1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.analogTrack1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupOutput)).BeginInit();
            this.groupOutput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OutputImageBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OutputImageBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OutputImageBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupFreq)).BeginInit();
            this.groupFreq.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRotatePerMIn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.freqImageBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Freq.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FQcoeff.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FQperiod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupUniversal)).BeginInit();
            this.groupUniversal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPorog8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieMode8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieStep8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separator8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackbar8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPorog7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieMode7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieStep7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separator7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackbar7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPorog6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPorog5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPorog4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPorog3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPorog2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPorog1.Properties)).BeginInit();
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
            this.xtraScrollableControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcButtons)).BeginInit();
            this.gcButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // chkImageCollection
            // 
            this.chkImageCollection.Add("actions_checkcircled", "image://svgimages/icon builder/actions_checkcircled.svg");
            this.chkImageCollection.Add("close", "image://svgimages/outlook inspired/close.svg");
            // 
            // bigWireImageCollection
            // 
            this.bigWireImageCollection.Add("black", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bigWireImageCollection.black"))));
            this.bigWireImageCollection.Add("black-white", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bigWireImageCollection.black-white"))));
            this.bigWireImageCollection.Add("blue", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bigWireImageCollection.blue"))));
            this.bigWireImageCollection.Add("blue-pink", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bigWireImageCollection.blue-pink"))));
            this.bigWireImageCollection.Add("brown", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bigWireImageCollection.brown"))));
            this.bigWireImageCollection.Add("brown-blue", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bigWireImageCollection.brown-blue"))));
            this.bigWireImageCollection.Add("brown-white", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bigWireImageCollection.brown-white"))));
            this.bigWireImageCollection.Add("green", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bigWireImageCollection.green"))));
            this.bigWireImageCollection.Add("green-red", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bigWireImageCollection.green-red"))));
            this.bigWireImageCollection.Add("green-white", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bigWireImageCollection.green-white"))));
            this.bigWireImageCollection.Add("grey", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bigWireImageCollection.grey"))));
            this.bigWireImageCollection.Add("orange", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bigWireImageCollection.orange"))));
            this.bigWireImageCollection.Add("orange-green", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bigWireImageCollection.orange-green"))));
            this.bigWireImageCollection.Add("orange-white", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bigWireImageCollection.orange-white"))));
            this.bigWireImageCollection.Add("pink", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bigWireImageCollection.pink"))));
            this.bigWireImageCollection.Add("red", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bigWireImageCollection.red"))));
            this.bigWireImageCollection.Add("red-white", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bigWireImageCollection.red-white"))));
            this.bigWireImageCollection.Add("yellow", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bigWireImageCollection.yellow"))));
            this.bigWireImageCollection.Add("yellow-grey", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bigWireImageCollection.yellow-grey"))));
            this.bigWireImageCollection.Add("yellow-white", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bigWireImageCollection.yellow-white"))));
            this.bigWireImageCollection.Add("white", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bigWireImageCollection.white"))));
            // 
            // groupButtons
            // 
            this.groupButtons.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("groupButtons.AppearanceCaption.Font")));
            this.groupButtons.AppearanceCaption.Options.UseFont = true;
            resources.ApplyResources(this.groupButtons, "groupButtons");
            this.groupButtons.Controls.Add(this.labelButton2);
            this.groupButtons.Controls.Add(this.lcButtonInside);
            this.groupButtons.Controls.Add(this.lcButtonSos);
            this.groupButtons.Controls.Add(this.labelButton1);
            this.groupButtons.Name = "groupButtons";
            // 
            // labelButton2
            // 
            this.labelButton2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelButton2.Appearance.Font")));
            this.labelButton2.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelButton2, "labelButton2");
            this.labelButton2.Name = "labelButton2";
            // 
            // lcButtonInside
            // 
            this.lcButtonInside.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("stateButton2.Appearance.Font")));
            this.lcButtonInside.Appearance.Options.UseFont = true;
            this.lcButtonInside.Appearance.Options.UseTextOptions = true;
            this.lcButtonInside.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcButtonInside.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            resources.ApplyResources(this.lcButtonInside, "lcButtonInside");
            this.lcButtonInside.Name = "lcButtonInside";
            // 
            // lcButtonSos
            // 
            this.lcButtonSos.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("stateButton1.Appearance.Font")));
            this.lcButtonSos.Appearance.Options.UseFont = true;
            this.lcButtonSos.Appearance.Options.UseTextOptions = true;
            this.lcButtonSos.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcButtonSos.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            resources.ApplyResources(this.lcButtonSos, "lcButtonSos");
            this.lcButtonSos.Name = "lcButtonSos";
            // 
            // labelButton1
            // 
            this.labelButton1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelButton1.Appearance.Font")));
            this.labelButton1.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelButton1, "labelButton1");
            this.labelButton1.Name = "labelButton1";
            // 
            // groupIndicators
            // 
            this.groupIndicators.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("groupIndicators.AppearanceCaption.Font")));
            this.groupIndicators.AppearanceCaption.Options.UseFont = true;
            resources.ApplyResources(this.groupIndicators, "groupIndicators");
            this.groupIndicators.Controls.Add(this.btnImpulse3);
            this.groupIndicators.Controls.Add(this.btnImpulse2);
            this.groupIndicators.Controls.Add(this.btnImpulse1);
            this.groupIndicators.Controls.Add(this.labelControl9);
            this.groupIndicators.Controls.Add(this.labelControl7);
            this.groupIndicators.Controls.Add(this.labelControl6);
            this.groupIndicators.Controls.Add(this.indicatorsTextEdit3);
            this.groupIndicators.Controls.Add(this.indicatorsTextEdit2);
            this.groupIndicators.Controls.Add(this.indicatorsTextEdit1);
            this.groupIndicators.Controls.Add(this.btnIndicators2);
            this.groupIndicators.Controls.Add(this.btnIndicators3);
            this.groupIndicators.Controls.Add(this.btnIndicators1);
            this.groupIndicators.Name = "groupIndicators";
            // 
            // btnImpulse3
            // 
            this.btnImpulse3.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.AboveText;
            this.btnImpulse3.ImageOptions.SvgImage = GSMConf.ResourcesFiles.Send;
            resources.ApplyResources(this.btnImpulse3, "btnImpulse3");
            this.btnImpulse3.Name = "btnImpulse3";
            this.btnImpulse3.Click += new System.EventHandler(this.btnImpulse3_Click);
            // 
            // btnImpulse2
            // 
            this.btnImpulse2.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.AboveText;
            this.btnImpulse2.ImageOptions.SvgImage = GSMConf.ResourcesFiles.Send;
            resources.ApplyResources(this.btnImpulse2, "btnImpulse2");
            this.btnImpulse2.Name = "btnImpulse2";
            this.btnImpulse2.Click += new System.EventHandler(this.btnImpulse2_Click);
            // 
            // btnImpulse1
            // 
            this.btnImpulse1.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.AboveText;
            this.btnImpulse1.ImageOptions.SvgImage = GSMConf.ResourcesFiles.Send;
            resources.ApplyResources(this.btnImpulse1, "btnImpulse1");
            this.btnImpulse1.Name = "btnImpulse1";
            this.btnImpulse1.Click += new System.EventHandler(this.btnImpulse1_Click);
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl9.Appearance.Font")));
            this.labelControl9.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControl9, "labelControl9");
            this.labelControl9.Name = "labelControl9";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl7.Appearance.Font")));
            this.labelControl7.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControl7, "labelControl7");
            this.labelControl7.Name = "labelControl7";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl6.Appearance.Font")));
            this.labelControl6.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControl6, "labelControl6");
            this.labelControl6.Name = "labelControl6";
            // 
            // indicatorsTextEdit3
            // 
            resources.ApplyResources(this.indicatorsTextEdit3, "indicatorsTextEdit3");
            this.indicatorsTextEdit3.Name = "indicatorsTextEdit3";
            this.indicatorsTextEdit3.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("indicatorsTextEdit3.Properties.Appearance.Font")));
            this.indicatorsTextEdit3.Properties.Appearance.Options.UseFont = true;
            this.indicatorsTextEdit3.Properties.Appearance.Options.UseTextOptions = true;
            this.indicatorsTextEdit3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.indicatorsTextEdit3.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.indicatorsTextEdit3.Properties.MaskSettings.Set("mask", "([0-9]*([.]?|[,]?)[0-9]*)");
            // 
            // indicatorsTextEdit2
            // 
            resources.ApplyResources(this.indicatorsTextEdit2, "indicatorsTextEdit2");
            this.indicatorsTextEdit2.Name = "indicatorsTextEdit2";
            this.indicatorsTextEdit2.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("indicatorsTextEdit2.Properties.Appearance.Font")));
            this.indicatorsTextEdit2.Properties.Appearance.Options.UseFont = true;
            this.indicatorsTextEdit2.Properties.Appearance.Options.UseTextOptions = true;
            this.indicatorsTextEdit2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.indicatorsTextEdit2.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.indicatorsTextEdit2.Properties.MaskSettings.Set("mask", "([0-9]*([.]?|[,]?)[0-9]*)");
            // 
            // indicatorsTextEdit1
            // 
            resources.ApplyResources(this.indicatorsTextEdit1, "indicatorsTextEdit1");
            this.indicatorsTextEdit1.Name = "indicatorsTextEdit1";
            this.indicatorsTextEdit1.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("indicatorsTextEdit1.Properties.Appearance.Font")));
            this.indicatorsTextEdit1.Properties.Appearance.Options.UseFont = true;
            this.indicatorsTextEdit1.Properties.Appearance.Options.UseTextOptions = true;
            this.indicatorsTextEdit1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.indicatorsTextEdit1.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.indicatorsTextEdit1.Properties.MaskSettings.Set("mask", "([0-9]*([.]?|[,]?)[0-9]*)");
            // 
            // btnIndicators2
            // 
            this.btnIndicators2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnIndicators2.Appearance.Font")));
            this.btnIndicators2.Appearance.Options.UseFont = true;
            this.btnIndicators2.Appearance.Options.UseTextOptions = true;
            this.btnIndicators2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnIndicators2.AppearancePressed.BackColor = System.Drawing.Color.Transparent;
            this.btnIndicators2.AppearancePressed.Options.UseBackColor = true;
            this.btnIndicators2.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnIndicators2.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Silhouette;
            resources.ApplyResources(this.btnIndicators2, "btnIndicators2");
            this.btnIndicators2.Name = "btnIndicators2";
            // 
            // btnIndicators3
            // 
            this.btnIndicators3.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnIndicators3.Appearance.Font")));
            this.btnIndicators3.Appearance.Options.UseFont = true;
            this.btnIndicators3.Appearance.Options.UseTextOptions = true;
            this.btnIndicators3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnIndicators3.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnIndicators3.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Silhouette;
            resources.ApplyResources(this.btnIndicators3, "btnIndicators3");
            this.btnIndicators3.Name = "btnIndicators3";
            // 
            // btnIndicators1
            // 
            this.btnIndicators1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnIndicators1.Appearance.Font")));
            this.btnIndicators1.Appearance.Options.UseFont = true;
            this.btnIndicators1.Appearance.Options.UseTextOptions = true;
            this.btnIndicators1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnIndicators1.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnIndicators1.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Silhouette;
            resources.ApplyResources(this.btnIndicators1, "btnIndicators1");
            this.btnIndicators1.Name = "btnIndicators1";
            // 
            // groupACP
            // 
            this.groupACP.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("groupACP.AppearanceCaption.Font")));
            this.groupACP.AppearanceCaption.Options.UseFont = true;
            resources.ApplyResources(this.groupACP, "groupACP");
            this.groupACP.Controls.Add(this.acpINput1);
            this.groupACP.Controls.Add(this.acpInput2);
            this.groupACP.Controls.Add(this.lblInp2);
            this.groupACP.Controls.Add(this.lblInp1);
            this.groupACP.Name = "groupACP";
            // 
            // acpINput1
            // 
            this.acpINput1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("acpINput1.Appearance.Font")));
            this.acpINput1.Appearance.Options.UseFont = true;
            this.acpINput1.Appearance.Options.UseTextOptions = true;
            this.acpINput1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.acpINput1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            resources.ApplyResources(this.acpINput1, "acpINput1");
            this.acpINput1.Name = "acpINput1";
            // 
            // acpInput2
            // 
            this.acpInput2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("acpInput2.Appearance.Font")));
            this.acpInput2.Appearance.Options.UseFont = true;
            this.acpInput2.Appearance.Options.UseTextOptions = true;
            this.acpInput2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.acpInput2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            resources.ApplyResources(this.acpInput2, "acpInput2");
            this.acpInput2.Name = "acpInput2";
            // 
            // lblInp2
            // 
            this.lblInp2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblInp2.Appearance.Font")));
            this.lblInp2.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.lblInp2, "lblInp2");
            this.lblInp2.Name = "lblInp2";
            // 
            // lblInp1
            // 
            this.lblInp1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblInp1.Appearance.Font")));
            this.lblInp1.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.lblInp1, "lblInp1");
            this.lblInp1.Name = "lblInp1";
            // 
            // groupDiscrete
            // 
            this.groupDiscrete.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("groupDiscrete.AppearanceCaption.Font")));
            this.groupDiscrete.AppearanceCaption.Options.UseFont = true;
            resources.ApplyResources(this.groupDiscrete, "groupDiscrete");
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
            this.lblDiscrResult3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            resources.ApplyResources(this.lblDiscrResult3, "lblDiscrResult3");
            this.lblDiscrResult3.Name = "lblDiscrResult3";
            // 
            // discrImageBox3
            // 
            this.discrImageBox3.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.discrImageBox3, "discrImageBox3");
            this.discrImageBox3.Name = "discrImageBox3";
            this.discrImageBox3.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Silhouette;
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
            this.lblDiscrResult2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            resources.ApplyResources(this.lblDiscrResult2, "lblDiscrResult2");
            this.lblDiscrResult2.Name = "lblDiscrResult2";
            // 
            // discrImageBox2
            // 
            resources.ApplyResources(this.discrImageBox2, "discrImageBox2");
            this.discrImageBox2.Name = "discrImageBox2";
            this.discrImageBox2.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("discrImageBox2.SvgImage")));
            this.discrImageBox2.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Silhouette;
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
            this.lblDiscrResult1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            resources.ApplyResources(this.lblDiscrResult1, "lblDiscrResult1");
            this.lblDiscrResult1.Name = "lblDiscrResult1";
            // 
            // discrImageBox1
            // 
            resources.ApplyResources(this.discrImageBox1, "discrImageBox1");
            this.discrImageBox1.Name = "discrImageBox1";
            this.discrImageBox1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("discrImageBox1.SvgImage")));
            this.discrImageBox1.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Silhouette;
            this.discrImageBox1.TabStop = false;
            // 
            // btnDisrete1
            // 
            this.btnDisrete1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnDisrete1.Appearance.Font")));
            this.btnDisrete1.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.btnDisrete1, "btnDisrete1");
            this.btnDisrete1.Name = "btnDisrete1";
            // 
            // groupAnalog
            // 
            this.groupAnalog.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("groupAnalog.AppearanceCaption.Font")));
            this.groupAnalog.AppearanceCaption.Options.UseFont = true;
            resources.ApplyResources(this.groupAnalog, "groupAnalog");
            this.groupAnalog.Controls.Add(this.txtAnalogPorog1);
            this.groupAnalog.Controls.Add(this.chkIsDiscr1);
            this.groupAnalog.Controls.Add(this.analogImageBox1);
            this.groupAnalog.Controls.Add(this.lblAnalog1);
            this.groupAnalog.Controls.Add(this.separatorAnalog1);
            this.groupAnalog.Controls.Add(this.btnAnalog1);
            this.groupAnalog.Controls.Add(this.analogTrack1);
            this.groupAnalog.Name = "groupAnalog";
            // 
            // txtAnalogPorog1
            // 
            resources.ApplyResources(this.txtAnalogPorog1, "txtAnalogPorog1");
            this.txtAnalogPorog1.Name = "txtAnalogPorog1";
            this.txtAnalogPorog1.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtAnalogPorog1.Properties.Appearance.Font")));
            this.txtAnalogPorog1.Properties.Appearance.Options.UseFont = true;
            this.txtAnalogPorog1.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAnalogPorog1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtAnalogPorog1.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.txtAnalogPorog1.Properties.MaskSettings.Set("mask", "([0-9]*([.]?|[,]?)[0-9]*)");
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
            // analogImageBox1
            // 
            resources.ApplyResources(this.analogImageBox1, "analogImageBox1");
            this.analogImageBox1.Name = "analogImageBox1";
            this.analogImageBox1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("analogImageBox1.SvgImage")));
            this.analogImageBox1.TabStop = false;
            // 
            // lblAnalog1
            // 
            this.lblAnalog1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblAnalog1.Appearance.Font")));
            this.lblAnalog1.Appearance.Options.UseFont = true;
            this.lblAnalog1.Appearance.Options.UseTextOptions = true;
            this.lblAnalog1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblAnalog1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            resources.ApplyResources(this.lblAnalog1, "lblAnalog1");
            this.lblAnalog1.Name = "lblAnalog1";
            // 
            // separatorAnalog1
            // 
            this.separatorAnalog1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            resources.ApplyResources(this.separatorAnalog1, "separatorAnalog1");
            this.separatorAnalog1.Name = "separatorAnalog1";
            // 
            // btnAnalog1
            // 
            this.btnAnalog1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnAnalog1.Appearance.Font")));
            this.btnAnalog1.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.btnAnalog1, "btnAnalog1");
            this.btnAnalog1.Name = "btnAnalog1";
            // 
            // analogTrack1
            // 
            resources.ApplyResources(this.analogTrack1, "analogTrack1");
            this.analogTrack1.Name = "analogTrack1";
            // 
            // groupOutput
            // 
            this.groupOutput.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("groupOutput.AppearanceCaption.Font")));
            this.groupOutput.AppearanceCaption.Options.UseFont = true;
            resources.ApplyResources(this.groupOutput, "groupOutput");
            this.groupOutput.Controls.Add(this.OutputImageBox1);
            this.groupOutput.Controls.Add(this.OutputImageBox2);
            this.groupOutput.Controls.Add(this.OutputImageBox3);
            this.groupOutput.Controls.Add(this.btn2);
            this.groupOutput.Controls.Add(this.btn3);
            this.groupOutput.Controls.Add(this.btn1);
            this.groupOutput.Name = "groupOutput";
            // 
            // OutputImageBox1
            // 
            resources.ApplyResources(this.OutputImageBox1, "OutputImageBox1");
            this.OutputImageBox1.Name = "OutputImageBox1";
            this.OutputImageBox1.SizeMode = DevExpress.XtraEditors.SvgImageSizeMode.Zoom;
            this.OutputImageBox1.SvgImage = GSMConf.Resources.grey1;
            this.OutputImageBox1.TabStop = false;
            // 
            // OutputImageBox2
            // 
            resources.ApplyResources(this.OutputImageBox2, "OutputImageBox2");
            this.OutputImageBox2.Name = "OutputImageBox2";
            this.OutputImageBox2.SizeMode = DevExpress.XtraEditors.SvgImageSizeMode.Zoom;
            this.OutputImageBox2.SvgImage = GSMConf.Resources.orange1;
            this.OutputImageBox2.TabStop = false;
            // 
            // OutputImageBox3
            // 
            resources.ApplyResources(this.OutputImageBox3, "OutputImageBox3");
            this.OutputImageBox3.Name = "OutputImageBox3";
            this.OutputImageBox3.SizeMode = DevExpress.XtraEditors.SvgImageSizeMode.Zoom;
            this.OutputImageBox3.SvgImage = GSMConf.Resources.green_red;
            this.OutputImageBox3.TabStop = false;
            // 
            // btn2
            // 
            this.btn2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btn2.Appearance.Font")));
            this.btn2.Appearance.Options.UseFont = true;
            this.btn2.Appearance.Options.UseTextOptions = true;
            this.btn2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btn2.AppearancePressed.BackColor = System.Drawing.Color.Transparent;
            this.btn2.AppearancePressed.Options.UseBackColor = true;
            this.btn2.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btn2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btn2.ImageOptions.SvgImage")));
            this.btn2.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Silhouette;
            resources.ApplyResources(this.btn2, "btn2");
            this.btn2.Name = "btn2";
            // 
            // btn3
            // 
            this.btn3.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btn3.Appearance.Font")));
            this.btn3.Appearance.Options.UseFont = true;
            this.btn3.Appearance.Options.UseTextOptions = true;
            this.btn3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btn3.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn3.ImageOptions.Image")));
            this.btn3.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btn3.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btn3.ImageOptions.SvgImage")));
            this.btn3.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Silhouette;
            resources.ApplyResources(this.btn3, "btn3");
            this.btn3.Name = "btn3";
            // 
            // btn1
            // 
            this.btn1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btn1.Appearance.Font")));
            this.btn1.Appearance.Options.UseFont = true;
            this.btn1.Appearance.Options.UseTextOptions = true;
            this.btn1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btn1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn1.ImageOptions.Image")));
            this.btn1.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btn1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btn1.ImageOptions.SvgImage")));
            this.btn1.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Silhouette;
            resources.ApplyResources(this.btn1, "btn1");
            this.btn1.Name = "btn1";
            // 
            // groupFreq
            // 
            this.groupFreq.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("groupFreq.AppearanceCaption.Font")));
            this.groupFreq.AppearanceCaption.Options.UseFont = true;
            resources.ApplyResources(this.groupFreq, "groupFreq");
            this.groupFreq.Controls.Add(this.labelControl4);
            this.groupFreq.Controls.Add(this.txtRotatePerMIn);
            this.groupFreq.Controls.Add(this.labelControl5);
            this.groupFreq.Controls.Add(this.labelControl1);
            this.groupFreq.Controls.Add(this.freqImageBox1);
            this.groupFreq.Controls.Add(this.Freq);
            this.groupFreq.Controls.Add(this.FQcoeff);
            this.groupFreq.Controls.Add(this.labelControl2);
            this.groupFreq.Controls.Add(this.FQperiod);
            this.groupFreq.Name = "groupFreq";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl4.Appearance.Font")));
            this.labelControl4.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
            // 
            // txtRotatePerMIn
            // 
            resources.ApplyResources(this.txtRotatePerMIn, "txtRotatePerMIn");
            this.txtRotatePerMIn.Name = "txtRotatePerMIn";
            this.txtRotatePerMIn.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtRotatePerMIn.Properties.Appearance.Font")));
            this.txtRotatePerMIn.Properties.Appearance.Options.UseFont = true;
            this.txtRotatePerMIn.Properties.ReadOnly = true;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl5.Appearance.Font")));
            this.labelControl5.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.Name = "labelControl5";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl1.Appearance.Font")));
            this.labelControl1.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // freqImageBox1
            // 
            this.freqImageBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.freqImageBox1, "freqImageBox1");
            this.freqImageBox1.Name = "freqImageBox1";
            this.freqImageBox1.SizeMode = DevExpress.XtraEditors.SvgImageSizeMode.Zoom;
            this.freqImageBox1.SvgImage = GSMConf.Resources.yellow_grey;
            this.freqImageBox1.TabStop = false;
            this.freqImageBox1.Click += new System.EventHandler(this.freqImageBox1_Click);
            // 
            // Freq
            // 
            resources.ApplyResources(this.Freq, "Freq");
            this.Freq.Name = "Freq";
            this.Freq.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("Freq.Properties.Appearance.Font")));
            this.Freq.Properties.Appearance.Options.UseFont = true;
            this.Freq.Properties.ReadOnly = true;
            // 
            // FQcoeff
            // 
            resources.ApplyResources(this.FQcoeff, "FQcoeff");
            this.FQcoeff.Name = "FQcoeff";
            this.FQcoeff.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("FQcoeff.Properties.Appearance.Font")));
            this.FQcoeff.Properties.Appearance.Options.UseFont = true;
            this.FQcoeff.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.FQcoeff.Properties.MaskSettings.Set("mask", "([0-9]*([.]?|[,]?)[0-9]*)");
            this.FQcoeff.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.FQcoeff_EditValueChanging);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl2.Appearance.Font")));
            this.labelControl2.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // FQperiod
            // 
            resources.ApplyResources(this.FQperiod, "FQperiod");
            this.FQperiod.Name = "FQperiod";
            this.FQperiod.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("FQperiod.Properties.Appearance.Font")));
            this.FQperiod.Properties.Appearance.Options.UseFont = true;
            this.FQperiod.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.FQperiod.Properties.MaskSettings.Set("mask", "([0-9]|[1-8][0-9]|9[0-9]|[1-8][0-9]{2}|9[0-8][0-9]|99[0-9]|[12][0-9]{3}|3[0-5][0" +
        "-9]{2}|3600)");
            this.FQperiod.Properties.MaskSettings.Set("MaskManagerSignature", "isOptimistic=False");
            this.FQperiod.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.FQperiod_EditValueChanging);
            // 
            // groupUniversal
            // 
            this.groupUniversal.AlwaysScrollActiveControlIntoView = false;
            this.groupUniversal.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("groupUniversal.AppearanceCaption.Font")));
            this.groupUniversal.AppearanceCaption.Options.UseFont = true;
            resources.ApplyResources(this.groupUniversal, "groupUniversal");
            this.groupUniversal.Controls.Add(this.labelControl3);
            this.groupUniversal.Controls.Add(this.svgImageBox8);
            this.groupUniversal.Controls.Add(this.txtPorog8);
            this.groupUniversal.Controls.Add(this.lblResult8);
            this.groupUniversal.Controls.Add(this.rieMode8);
            this.groupUniversal.Controls.Add(this.rieStep8);
            this.groupUniversal.Controls.Add(this.separator8);
            this.groupUniversal.Controls.Add(this.btnInput8);
            this.groupUniversal.Controls.Add(this.trackbar8);
            this.groupUniversal.Controls.Add(this.txtPorog7);
            this.groupUniversal.Controls.Add(this.lblResult7);
            this.groupUniversal.Controls.Add(this.rieMode7);
            this.groupUniversal.Controls.Add(this.rieStep7);
            this.groupUniversal.Controls.Add(this.separator7);
            this.groupUniversal.Controls.Add(this.svgImageBox7);
            this.groupUniversal.Controls.Add(this.btnInput7);
            this.groupUniversal.Controls.Add(this.trackbar7);
            this.groupUniversal.Controls.Add(this.txtPorog6);
            this.groupUniversal.Controls.Add(this.txtPorog5);
            this.groupUniversal.Controls.Add(this.txtPorog4);
            this.groupUniversal.Controls.Add(this.txtPorog3);
            this.groupUniversal.Controls.Add(this.txtPorog2);
            this.groupUniversal.Controls.Add(this.txtPorog1);
            this.groupUniversal.Controls.Add(this.lblResult3);
            this.groupUniversal.Controls.Add(this.rieMode1);
            this.groupUniversal.Controls.Add(this.lblResult1);
            this.groupUniversal.Controls.Add(this.rieMode2);
            this.groupUniversal.Controls.Add(this.lblResult2);
            this.groupUniversal.Controls.Add(this.rieMode3);
            this.groupUniversal.Controls.Add(this.lblResult4);
            this.groupUniversal.Controls.Add(this.rieMode4);
            this.groupUniversal.Controls.Add(this.lblResult5);
            this.groupUniversal.Controls.Add(this.rieMode5);
            this.groupUniversal.Controls.Add(this.lblResult6);
            this.groupUniversal.Controls.Add(this.rieMode6);
            this.groupUniversal.Controls.Add(this.rieStep6);
            this.groupUniversal.Controls.Add(this.rieStep3);
            this.groupUniversal.Controls.Add(this.rieStep1);
            this.groupUniversal.Controls.Add(this.rieStep5);
            this.groupUniversal.Controls.Add(this.rieStep4);
            this.groupUniversal.Controls.Add(this.rieStep2);
            this.groupUniversal.Controls.Add(this.separator6);
            this.groupUniversal.Controls.Add(this.svgImageBox6);
            this.groupUniversal.Controls.Add(this.btnInput6);
            this.groupUniversal.Controls.Add(this.trackbar6);
            this.groupUniversal.Controls.Add(this.separator5);
            this.groupUniversal.Controls.Add(this.svgImageBox5);
            this.groupUniversal.Controls.Add(this.btnInput5);
            this.groupUniversal.Controls.Add(this.trackbar5);
            this.groupUniversal.Controls.Add(this.separator4);
            this.groupUniversal.Controls.Add(this.svgImageBox4);
            this.groupUniversal.Controls.Add(this.btnInput4);
            this.groupUniversal.Controls.Add(this.trackbar4);
            this.groupUniversal.Controls.Add(this.separator3);
            this.groupUniversal.Controls.Add(this.svgImageBox3);
            this.groupUniversal.Controls.Add(this.btnInput3);
            this.groupUniversal.Controls.Add(this.trackbar3);
            this.groupUniversal.Controls.Add(this.separator2);
            this.groupUniversal.Controls.Add(this.svgImageBox2);
            this.groupUniversal.Controls.Add(this.btnInput2);
            this.groupUniversal.Controls.Add(this.trackbar2);
            this.groupUniversal.Controls.Add(this.separator1);
            this.groupUniversal.Controls.Add(this.svgImageBox1);
            this.groupUniversal.Controls.Add(this.btnInput1);
            this.groupUniversal.Controls.Add(this.trackbar1);
            this.groupUniversal.Name = "groupUniversal";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl3.Appearance.Font")));
            this.labelControl3.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // svgImageBox8
            // 
            resources.ApplyResources(this.svgImageBox8, "svgImageBox8");
            this.svgImageBox8.Name = "svgImageBox8";
            this.svgImageBox8.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageBox8.SvgImage")));
            this.svgImageBox8.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Silhouette;
            this.svgImageBox8.TabStop = false;
            // 
            // txtPorog8
            // 
            resources.ApplyResources(this.txtPorog8, "txtPorog8");
            this.txtPorog8.Name = "txtPorog8";
            this.txtPorog8.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtPorog8.Properties.Appearance.Font")));
            this.txtPorog8.Properties.Appearance.Options.UseFont = true;
            this.txtPorog8.Properties.Appearance.Options.UseTextOptions = true;
            this.txtPorog8.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtPorog8.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.txtPorog8.Properties.MaskSettings.Set("mask", "([0-9]*([.]?|[,]?)[0-9]*)");
            // 
            // lblResult8
            // 
            this.lblResult8.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblResult8.Appearance.Font")));
            this.lblResult8.Appearance.Options.UseFont = true;
            this.lblResult8.Appearance.Options.UseTextOptions = true;
            this.lblResult8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblResult8.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            resources.ApplyResources(this.lblResult8, "lblResult8");
            this.lblResult8.Name = "lblResult8";
            // 
            // rieMode8
            // 
            resources.ApplyResources(this.rieMode8, "rieMode8");
            this.rieMode8.Name = "rieMode8";
            this.rieMode8.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("rieMode8.Properties.Appearance.Font")));
            this.rieMode8.Properties.Appearance.Options.UseFont = true;
            this.rieMode8.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieMode8.Properties.Buttons"))))});
            // 
            // rieStep8
            // 
            resources.ApplyResources(this.rieStep8, "rieStep8");
            this.rieStep8.Name = "rieStep8";
            this.rieStep8.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("rieStep8.Properties.Appearance.Font")));
            this.rieStep8.Properties.Appearance.Options.UseFont = true;
            this.rieStep8.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieStep8.Properties.Buttons"))))});
            // 
            // separator8
            // 
            this.separator8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            resources.ApplyResources(this.separator8, "separator8");
            this.separator8.Name = "separator8";
            // 
            // btnInput8
            // 
            this.btnInput8.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnInput8.Appearance.Font")));
            this.btnInput8.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.btnInput8, "btnInput8");
            this.btnInput8.Name = "btnInput8";
            // 
            // trackbar8
            // 
            resources.ApplyResources(this.trackbar8, "trackbar8");
            this.trackbar8.Name = "trackbar8";
            // 
            // txtPorog7
            // 
            resources.ApplyResources(this.txtPorog7, "txtPorog7");
            this.txtPorog7.Name = "txtPorog7";
            this.txtPorog7.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtPorog7.Properties.Appearance.Font")));
            this.txtPorog7.Properties.Appearance.Options.UseFont = true;
            this.txtPorog7.Properties.Appearance.Options.UseTextOptions = true;
            this.txtPorog7.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtPorog7.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.txtPorog7.Properties.MaskSettings.Set("mask", "([0-9]*([.]?|[,]?)[0-9]*)");
            // 
            // lblResult7
            // 
            this.lblResult7.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblResult7.Appearance.Font")));
            this.lblResult7.Appearance.Options.UseFont = true;
            this.lblResult7.Appearance.Options.UseTextOptions = true;
            this.lblResult7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblResult7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            resources.ApplyResources(this.lblResult7, "lblResult7");
            this.lblResult7.Name = "lblResult7";
            // 
            // rieMode7
            // 
            resources.ApplyResources(this.rieMode7, "rieMode7");
            this.rieMode7.Name = "rieMode7";
            this.rieMode7.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("rieMode7.Properties.Appearance.Font")));
            this.rieMode7.Properties.Appearance.Options.UseFont = true;
            this.rieMode7.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieMode7.Properties.Buttons"))))});
            // 
            // rieStep7
            // 
            resources.ApplyResources(this.rieStep7, "rieStep7");
            this.rieStep7.Name = "rieStep7";
            this.rieStep7.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("rieStep7.Properties.Appearance.Font")));
            this.rieStep7.Properties.Appearance.Options.UseFont = true;
            this.rieStep7.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieStep7.Properties.Buttons"))))});
            // 
            // separator7
            // 
            this.separator7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            resources.ApplyResources(this.separator7, "separator7");
            this.separator7.Name = "separator7";
            // 
            // svgImageBox7
            // 
            resources.ApplyResources(this.svgImageBox7, "svgImageBox7");
            this.svgImageBox7.Name = "svgImageBox7";
            this.svgImageBox7.SvgImage = GSMConf.Resources.blue_white;
            this.svgImageBox7.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Silhouette;
            this.svgImageBox7.TabStop = false;
            // 
            // btnInput7
            // 
            this.btnInput7.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnInput7.Appearance.Font")));
            this.btnInput7.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.btnInput7, "btnInput7");
            this.btnInput7.Name = "btnInput7";
            // 
            // trackbar7
            // 
            resources.ApplyResources(this.trackbar7, "trackbar7");
            this.trackbar7.Name = "trackbar7";
            // 
            // txtPorog6
            // 
            resources.ApplyResources(this.txtPorog6, "txtPorog6");
            this.txtPorog6.Name = "txtPorog6";
            this.txtPorog6.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtPorog6.Properties.Appearance.Font")));
            this.txtPorog6.Properties.Appearance.Options.UseFont = true;
            this.txtPorog6.Properties.Appearance.Options.UseTextOptions = true;
            this.txtPorog6.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtPorog6.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.txtPorog6.Properties.MaskSettings.Set("mask", "([0-9]*([.]?|[,]?)[0-9]*)");
            // 
            // txtPorog5
            // 
            resources.ApplyResources(this.txtPorog5, "txtPorog5");
            this.txtPorog5.Name = "txtPorog5";
            this.txtPorog5.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtPorog5.Properties.Appearance.Font")));
            this.txtPorog5.Properties.Appearance.Options.UseFont = true;
            this.txtPorog5.Properties.Appearance.Options.UseTextOptions = true;
            this.txtPorog5.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtPorog5.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.txtPorog5.Properties.MaskSettings.Set("mask", "([0-9]*([.]?|[,]?)[0-9]*)");
            // 
            // txtPorog4
            // 
            resources.ApplyResources(this.txtPorog4, "txtPorog4");
            this.txtPorog4.Name = "txtPorog4";
            this.txtPorog4.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtPorog4.Properties.Appearance.Font")));
            this.txtPorog4.Properties.Appearance.Options.UseFont = true;
            this.txtPorog4.Properties.Appearance.Options.UseTextOptions = true;
            this.txtPorog4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtPorog4.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.txtPorog4.Properties.MaskSettings.Set("mask", "([0-9]*([.]?|[,]?)[0-9]*)");
            // 
            // txtPorog3
            // 
            resources.ApplyResources(this.txtPorog3, "txtPorog3");
            this.txtPorog3.Name = "txtPorog3";
            this.txtPorog3.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtPorog3.Properties.Appearance.Font")));
            this.txtPorog3.Properties.Appearance.Options.UseFont = true;
            this.txtPorog3.Properties.Appearance.Options.UseTextOptions = true;
            this.txtPorog3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtPorog3.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.txtPorog3.Properties.MaskSettings.Set("mask", "([0-9]*([.]?|[,]?)[0-9]*)");
            // 
            // txtPorog2
            // 
            resources.ApplyResources(this.txtPorog2, "txtPorog2");
            this.txtPorog2.Name = "txtPorog2";
            this.txtPorog2.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtPorog2.Properties.Appearance.Font")));
            this.txtPorog2.Properties.Appearance.Options.UseFont = true;
            this.txtPorog2.Properties.Appearance.Options.UseTextOptions = true;
            this.txtPorog2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtPorog2.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.txtPorog2.Properties.MaskSettings.Set("mask", "([0-9]*([.]?|[,]?)[0-9]*)");
            // 
            // txtPorog1
            // 
            resources.ApplyResources(this.txtPorog1, "txtPorog1");
            this.txtPorog1.Name = "txtPorog1";
            this.txtPorog1.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtPorog1.Properties.Appearance.Font")));
            this.txtPorog1.Properties.Appearance.Options.UseFont = true;
            this.txtPorog1.Properties.Appearance.Options.UseTextOptions = true;
            this.txtPorog1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtPorog1.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.txtPorog1.Properties.MaskSettings.Set("mask", "([0-9]*([.]?|[,]?)[0-9]*)");
            // 
            // lblResult3
            // 
            this.lblResult3.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblResult3.Appearance.Font")));
            this.lblResult3.Appearance.Options.UseFont = true;
            this.lblResult3.Appearance.Options.UseTextOptions = true;
            this.lblResult3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblResult3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            resources.ApplyResources(this.lblResult3, "lblResult3");
            this.lblResult3.Name = "lblResult3";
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
            // rieMode2
            // 
            resources.ApplyResources(this.rieMode2, "rieMode2");
            this.rieMode2.Name = "rieMode2";
            this.rieMode2.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("rieMode2.Properties.Appearance.Font")));
            this.rieMode2.Properties.Appearance.Options.UseFont = true;
            this.rieMode2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieMode2.Properties.Buttons"))))});
            // 
            // lblResult2
            // 
            this.lblResult2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblResult2.Appearance.Font")));
            this.lblResult2.Appearance.Options.UseFont = true;
            this.lblResult2.Appearance.Options.UseTextOptions = true;
            this.lblResult2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblResult2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            resources.ApplyResources(this.lblResult2, "lblResult2");
            this.lblResult2.Name = "lblResult2";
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
            // lblResult4
            // 
            this.lblResult4.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblResult4.Appearance.Font")));
            this.lblResult4.Appearance.Options.UseFont = true;
            this.lblResult4.Appearance.Options.UseTextOptions = true;
            this.lblResult4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblResult4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            resources.ApplyResources(this.lblResult4, "lblResult4");
            this.lblResult4.Name = "lblResult4";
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
            // lblResult5
            // 
            this.lblResult5.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblResult5.Appearance.Font")));
            this.lblResult5.Appearance.Options.UseFont = true;
            this.lblResult5.Appearance.Options.UseTextOptions = true;
            this.lblResult5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblResult5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            resources.ApplyResources(this.lblResult5, "lblResult5");
            this.lblResult5.Name = "lblResult5";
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
            // lblResult6
            // 
            this.lblResult6.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblResult6.Appearance.Font")));
            this.lblResult6.Appearance.Options.UseFont = true;
            this.lblResult6.Appearance.Options.UseTextOptions = true;
            this.lblResult6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblResult6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            resources.ApplyResources(this.lblResult6, "lblResult6");
            this.lblResult6.Name = "lblResult6";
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
            this.svgImageBox6.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Silhouette;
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
            this.svgImageBox5.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Silhouette;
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
            this.svgImageBox4.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Silhouette;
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
            // uVolt
            // 
            resources.ApplyResources(this.uVolt, "uVolt");
            this.uVolt.Name = "uVolt";
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Controls.Add(this.gcButtons);
            this.xtraScrollableControl1.Controls.Add(this.uVolt);
            this.xtraScrollableControl1.Controls.Add(this.groupDiscrete);
            this.xtraScrollableControl1.Controls.Add(this.groupAnalog);
            this.xtraScrollableControl1.Controls.Add(this.groupUniversal);
            this.xtraScrollableControl1.Controls.Add(this.groupFreq);
            this.xtraScrollableControl1.Controls.Add(this.groupOutput);
            this.xtraScrollableControl1.Controls.Add(this.groupACP);
            this.xtraScrollableControl1.Controls.Add(this.groupButtons);
            this.xtraScrollableControl1.Controls.Add(this.groupIndicators);
            resources.ApplyResources(this.xtraScrollableControl1, "xtraScrollableControl1");
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.TabStop = false;
            // 
            // gcButtons
            // 
            this.gcButtons.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("gcButtons.AppearanceCaption.Font")));
            this.gcButtons.AppearanceCaption.Options.UseFont = true;
            resources.ApplyResources(this.gcButtons, "gcButtons");
            this.gcButtons.Controls.Add(this.lcAlarmButton);
            this.gcButtons.Controls.Add(this.labelControl10);
            this.gcButtons.Controls.Add(this.lcTangenta);
            this.gcButtons.Controls.Add(this.lcTangentaTitle);
            this.gcButtons.Name = "gcButtons";
            // 
            // lcAlarmButton
            // 
            this.lcAlarmButton.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lcAlarmButton.Appearance.Font")));
            this.lcAlarmButton.Appearance.Options.UseFont = true;
            this.lcAlarmButton.Appearance.Options.UseTextOptions = true;
            this.lcAlarmButton.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcAlarmButton.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            resources.ApplyResources(this.lcAlarmButton, "lcAlarmButton");
            this.lcAlarmButton.Name = "lcAlarmButton";
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl10.Appearance.Font")));
            this.labelControl10.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControl10, "labelControl10");
            this.labelControl10.Name = "labelControl10";
            // 
            // lcTangenta
            // 
            this.lcTangenta.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lcTangenta.Appearance.Font")));
            this.lcTangenta.Appearance.Options.UseFont = true;
            this.lcTangenta.Appearance.Options.UseTextOptions = true;
            this.lcTangenta.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcTangenta.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            resources.ApplyResources(this.lcTangenta, "lcTangenta");
            this.lcTangenta.Name = "lcTangenta";
            // 
            // lcTangentaTitle
            // 
            this.lcTangentaTitle.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lcTangentaTitle.Appearance.Font")));
            this.lcTangentaTitle.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.lcTangentaTitle, "lcTangentaTitle");
            this.lcTangentaTitle.Name = "lcTangentaTitle";
            // 
            // toolTipControllerCustom1
            // 
            this.toolTipControllerCustom1.LongDuration = 30000;
            // 
            // AgstControlInputs
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraScrollableControl1);
            this.Name = "AgstControlInputs";
            this.VisibleChanged += new System.EventHandler(this.AgstControlInputs_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.chkImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bigWireImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupButtons)).EndInit();
            this.groupButtons.ResumeLayout(false);
            this.groupButtons.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupIndicators)).EndInit();
            this.groupIndicators.ResumeLayout(false);
            this.groupIndicators.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.indicatorsTextEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.indicatorsTextEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.indicatorsTextEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupACP)).EndInit();
            this.groupACP.ResumeLayout(false);
            this.groupACP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupDiscrete)).EndInit();
            this.groupDiscrete.ResumeLayout(false);
            this.groupDiscrete.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rieDiscrMode1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieDiscrMode2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieDiscrMode3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.discrImageBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.discrImageBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.discrImageBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAnalog)).EndInit();
            this.groupAnalog.ResumeLayout(false);
            this.groupAnalog.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnalogPorog1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsDiscr1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.analogImageBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorAnalog1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.analogTrack1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupOutput)).EndInit();
            this.groupOutput.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.OutputImageBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OutputImageBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OutputImageBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupFreq)).EndInit();
            this.groupFreq.ResumeLayout(false);
            this.groupFreq.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRotatePerMIn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.freqImageBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Freq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FQcoeff.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FQperiod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupUniversal)).EndInit();
            this.groupUniversal.ResumeLayout(false);
            this.groupUniversal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPorog8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieMode8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieStep8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separator8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackbar8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPorog7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieMode7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieStep7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separator7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackbar7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPorog6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPorog5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPorog4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPorog3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPorog2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPorog1.Properties)).EndInit();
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
            this.xtraScrollableControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcButtons)).EndInit();
            this.gcButtons.ResumeLayout(false);
            this.gcButtons.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
