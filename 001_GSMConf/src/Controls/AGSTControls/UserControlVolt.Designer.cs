namespace GSMConf.Controls.AGSTControls
{
	partial class UserControlVolt
	{
		private System.ComponentModel.IContainer components;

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
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlVolt));
			this.groupVolt = new DevExpress.XtraEditors.GroupControl();
			this.stackPanel1 = new DevExpress.Utils.Layout.StackPanel();
			this.panelMainVolt = new DevExpress.XtraEditors.PanelControl();
			this.lblMainVolt = new DevExpress.XtraEditors.LabelControl();
			this.svgMainVolt = new GSMConf.CustomControl.SvgImageBoxCustom();
			this.panelResVolt = new DevExpress.XtraEditors.PanelControl();
			this.lblResVolt = new DevExpress.XtraEditors.LabelControl();
			this.svgResVolt = new GSMConf.CustomControl.SvgImageBoxCustom();
			this.panelInBat = new DevExpress.XtraEditors.PanelControl();
			this.svgInBat = new GSMConf.CustomControl.SvgImageBoxCustom();
			this.lblInBat = new DevExpress.XtraEditors.LabelControl();
			this.panelSuperCap = new DevExpress.XtraEditors.PanelControl();
			this.svgSuperCap = new GSMConf.CustomControl.SvgImageBoxCustom();
			this.lblSuperCap = new DevExpress.XtraEditors.LabelControl();
			this.panelOff = new DevExpress.XtraEditors.PanelControl();
			this.btnOff = new DevExpress.XtraEditors.PanelControl();
			this.svgOff = new GSMConf.CustomControl.SvgImageBoxCustom();
			this.lblOff = new DevExpress.XtraEditors.LabelControl();
			this.svgVolt = new DevExpress.Utils.SvgImageCollection(this.components);
			((System.ComponentModel.ISupportInitialize)(this.groupVolt)).BeginInit();
			this.groupVolt.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).BeginInit();
			this.stackPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelMainVolt)).BeginInit();
			this.panelMainVolt.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.svgMainVolt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelResVolt)).BeginInit();
			this.panelResVolt.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.svgResVolt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelInBat)).BeginInit();
			this.panelInBat.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.svgInBat)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelSuperCap)).BeginInit();
			this.panelSuperCap.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.svgSuperCap)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelOff)).BeginInit();
			this.panelOff.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.btnOff)).BeginInit();
			this.btnOff.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.svgOff)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.svgVolt)).BeginInit();
			this.SuspendLayout();
			// 
			// groupVolt
			// 
			this.groupVolt.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("groupVolt.AppearanceCaption.Font")));
			this.groupVolt.AppearanceCaption.Options.UseFont = true;
			resources.ApplyResources(this.groupVolt, "groupVolt");
			this.groupVolt.Controls.Add(this.stackPanel1);
			this.groupVolt.Name = "groupVolt";
			// 
			// stackPanel1
			// 
			this.stackPanel1.Controls.Add(this.panelMainVolt);
			this.stackPanel1.Controls.Add(this.panelResVolt);
			this.stackPanel1.Controls.Add(this.panelInBat);
			this.stackPanel1.Controls.Add(this.panelSuperCap);
			this.stackPanel1.Controls.Add(this.panelOff);
			resources.ApplyResources(this.stackPanel1, "stackPanel1");
			this.stackPanel1.Name = "stackPanel1";
			// 
			// panelMainVolt
			// 
			this.panelMainVolt.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelMainVolt.Controls.Add(this.lblMainVolt);
			this.panelMainVolt.Controls.Add(this.svgMainVolt);
			resources.ApplyResources(this.panelMainVolt, "panelMainVolt");
			this.panelMainVolt.Name = "panelMainVolt";
			// 
			// lblMainVolt
			// 
			this.lblMainVolt.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblMainVolt.Appearance.Font")));
			this.lblMainVolt.Appearance.Options.UseFont = true;
			resources.ApplyResources(this.lblMainVolt, "lblMainVolt");
			this.lblMainVolt.Name = "lblMainVolt";
			// 
			// svgMainVolt
			// 
			resources.ApplyResources(this.svgMainVolt, "svgMainVolt");
			this.svgMainVolt.Name = "svgMainVolt";
			this.svgMainVolt.SvgImage = ResourcesFiles.__Power_BS_on;
			this.svgMainVolt.TabStop = false;
			// 
			// panelResVolt
			// 
			this.panelResVolt.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelResVolt.Controls.Add(this.lblResVolt);
			this.panelResVolt.Controls.Add(this.svgResVolt);
			resources.ApplyResources(this.panelResVolt, "panelResVolt");
			this.panelResVolt.Name = "panelResVolt";
			// 
			// lblResVolt
			// 
			this.lblResVolt.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblResVolt.Appearance.Font")));
			this.lblResVolt.Appearance.Options.UseFont = true;
			resources.ApplyResources(this.lblResVolt, "lblResVolt");
			this.lblResVolt.Name = "lblResVolt";
			// 
			// svgResVolt
			// 
			resources.ApplyResources(this.svgResVolt, "svgResVolt");
			this.svgResVolt.Name = "svgResVolt";
			this.svgResVolt.SvgImage = ResourcesFiles.__Power_Reserve_on;
			this.svgResVolt.TabStop = false;
			// 
			// panelInBat
			// 
			this.panelInBat.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelInBat.Controls.Add(this.svgInBat);
			this.panelInBat.Controls.Add(this.lblInBat);
			resources.ApplyResources(this.panelInBat, "panelInBat");
			this.panelInBat.Name = "panelInBat";
			// 
			// svgInBat
			// 
			resources.ApplyResources(this.svgInBat, "svgInBat");
			this.svgInBat.Name = "svgInBat";
			this.svgInBat.SvgImage = ResourcesFiles.Battery_on;
			this.svgInBat.TabStop = false;
			// 
			// lblInBat
			// 
			this.lblInBat.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblInBat.Appearance.Font")));
			this.lblInBat.Appearance.Options.UseFont = true;
			resources.ApplyResources(this.lblInBat, "lblInBat");
			this.lblInBat.Name = "lblInBat";
			// 
			// panelSuperCap
			// 
			this.panelSuperCap.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelSuperCap.Controls.Add(this.svgSuperCap);
			this.panelSuperCap.Controls.Add(this.lblSuperCap);
			resources.ApplyResources(this.panelSuperCap, "panelSuperCap");
			this.panelSuperCap.Name = "panelSuperCap";
			// 
			// svgSuperCap
			// 
			resources.ApplyResources(this.svgSuperCap, "svgSuperCap");
			this.svgSuperCap.Name = "svgSuperCap";
			this.svgSuperCap.SvgImage = ResourcesFiles.__ionistor_on;
			this.svgSuperCap.TabStop = false;
			// 
			// lblSuperCap
			// 
			this.lblSuperCap.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblSuperCap.Appearance.Font")));
			this.lblSuperCap.Appearance.Options.UseFont = true;
			resources.ApplyResources(this.lblSuperCap, "lblSuperCap");
			this.lblSuperCap.Name = "lblSuperCap";
			// 
			// panelOff
			// 
			this.panelOff.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelOff.Controls.Add(this.btnOff);
			this.panelOff.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.panelOff, "panelOff");
			this.panelOff.Name = "panelOff";
			// 
			// btnOff
			// 
			this.btnOff.Controls.Add(this.svgOff);
			this.btnOff.Controls.Add(this.lblOff);
			resources.ApplyResources(this.btnOff, "btnOff");
			this.btnOff.Name = "btnOff";
			this.btnOff.Click += new System.EventHandler(this.btnOff_Click);
			// 
			// svgOff
			// 
			resources.ApplyResources(this.svgOff, "svgOff");
			this.svgOff.Name = "svgOff";
			this.svgOff.SvgImage = ResourcesFiles.no_acc_1;
			this.svgOff.TabStop = false;
			this.svgOff.Click += new System.EventHandler(this.svgOff_Click);
			// 
			// lblOff
			// 
			this.lblOff.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblOff.Appearance.Font")));
			this.lblOff.Appearance.Options.UseFont = true;
			this.lblOff.Appearance.Options.UseTextOptions = true;
			this.lblOff.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			resources.ApplyResources(this.lblOff, "lblOff");
			this.lblOff.Name = "lblOff";
			this.lblOff.Click += new System.EventHandler(this.lblOff_Click);
			// 
			// svgVolt
			// 
			this.svgVolt.Add("__Power-Reserve-off", "__Power_Reserve_off", typeof(ResourcesFiles));
			this.svgVolt.Add("__Power-Reserve-on", "__Power_Reserve_on", typeof(ResourcesFiles));
			this.svgVolt.Add("__Power-BS-off", "__Power_BS_off", typeof(ResourcesFiles));
			this.svgVolt.Add("__Power-BS-on", "__Power_BS_on", typeof(ResourcesFiles));
			this.svgVolt.Add("no acc-1", "no_acc_1", typeof(ResourcesFiles));
			this.svgVolt.Add("no acc-2", "no_acc_2", typeof(ResourcesFiles));
			// 
			// UserControlVolt
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.groupVolt);
			this.Name = "UserControlVolt";
			((System.ComponentModel.ISupportInitialize)(this.groupVolt)).EndInit();
			this.groupVolt.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).EndInit();
			this.stackPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelMainVolt)).EndInit();
			this.panelMainVolt.ResumeLayout(false);
			this.panelMainVolt.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.svgMainVolt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelResVolt)).EndInit();
			this.panelResVolt.ResumeLayout(false);
			this.panelResVolt.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.svgResVolt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelInBat)).EndInit();
			this.panelInBat.ResumeLayout(false);
			this.panelInBat.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.svgInBat)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelSuperCap)).EndInit();
			this.panelSuperCap.ResumeLayout(false);
			this.panelSuperCap.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.svgSuperCap)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelOff)).EndInit();
			this.panelOff.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.btnOff)).EndInit();
			this.btnOff.ResumeLayout(false);
			this.btnOff.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.svgOff)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.svgVolt)).EndInit();
			this.ResumeLayout(false);
		}

		public DevExpress.XtraEditors.GroupControl groupVolt;
		public DevExpress.Utils.Layout.StackPanel stackPanel1;
		public DevExpress.XtraEditors.PanelControl panelMainVolt;
		public DevExpress.XtraEditors.LabelControl lblMainVolt;
		public GSMConf.CustomControl.SvgImageBoxCustom svgMainVolt;
		public DevExpress.XtraEditors.PanelControl panelResVolt;
		public DevExpress.XtraEditors.LabelControl lblResVolt;
		public GSMConf.CustomControl.SvgImageBoxCustom svgResVolt;
		public DevExpress.XtraEditors.PanelControl panelInBat;
		public GSMConf.CustomControl.SvgImageBoxCustom svgInBat;
		public DevExpress.XtraEditors.LabelControl lblInBat;
		public DevExpress.XtraEditors.PanelControl panelSuperCap;
		public GSMConf.CustomControl.SvgImageBoxCustom svgSuperCap;
		public DevExpress.XtraEditors.LabelControl lblSuperCap;
		public DevExpress.XtraEditors.PanelControl panelOff;
		public DevExpress.XtraEditors.LabelControl lblOff;
		public GSMConf.CustomControl.SvgImageBoxCustom svgOff;
		private DevExpress.Utils.SvgImageCollection svgVolt;
		public DevExpress.XtraEditors.PanelControl btnOff;
	}
}
