namespace GSMConf.Controls.AGSTControls;

partial class UserControlFreq
{
    private System.ComponentModel.IContainer components;
    private DevExpress.Utils.SvgImageCollection svgImageCollection1;
    private DevExpress.XtraEditors.TextEdit FQperiod;
    private DevExpress.XtraEditors.TextEdit FQcoeff;
    private DevExpress.XtraEditors.TextEdit Freq;
    private GSMConf.CustomControl.SvgImageBoxCustom freqImageBox1;
    private DevExpress.XtraEditors.GroupControl groupControl2;
    private DevExpress.XtraEditors.LabelControl labelControl3;
    private DevExpress.XtraEditors.LabelControl labelControl2;
    private DevExpress.XtraEditors.LabelControl labelControl1;

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlFreq));
        svgImageCollection1 = new DevExpress.Utils.SvgImageCollection(components);
        FQperiod = new DevExpress.XtraEditors.TextEdit();
        FQcoeff = new DevExpress.XtraEditors.TextEdit();
        Freq = new DevExpress.XtraEditors.TextEdit();
        freqImageBox1 = new GSMConf.CustomControl.SvgImageBoxCustom();
        groupControl2 = new DevExpress.XtraEditors.GroupControl();
        labelControl3 = new DevExpress.XtraEditors.LabelControl();
        labelControl2 = new DevExpress.XtraEditors.LabelControl();
        labelControl1 = new DevExpress.XtraEditors.LabelControl();
        ((System.ComponentModel.ISupportInitialize)svgImageCollection1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)FQperiod.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)FQcoeff.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)Freq.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)freqImageBox1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)groupControl2).BeginInit();
        groupControl2.SuspendLayout();
        SuspendLayout();
        // 
        // svgImageCollection1
        // 
        svgImageCollection1.Add("actions_checkcircled", "image://svgimages/icon builder/actions_checkcircled.svg");
        svgImageCollection1.Add("close", "image://svgimages/outlook inspired/close.svg");
        // 
        // FQperiod
        // 
        resources.ApplyResources(FQperiod, "FQperiod");
        FQperiod.Name = "FQperiod";
        FQperiod.Properties.Appearance.Font = (System.Drawing.Font)resources.GetObject("FQperiod.Properties.Appearance.Font");
        FQperiod.Properties.Appearance.Options.UseFont = true;
        FQperiod.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
        FQperiod.Properties.MaskSettings.Set("mask", "([0-9]|[1-8][0-9]|9[0-9]|[1-8][0-9]{2}|9[0-8][0-9]|99[0-9]|[12][0-9]{3}|3[0-5][0-9]{2}|3600)");
        FQperiod.Properties.MaskSettings.Set("MaskManagerSignature", "isOptimistic=False");
        // 
        // FQcoeff
        // 
        resources.ApplyResources(FQcoeff, "FQcoeff");
        FQcoeff.Name = "FQcoeff";
        FQcoeff.Properties.Appearance.Font = (System.Drawing.Font)resources.GetObject("FQcoeff.Properties.Appearance.Font");
        FQcoeff.Properties.Appearance.Options.UseFont = true;
        FQcoeff.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
        FQcoeff.Properties.MaskSettings.Set("mask", "([0-9]*([.]?|[,]?)[0-9]*)");
        // 
        // Freq
        // 
        resources.ApplyResources(Freq, "Freq");
        Freq.Name = "Freq";
        Freq.Properties.Appearance.Font = (System.Drawing.Font)resources.GetObject("Freq.Properties.Appearance.Font");
        Freq.Properties.Appearance.Options.UseFont = true;
        // 
        // freqImageBox1
        // 
        freqImageBox1.Cursor = System.Windows.Forms.Cursors.Hand;
        resources.ApplyResources(freqImageBox1, "freqImageBox1");
        freqImageBox1.Name = "freqImageBox1";
        freqImageBox1.SizeMode = DevExpress.XtraEditors.SvgImageSizeMode.Squeeze;
        freqImageBox1.SvgImage = Resources.yellow_grey;
        freqImageBox1.TabStop = false;
        freqImageBox1.Click += new System.EventHandler(freqImageBox1_Click);
        // 
        // groupControl2
        // 
        groupControl2.AppearanceCaption.Font = (System.Drawing.Font)resources.GetObject("groupControl2.AppearanceCaption.Font");
        groupControl2.AppearanceCaption.Options.UseFont = true;
        resources.ApplyResources(groupControl2, "groupControl2");
        groupControl2.Controls.Add(labelControl3);
        groupControl2.Controls.Add(labelControl2);
        groupControl2.Controls.Add(labelControl1);
        groupControl2.Controls.Add(freqImageBox1);
        groupControl2.Controls.Add(Freq);
        groupControl2.Controls.Add(FQcoeff);
        groupControl2.Controls.Add(FQperiod);
        groupControl2.Name = "groupControl2";
        // 
        // labelControl3
        // 
        labelControl3.Appearance.Font = (System.Drawing.Font)resources.GetObject("labelControl3.Appearance.Font");
        labelControl3.Appearance.Options.UseFont = true;
        resources.ApplyResources(labelControl3, "labelControl3");
        labelControl3.Name = "labelControl3";
        // 
        // labelControl2
        // 
        labelControl2.Appearance.Font = (System.Drawing.Font)resources.GetObject("labelControl2.Appearance.Font");
        labelControl2.Appearance.Options.UseFont = true;
        resources.ApplyResources(labelControl2, "labelControl2");
        labelControl2.Name = "labelControl2";
        // 
        // labelControl1
        // 
        labelControl1.Appearance.Font = (System.Drawing.Font)resources.GetObject("labelControl1.Appearance.Font");
        labelControl1.Appearance.Options.UseFont = true;
        resources.ApplyResources(labelControl1, "labelControl1");
        labelControl1.Name = "labelControl1";
        // 
        // UserControlFreq
        // 
        Controls.Add(groupControl2);
        Name = "UserControlFreq";
        resources.ApplyResources(this, "$this");
        ((System.ComponentModel.ISupportInitialize)svgImageCollection1).EndInit();
        ((System.ComponentModel.ISupportInitialize)FQperiod.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)FQcoeff.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)Freq.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)freqImageBox1).EndInit();
        ((System.ComponentModel.ISupportInitialize)groupControl2).EndInit();
        groupControl2.ResumeLayout(false);
        groupControl2.PerformLayout();
        ResumeLayout(false);
    }
}
