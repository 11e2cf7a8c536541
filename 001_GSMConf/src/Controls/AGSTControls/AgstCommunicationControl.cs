/*
 * Shows the communication-monitoring panels that the profile manager session supplies for the
 * current device, and arranges them in a fixed table layout. On Load, and again whenever the
 * session raises ChangeCommunicationControlsList, LoadCommunicationControl fetches the panels and
 * RestoreControl places them by their string Tag. "GSM" goes to column 0 of tpTop, "Wi-Fi" or else
 * "ASN" goes to column 1, and "Servers" goes to row 2 of tpMain. Any empty cell is hidden. Showing
 * or hiding this control starts or restarts status updating on every hosted panel. The
 * configuration-interface members here read and write no device commands of their own.
 */
using DevExpress.XtraEditors;
using GSMConf.BaseControls;
using GSMConf.Configs;
using GSMConf.CustomControl;
using GSMConf.Devices;
using GSMConf.Domain;
using GSMConf.Domain.Device;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GSMConf.Controls.AGSTControls
{
    [ControlId("agst-communication_control")]
    public class AgstCommunicationControl : BaseControl, IModuleControl
    {
        /// <summary>
        /// Holds the panels currently hosted, or null when the session returned none.
        /// BeforeControlShow and the visibility handler cast each item to BaseControl and
        /// IModuleControl, so every panel must be both.
        /// </summary>
        internal List<XtraUserControl> controls;
        /// <summary>
        /// Gives access to mainForm's profile manager session, where the panel list is fetched and
        /// the change event is subscribed.
        /// </summary>
        private readonly InvokeContainer invoker;
        internal DevExpress.XtraBars.Docking2010.Views.Widget.WidgetView view;
        private DevExpress.XtraBars.Docking2010.DocumentManager dM;
        private System.ComponentModel.IContainer components;
        private DevExpress.Utils.Layout.TablePanel tpMain;
        private DevExpress.Utils.Layout.TablePanel tpTop;
        private DevExpress.Utils.Layout.TablePanel tpServer;
        private DevExpress.Utils.Layout.TablePanel tpGsm;
        private DevExpress.Utils.Layout.TablePanel tpAchWifi;

        public BaseConfig MainConfig => null;
        public int version { get; } = 1;
        /// <summary>
        /// Built once in the constructor. It links the caption, the id and this control instance.
        /// </summary>
        public ModuleTreeItem treeNode { get; }
        protected ILogger<AgstCommunicationControl> logger { get; set; }

        public AgstCommunicationControl(IAGDevice agDevice, ILogger<AgstCommunicationControl> logger, InvokeContainer invoker, AppConfig appConfig) : 
            base(agDevice, logger, appConfig)
        {
            this.logger = logger;
            this.invoker = invoker;

            InitializeComponent();

            // The id comes from ControlIdAttribute when present and falls back to the type name.
            // For this class it resolves to "agst-communication_control".
            var typ = this.GetType(); // typeof
            var attrId = typ.GetCustomAttribute<ControlIdAttribute>();

            this.treeNode = new ModuleTreeItem() { caption = ResourceTextUI.AgstCommunicationControl_Tab, id = attrId is not null ? attrId.id : typ.Name, control = this };

            // Subscribed after InitializeComponent, so the table panels already exist when Load
            // and VisibleChanged fire.
            this.Load += UserControl_Load;
            this.VisibleChanged += AgstUserControl_VisibleChanged;
        }

        private void UserControl_Load(object sender, EventArgs e)
        {
            LoadCommunicationControl();
            // The subscription is made after the first load, so each later change to the list
            // rebuilds the layout through the same path.
            invoker.mainForm.ProfileManagerSession.CommunicationControlSession.ChangeCommunicationControlsList += ChangeCommunicationControlsList;
        }

        private void ChangeCommunicationControlsList()
        {
            LoadCommunicationControl();
        }

        private void LoadCommunicationControl()
        {
            // The list is requested per this.agDevice, so a different device may yield different
            // panels.
            List<IModuleControl> communicationControls = invoker.mainForm.ProfileManagerSession.CommunicationControlSession.GetCommunicationControls(this.agDevice);
            if (communicationControls is null)
            {
                this.controls = null;
            }
            else
            {
                // This is a direct cast, so an item that is not an XtraUserControl throws
                // InvalidCastException here.
                controls = communicationControls.Select(c => (XtraUserControl)c).ToList();
            }
            // Runs even when the list is null, so panels from an earlier load are still cleared.
            RestoreControl();
        }

        public void RestoreControl()
        {
            // All three hosts are emptied first, so a panel missing from the new list does not
            // remain on screen.
            tpGsm.Controls.Clear();
            tpAchWifi.Controls.Clear();
            tpServer.Controls.Clear();


            if (controls is null)
            {
                MainForm.logger.LogDebug("Панели для контроля связи отсутствуют");
                return;
            }

            // Each Tag is cast to string. A null Tag passes, but a non-string Tag throws.
            var tags = controls.Select(x => (string)x.Tag).ToList();
            if (tags.Any())
            {
                MainForm.logger.LogDebug("Существует панели для контроля связи {tags}", string.Join(", ", tags));
            }

            // FirstOrDefault keeps only the first panel with each tag, so duplicate tags are
            // ignored.
            var gsmControl = controls.FirstOrDefault(x => (string)x.Tag == "GSM");
            var wifiControl = controls.FirstOrDefault(x => (string)x.Tag == "Wi-Fi");
            var asnControl = controls.FirstOrDefault(x => (string)x.Tag == "ASN");
            var serversControl = controls.FirstOrDefault(x => (string)x.Tag == "Servers");
            if (gsmControl is not null)
            {
                MainForm.logger.LogDebug("Отображение GSM {gsmControlTag}", gsmControl.Tag);
                AddControl(tpGsm, gsmControl);
                tpTop.SetColumnVisible(tpGsm, true);
            }
            else
            {
                MainForm.logger.LogDebug("Сокрытие GSM");
                tpTop.SetColumnVisible(tpGsm, false);
            }

            // Wi-Fi and ASN share the tpAchWifi cell, and Wi-Fi wins. With both present, only the
            // Wi-Fi panel is shown and the ASN panel is never added.
            if (wifiControl is not null)
            {
                MainForm.logger.LogDebug("Отображение wifi {wifiControlTag}", wifiControl.Tag);
                AddControl(tpAchWifi, wifiControl);
                tpTop.SetColumnVisible(tpAchWifi, true);

            }
            else if (asnControl is not null)
            {
                MainForm.logger.LogDebug("Отображение asn {asnControlTag}", asnControl.Tag);
                AddControl(tpAchWifi, asnControl);
                tpTop.SetColumnVisible(tpAchWifi, true);

            }
            else
            {
                MainForm.logger.LogDebug("Сокрытие Ach Wifi");
                tpTop.SetColumnVisible(tpAchWifi, false);
            }

            if (serversControl is not null)
            {
                MainForm.logger.LogDebug("Отображение проверки серверов {serversControlTag}", serversControl.Tag);
                AddControl(tpServer, serversControl);
                // The servers host is a row of tpMain, while GSM and Wi-Fi/ASN are columns of
                // tpTop. That is why this uses SetRowVisible instead of SetColumnVisible.
                tpMain.SetRowVisible(tpServer, true);
            }
            else
            {
                MainForm.logger.LogDebug("Сокрытие серверов");
                tpMain.SetRowVisible(tpServer, false);
            }

        }

        public void CloseControl()
        {
        }

        /// <summary>
        /// Puts the panel in cell (0,0) of the single-cell host, docks it to fill, and makes both
        /// the panel and the host grow and shrink with their content.
        /// </summary>
        private void AddControl(DevExpress.Utils.Layout.TablePanel tablePanel, XtraUserControl userControl)
        {
            userControl.AutoSize = true;
            userControl.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tablePanel.Controls.Add(userControl);
            tablePanel.SetColumn(userControl, 0);
            tablePanel.SetRow(userControl, 0);
            userControl.Dock = DockStyle.Fill;
            tablePanel.AutoSize = true;
            tablePanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        }

        public IEnumerable<CommandEntry> GetReadCommands(DeviceReadType readFromDevType)
        {
            return null;
        }

        public void ConfigReaded(IEnumerable<CommandEntry> commands)
        {

        }

        public bool BeforeWriteConfig()
        {
            return true;
        }

        /// <summary>
        /// For each hosted panel, starts status updating and then forwards BeforeControlShow. With
        /// no list it does nothing.
        /// </summary>
        public void BeforeControlShow()
        {
            if (controls == null) return;
            foreach (var control in controls)
            {
                ((BaseControl)control).StartUpdateControlStatus();
                ((IModuleControl)control).BeforeControlShow();
            }
        }

        public IEnumerable<CommandEntry> GetFullConfig(bool isProfile)
        {
            return null;
        }

        public IEnumerable<CommandEntry> GetDifferentConfig()
        {
            throw new NotImplementedException();
        }

        public static void RegisterInterfaces(DryIoc.Container dc)
        {

        }

        /// <summary>
        /// Hidden switches each panel to RestartUpdateControlStatus and shown switches it to
        /// StartUpdateControlStatus. A null list is skipped, so nothing happens before the first
        /// load.
        /// </summary>
        private void AgstUserControl_VisibleChanged(object sender, EventArgs e)
        {
            if (controls == null) return;
            if (!Visible)
            {
                foreach (var control in controls)
                {
                    ((BaseControl)control).RestartUpdateControlStatus();
                }
            }
            else
            {
                foreach (var control in controls)
                {
                    ((BaseControl)control).StartUpdateControlStatus();
                }
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer components container is disposed here. Child controls are left to
            // base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AgstCommunicationControl));
            this.tpMain = new DevExpress.Utils.Layout.TablePanel();
            this.tpServer = new DevExpress.Utils.Layout.TablePanel();
            this.tpTop = new DevExpress.Utils.Layout.TablePanel();
            this.tpAchWifi = new DevExpress.Utils.Layout.TablePanel();
            this.tpGsm = new DevExpress.Utils.Layout.TablePanel();
            ((System.ComponentModel.ISupportInitialize)(this.tpMain)).BeginInit();
            this.tpMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpServer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tpTop)).BeginInit();
            this.tpTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpAchWifi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tpGsm)).BeginInit();
            this.SuspendLayout();
            // 
            // tpMain
            // 
            this.tpMain.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F)});
            this.tpMain.Controls.Add(this.tpServer);
            this.tpMain.Controls.Add(this.tpTop);
            resources.ApplyResources(this.tpMain, "tpMain");
            this.tpMain.Name = "tpMain";
            this.tpMain.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 305F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 139F)});
            // 
            // tpServer
            // 
            resources.ApplyResources(this.tpServer, "tpServer");
            this.tpMain.SetColumn(this.tpServer, 0);
            this.tpServer.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F)});
            this.tpServer.Name = "tpServer";
            this.tpMain.SetRow(this.tpServer, 2);
            this.tpServer.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            // 
            // tpTop
            // 
            resources.ApplyResources(this.tpTop, "tpTop");
            this.tpMain.SetColumn(this.tpTop, 0);
            this.tpTop.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 27.3F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 32.7F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 50F)});
            this.tpTop.Controls.Add(this.tpAchWifi);
            this.tpTop.Controls.Add(this.tpGsm);
            this.tpTop.Name = "tpTop";
            this.tpMain.SetRow(this.tpTop, 0);
            this.tpTop.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            // 
            // tpAchWifi
            // 
            resources.ApplyResources(this.tpAchWifi, "tpAchWifi");
            this.tpTop.SetColumn(this.tpAchWifi, 1);
            this.tpAchWifi.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F)});
            this.tpAchWifi.Name = "tpAchWifi";
            this.tpTop.SetRow(this.tpAchWifi, 0);
            this.tpAchWifi.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            // 
            // tpGsm
            // 
            resources.ApplyResources(this.tpGsm, "tpGsm");
            this.tpTop.SetColumn(this.tpGsm, 0);
            this.tpGsm.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F)});
            this.tpGsm.Name = "tpGsm";
            this.tpTop.SetRow(this.tpGsm, 0);
            this.tpGsm.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            // 
            // AgstCommunicationControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tpMain);
            this.Name = "AgstCommunicationControl";
            ((System.ComponentModel.ISupportInitialize)(this.tpMain)).EndInit();
            this.tpMain.ResumeLayout(false);
            this.tpMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpServer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tpTop)).EndInit();
            this.tpTop.ResumeLayout(false);
            this.tpTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpAchWifi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tpGsm)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
