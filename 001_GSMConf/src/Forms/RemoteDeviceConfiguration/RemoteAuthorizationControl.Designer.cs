namespace GSMConf.Forms.RemoteDeviceConfiguration {
    partial class RemoteAuthorizationControl {
        /// <summary> 
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором компонентов

        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RemoteAuthorizationControl));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.groupSettings = new DevExpress.XtraEditors.GroupControl();
            this.tpMain = new DevExpress.Utils.Layout.TablePanel();
            this.tpLableServer = new DevExpress.Utils.Layout.TablePanel();
            this.lcIndicatorConnectServer = new DevExpress.XtraEditors.LabelControl();
            this.tpSettings = new DevExpress.Utils.Layout.TablePanel();
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.teAddress = new DevExpress.XtraEditors.TextEdit();
            this.cbecServer = new GSMConf.CustomControl.ComboBox.ComboBoxEditCustom();
            this.bePassword = new DevExpress.XtraEditors.ButtonEdit();
            this.teLogin = new DevExpress.XtraEditors.TextEdit();
            this.tePort = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.toolTipControllerCustom1 = new GSMConf.CustomControl.ToolTipControllerCustom(this.components);
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.tpChecked = new DevExpress.Utils.Layout.TablePanel();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.chkSaveServer = new DevExpress.XtraEditors.CheckEdit();
            this.cheAutoLoad = new DevExpress.XtraEditors.CheckEdit();
            this.tablePanel3 = new DevExpress.Utils.Layout.TablePanel();
            this.btnConnect = new DevExpress.XtraEditors.SimpleButton();
            this.sicPassword = new DevExpress.Utils.SvgImageCollection(this.components);
            this.collorCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.toolTipControllerCustom2 = new GSMConf.CustomControl.ToolTipControllerCustom(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.groupSettings)).BeginInit();
            this.groupSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpMain)).BeginInit();
            this.tpMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpLableServer)).BeginInit();
            this.tpLableServer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpSettings)).BeginInit();
            this.tpSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbecServer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bePassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teLogin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tpChecked)).BeginInit();
            this.tpChecked.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSaveServer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheAutoLoad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel3)).BeginInit();
            this.tablePanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sicPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.collorCollection)).BeginInit();
            this.SuspendLayout();
            // 
            // groupSettings
            // 
            resources.ApplyResources(this.groupSettings, "groupSettings");
            this.groupSettings.Controls.Add(this.tpMain);
            this.groupSettings.Name = "groupSettings";
            // 
            // tpMain
            // 
            resources.ApplyResources(this.tpMain, "tpMain");
            this.tpMain.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F)});
            this.tpMain.Controls.Add(this.tpLableServer);
            this.tpMain.Controls.Add(this.tpSettings);
            this.tpMain.Controls.Add(this.tablePanel3);
            this.tpMain.Name = "tpMain";
            this.tpMain.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            // 
            // tpLableServer
            // 
            resources.ApplyResources(this.tpLableServer, "tpLableServer");
            this.tpMain.SetColumn(this.tpLableServer, 0);
            this.tpLableServer.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 50F)});
            this.tpLableServer.Controls.Add(this.lcIndicatorConnectServer);
            this.tpLableServer.Name = "tpLableServer";
            this.tpMain.SetRow(this.tpLableServer, 0);
            this.tpLableServer.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            // 
            // lcIndicatorConnectServer
            // 
            this.lcIndicatorConnectServer.AllowHtmlString = true;
            this.tpLableServer.SetColumn(this.lcIndicatorConnectServer, 1);
            resources.ApplyResources(this.lcIndicatorConnectServer, "lcIndicatorConnectServer");
            this.lcIndicatorConnectServer.Name = "lcIndicatorConnectServer";
            this.tpLableServer.SetRow(this.lcIndicatorConnectServer, 0);
            // 
            // tpSettings
            // 
            resources.ApplyResources(this.tpSettings, "tpSettings");
            this.tpMain.SetColumn(this.tpSettings, 0);
            this.tpSettings.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F)});
            this.tpSettings.Controls.Add(this.tablePanel1);
            this.tpSettings.Controls.Add(this.tpChecked);
            this.tpSettings.Name = "tpSettings";
            this.tpMain.SetRow(this.tpSettings, 1);
            this.tpSettings.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 49F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            // 
            // tablePanel1
            // 
            resources.ApplyResources(this.tablePanel1, "tablePanel1");
            this.tpSettings.SetColumn(this.tablePanel1, 0);
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 27.42F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 32.58F)});
            this.tablePanel1.Controls.Add(this.labelControl7);
            this.tablePanel1.Controls.Add(this.teAddress);
            this.tablePanel1.Controls.Add(this.cbecServer);
            this.tablePanel1.Controls.Add(this.bePassword);
            this.tablePanel1.Controls.Add(this.teLogin);
            this.tablePanel1.Controls.Add(this.tePort);
            this.tablePanel1.Controls.Add(this.labelControl6);
            this.tablePanel1.Controls.Add(this.labelControl5);
            this.tablePanel1.Controls.Add(this.labelControl4);
            this.tablePanel1.Controls.Add(this.labelControl3);
            this.tablePanel1.Name = "tablePanel1";
            this.tpSettings.SetRow(this.tablePanel1, 0);
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            // 
            // labelControl7
            // 
            this.tablePanel1.SetColumn(this.labelControl7, 0);
            resources.ApplyResources(this.labelControl7, "labelControl7");
            this.labelControl7.Name = "labelControl7";
            this.tablePanel1.SetRow(this.labelControl7, 1);
            // 
            // teAddress
            // 
            this.tablePanel1.SetColumn(this.teAddress, 1);
            resources.ApplyResources(this.teAddress, "teAddress");
            this.teAddress.Name = "teAddress";
            this.tablePanel1.SetRow(this.teAddress, 1);
            // 
            // cbecServer
            // 
            this.tablePanel1.SetColumn(this.cbecServer, 1);
            resources.ApplyResources(this.cbecServer, "cbecServer");
            this.cbecServer.Name = "cbecServer";
            this.cbecServer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbecServer.Properties.Buttons"))))});
            this.cbecServer.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.tablePanel1.SetRow(this.cbecServer, 0);
            this.cbecServer.TimeDelayTextChanged = 500;
            this.cbecServer.SelectedIndexChanged += new System.EventHandler(this.cbecServer_SelectedIndexChanged);
            // 
            // bePassword
            // 
            this.tablePanel1.SetColumn(this.bePassword, 1);
            resources.ApplyResources(this.bePassword, "bePassword");
            this.bePassword.Name = "bePassword";
            resources.ApplyResources(editorButtonImageOptions1, "editorButtonImageOptions1");
            editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(18, 13);
            this.bePassword.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("bePassword.Properties.Buttons"))), resources.GetString("bePassword.Properties.Buttons1"), ((int)(resources.GetObject("bePassword.Properties.Buttons2"))), ((bool)(resources.GetObject("bePassword.Properties.Buttons3"))), ((bool)(resources.GetObject("bePassword.Properties.Buttons4"))), ((bool)(resources.GetObject("bePassword.Properties.Buttons5"))), editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, resources.GetString("bePassword.Properties.Buttons6"), resources.GetObject("bePassword.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("bePassword.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("bePassword.Properties.Buttons9"))))});
            this.bePassword.Properties.PasswordChar = '*';
            this.tablePanel1.SetRow(this.bePassword, 4);
            this.bePassword.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bePassword_ButtonClick);
            this.bePassword.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.bePassword_CustomDisplayText);
            // 
            // teLogin
            // 
            this.tablePanel1.SetColumn(this.teLogin, 1);
            resources.ApplyResources(this.teLogin, "teLogin");
            this.teLogin.Name = "teLogin";
            this.tablePanel1.SetRow(this.teLogin, 3);
            // 
            // tePort
            // 
            this.tablePanel1.SetColumn(this.tePort, 1);
            resources.ApplyResources(this.tePort, "tePort");
            this.tePort.Name = "tePort";
            this.tePort.Properties.NullText = resources.GetString("tePort.Properties.NullText");
            this.tablePanel1.SetRow(this.tePort, 2);
            // 
            // labelControl6
            // 
            this.tablePanel1.SetColumn(this.labelControl6, 0);
            resources.ApplyResources(this.labelControl6, "labelControl6");
            this.labelControl6.Name = "labelControl6";
            this.tablePanel1.SetRow(this.labelControl6, 4);
            // 
            // labelControl5
            // 
            this.tablePanel1.SetColumn(this.labelControl5, 0);
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.Name = "labelControl5";
            this.tablePanel1.SetRow(this.labelControl5, 3);
            // 
            // labelControl4
            // 
            this.tablePanel1.SetColumn(this.labelControl4, 0);
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter; this.labelControl4.ImageOptions.SvgImage = Resources.about;
            this.labelControl4.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.labelControl4.Name = "labelControl4";
            this.tablePanel1.SetRow(this.labelControl4, 2);
            this.labelControl4.ToolTipController = this.toolTipControllerCustom1;
            this.toolTipControllerCustom1.LongDuration = 30000;
            // 
            // labelControl3
            // 
            this.tablePanel1.SetColumn(this.labelControl3, 0);
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;this.labelControl3.ImageOptions.SvgImage = Resources.about;
            this.labelControl3.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.labelControl3.Name = "labelControl3";
            this.tablePanel1.SetRow(this.labelControl3, 0);
            // 
            // tpChecked
            // 
            resources.ApplyResources(this.tpChecked, "tpChecked");
            this.tpSettings.SetColumn(this.tpChecked, 0);
            this.tpChecked.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 22.15F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 37.85F)});
            this.tpChecked.Controls.Add(this.labelControl2);
            this.tpChecked.Controls.Add(this.labelControl1);
            this.tpChecked.Controls.Add(this.chkSaveServer);
            this.tpChecked.Controls.Add(this.cheAutoLoad);
            this.tpChecked.Name = "tpChecked";
            this.tpSettings.SetRow(this.tpChecked, 1);
            this.tpChecked.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 81F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            // 
            // labelControl2
            // 
            this.tpChecked.SetColumn(this.labelControl2, 0);
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;this.labelControl2.ImageOptions.SvgImage = Resources.about;
            this.labelControl2.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.labelControl2.Name = "labelControl2";
            this.tpChecked.SetRow(this.labelControl2, 0);
            this.labelControl2.ToolTipController = this.toolTipControllerCustom1;
            // 
            // labelControl1
            // 
            this.tpChecked.SetColumn(this.labelControl1, 0);
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;this.labelControl1.ImageOptions.SvgImage = Resources.about;
            this.labelControl1.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.labelControl1.Name = "labelControl1";
            this.tpChecked.SetRow(this.labelControl1, 1);
            this.labelControl1.ToolTipController = this.toolTipControllerCustom1;
            // 
            // chkSaveServer
            // 
            this.tpChecked.SetColumn(this.chkSaveServer, 1);
            resources.ApplyResources(this.chkSaveServer, "chkSaveServer");
            this.chkSaveServer.Name = "chkSaveServer";
            this.chkSaveServer.Properties.AutoWidth = true;
            this.chkSaveServer.Properties.Caption = resources.GetString("chkSaveServer.Properties.Caption");
            this.chkSaveServer.Properties.ValueGrayed = "<Null";
            this.tpChecked.SetRow(this.chkSaveServer, 0);
            // 
            // cheAutoLoad
            // 
            this.tpChecked.SetColumn(this.cheAutoLoad, 1);
            resources.ApplyResources(this.cheAutoLoad, "cheAutoLoad");
            this.cheAutoLoad.Name = "cheAutoLoad";
            this.cheAutoLoad.Properties.AutoWidth = true;
            this.cheAutoLoad.Properties.Caption = resources.GetString("cheAutoLoad.Properties.Caption");
            this.cheAutoLoad.Properties.ValueGrayed = "<Null";
            this.tpChecked.SetRow(this.cheAutoLoad, 1);
            // 
            // tablePanel3
            // 
            resources.ApplyResources(this.tablePanel3, "tablePanel3");
            this.tpMain.SetColumn(this.tablePanel3, 0);
            this.tablePanel3.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 50F)});
            this.tablePanel3.Controls.Add(this.btnConnect);
            this.tablePanel3.Name = "tablePanel3";
            this.tpMain.SetRow(this.tablePanel3, 3);
            this.tablePanel3.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 50F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 50F)});
            // 
            // btnConnect
            // 
            resources.ApplyResources(this.btnConnect, "btnConnect");
            this.tablePanel3.SetColumn(this.btnConnect, 1);
            this.btnConnect.ImageOptions.ImageIndex = ((int)(resources.GetObject("btnConnect.ImageOptions.ImageIndex")));
            this.btnConnect.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnConnect.Name = "btnConnect";
            this.tablePanel3.SetRow(this.btnConnect, 1);
            this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
            // 
            // sicPassword
            // 
            this.sicPassword.Add("eye", "image://svgimages/icon builder/security_visibility.svg");
            this.sicPassword.Add("security_visibilityoff", "image://svgimages/icon builder/security_visibilityoff.svg");
            // 
            // collorCollection
            // 
            this.collorCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("collorCollection.ImageStream")));
            this.collorCollection.Images.SetKeyName(0, "circle-in-black-of-a-drum-top-view (3).png");
            this.collorCollection.Images.SetKeyName(1, "circle-in-black-of-a-drum-top-view (2).png");
            this.collorCollection.Images.SetKeyName(2, "circle-in-black-of-a-drum-top-view.png");
            this.collorCollection.Images.SetKeyName(3, "circle-in-black-of-a-drum-top-view (1).png");
            // 
            // toolTipControllerCustom2
            // 
            this.toolTipControllerCustom2.LongDuration = 30000;
            // 
            // RemoteAuthorizationControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupSettings);
            this.Name = "RemoteAuthorizationControl";
            ((System.ComponentModel.ISupportInitialize)(this.groupSettings)).EndInit();
            this.groupSettings.ResumeLayout(false);
            this.groupSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpMain)).EndInit();
            this.tpMain.ResumeLayout(false);
            this.tpMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpLableServer)).EndInit();
            this.tpLableServer.ResumeLayout(false);
            this.tpLableServer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpSettings)).EndInit();
            this.tpSettings.ResumeLayout(false);
            this.tpSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbecServer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bePassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teLogin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tpChecked)).EndInit();
            this.tpChecked.ResumeLayout(false);
            this.tpChecked.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSaveServer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheAutoLoad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel3)).EndInit();
            this.tablePanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sicPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.collorCollection)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupSettings;
        private DevExpress.Utils.Layout.TablePanel tpSettings;
        private DevExpress.Utils.Layout.TablePanel tablePanel3;
        private DevExpress.XtraEditors.SimpleButton btnConnect;
        private DevExpress.XtraEditors.CheckEdit chkSaveServer;
        private DevExpress.Utils.ImageCollection collorCollection;
        private DevExpress.XtraEditors.CheckEdit cheAutoLoad;
        private DevExpress.Utils.Layout.TablePanel tpChecked;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraEditors.TextEdit teLogin;
        private DevExpress.XtraEditors.TextEdit tePort;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ButtonEdit bePassword;
        private GSMConf.CustomControl.ToolTipControllerCustom toolTipControllerCustom1;
        private GSMConf.CustomControl.ToolTipControllerCustom toolTipControllerCustom2;
        private DevExpress.Utils.Layout.TablePanel tpLableServer;
        private DevExpress.XtraEditors.LabelControl lcIndicatorConnectServer;
        private DevExpress.Utils.Layout.TablePanel tpMain;
        private GSMConf.CustomControl.ComboBox.ComboBoxEditCustom cbecServer;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit teAddress;
        private DevExpress.Utils.SvgImageCollection sicPassword;
    }
}
