/*
 * A settings page that shows the RS-485 buses of the module config in a grid, plus a few read-only
 * version and serial fields and an external-modem checkbox. The shared AgstRs485Config is the
 * grid's row source, the layout's data source and the checkbox's binding, so every edit and every
 * parsed device reply goes through that one object. The module version, read once in the
 * constructor, hides columns and sections that older modules lack. Reading works in two passes:
 * GetStatusCommands or GetReadCommands build the requests, then StatusConfigReaded or ConfigReaded
 * parse the replies. Writing calls BeforeWriteConfig to correct bad baud rates before
 * GetFullConfig builds the commands.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors.Container;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using GSMConf.BaseControls;
using GSMConf.Configs;
using GSMConf.Configs.AGST;
using GSMConf.Controls.AuxiliaryUserControl;
using GSMConf.Controls.AuxiliaryUserControl.ControlExtention;
using GSMConf.CustomControl;
using GSMConf.Domain;
using GSMConf.Domain.Device;
using GSMConf.FormHelper;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace GSMConf.Controls.AGSTControls
{
    /// <summary>
    /// The constructor reads this id by reflection to use as the tree node id; without the
    /// attribute the type name would be used.
    /// </summary>
    [ControlId("agst-rs485")]
    public class AgstRs485Settings : BaseControl, IModuleControl
    {
        /// <summary>
        /// Used only to reach the main form's SVG icon collection when painting the wire-colour
        /// cells.
        /// </summary>
        private readonly InvokeContainer invoker;

        private System.ComponentModel.IContainer components = null;
        private GSMConf.CustomControl.GridControlCustom gcRs485;
        private GSMConf.CustomControl.GridViewCustom gvRs485;
        private DevExpress.XtraGrid.Columns.GridColumn gcNmb;
        private DevExpress.XtraGrid.Columns.GridColumn gcBaudrate;
        private DevExpress.XtraGrid.Columns.GridColumn gcColorA;
        private DevExpress.XtraGrid.Columns.GridColumn gcColorB;
        private DevExpress.XtraGrid.Columns.GridColumn gcFormat;
        private LookUpEditWithHints.RepositoryItemLookUpEditHints rieFormat;
        private DevExpress.XtraGrid.Columns.GridColumn gcAGHIP;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rieAGHIP;
        private GSMConf.CustomControl.ToolTipControllerCustom toolTipController1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cmbBaudrate;
        private DevExpress.XtraGrid.Columns.GridColumn gcPeriphLong;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rieCheckPeriphLong;
        private DevExpress.XtraGrid.Columns.GridColumn gcNmea;
        private GSMConf.Controls.AuxiliaryUserControl.RoundPanel roundPanel1;
        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private System.Windows.Forms.BindingSource agstRs485ConfigBindingSource;
        private GSMConf.CustomControl.DataLayoutControlCustom dataLayoutControlCustom2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private System.Windows.Forms.BindingSource agstRs485ConfigBindingSource1;
        private DevExpress.XtraEditors.TextEdit DispVersionTextEdit;
        private DevExpress.XtraEditors.TextEdit DispSnTextEdit;
        private DevExpress.XtraEditors.TextEdit RecVersionTextEdit;
        private DevExpress.XtraEditors.TextEdit RecSnTextEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDispVersion;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDispSn;
        private DevExpress.XtraLayout.LayoutControlItem ItemForRecVersion;
        private DevExpress.XtraLayout.LayoutControlItem ItemForRecSn;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.Utils.Layout.TablePanel tablePanel2;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.CheckEdit chemIsExtModem;

        /// <summary>
        /// The module config version, set once in the constructor; it decides which columns and
        /// panels are shown.
        /// </summary>
        public int version { get; }

        public ModuleTreeItem treeNode { get; }

        protected Microsoft.Extensions.Logging.ILogger<AgstRs485Settings> logger { get; set; }

        /// <summary>
        /// The one config object whose Rs485Buses list is the grid's row source and whose
        /// properties feed the layout and the checkbox.
        /// </summary>
        protected AgstRs485Config config { get; set; }

        public AgstRs485Settings(GSMConf.Devices.IAGDevice agDevice,
            Microsoft.Extensions.Logging.ILogger<AgstRs485Settings> logger, AgstRs485Config config,
            InvokeContainer invoker, AppConfig appConfig)
            : base(agDevice, logger, appConfig)
        {
            this.logger = logger;
            this.config = config;
            this.invoker = invoker;

            InitializeComponent();

            // InitializeComponent must run first, because the version checks below hide columns
            // that it creates.
            this.version = GetModuleConfig().version;
            var idAttribute = GetType().GetCustomAttribute<ControlIdAttribute>();
            string id = idAttribute != null ? idAttribute.id : GetType().Name;
            this.treeNode = new ModuleTreeItem()
            {
                caption = ResourceTextUI.AgstRs485Settings_Tab,
                id = id,
                control = this,
            };

            gcRs485.ToolTipController = new GSMConf.CustomControl.ToolTipControllerCustom();
            gcRs485.ToolTipController.GetActiveObjectInfo += new ToolTipControllerGetActiveObjectInfoEventHandler(this.Controller_GetActiveObjectInfo);

            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieFormat, EnumHelper.GetLueDataList<AgstRS232Format, int>().ToArray());
            // Version gates: below 2 the AGHIP column is hidden, below 3 the periphLong column,
            // and below 5 the NMEA column; for example, version 3 shows periphLong but hides NMEA.
            if (version < 2)
            {
                gcAGHIP.Visible = false;
            }
            if (version < 3)
            {
                gcPeriphLong.Visible = false;
            }
            if (version < 5)
            {
                gcNmea.Visible = false;
            }

            // Commits the checkbox click straight away, so the single-owner rule in
            // gvRs485_CellValueChanging runs on the click rather than when focus leaves the cell.
            rieAGHIP.EditValueChanging += RieAGHIP_EditValueChanging;
            gcRs485.ToolTipController = toolTipController1;
          

            // The fixed baud rates offered in the combo; BeforeWriteConfig accepts other values
            // too, as long as they are between 1200 and 1000000.
            List<string> baudrateCollection = new List<string>()
            {
                "1200", "2400", "4800", "9600", "19200", "38400", "57600", "115200"
            };

            RepositoryItemComboBoxExtention.FillingItems(cmbBaudrate, baudrateCollection);

        }

        private void RieAGHIP_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            gvRs485.PostEditor();
        }

        private void gcRs485_Load(object sender, EventArgs e)
        {
            // The grid binds to the live Rs485Buses list and does not copy it, so edits in the
            // grid change the config directly.
            gcRs485.DataSource = config.Rs485Buses;
            gcRs485.RefreshDataSource();
            gvRs485.OptionsView.AllowCellMerge = true;

            toolTipController1.AutoPopDelay = 1000000000;

            // Below version 2 the whole grid panel is hidden, and below version 4 the table row
            // holding the version and serial layout is hidden as well.
            if (this.version < 2)
            {
                roundPanel1.Visible = false;
            }

            if (this.version < 4)
            {
                TablePanelExpression.SetRowVisible(tablePanel1, dataLayoutControlCustom2, false);
            }

            dataLayoutControlCustom2.DataSource = config;

            gcNmea.ToolTip = ResourceTextUI.AgstRs485Settings_gcRs485_Load_CollumnName_ToolTip;
        }

        public override void LargeFontChanged(bool isLarge)
        {
            AdaptFont(isLarge);
        }
        private void AdaptFont(bool isLarge)
        {
            // Two fixed sizes for the version and serial layout, 356x133 for the large font and
            // 311x115 for the normal one.
            dataLayoutControlCustom2.Size = isLarge ? new Size(356, 133) : new Size(311, 115);
        }
        private void gvRs485_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // The number column always shows the position on screen, counted from one: row handle
            // 0 shows "1" and row handle 1 shows "2". That text is written back into nmb, so the
            // wire-colour lookups, which compare nmb with "1" and "2", follow this numbering.
            if (e.Column.FieldName == "nmb")
            {
                e.DisplayText = (e.RowHandle + 1).ToString();
                if (config.Rs485Buses[gvRs485.GetDataSourceRowIndex(e.RowHandle)].nmb != e.DisplayText)
                    config.Rs485Buses[gvRs485.GetDataSourceRowIndex(e.RowHandle)].nmb = e.DisplayText;
            }

            // Painting reads the colour by data-source index rather than by row handle, because
            // the two can differ; nothing is drawn when the lookup returns null.
            if (e.Column == gcColorA)
            {
                int rowhandle = gvRs485.GetDataSourceRowIndex(e.RowHandle);
                var picName = GetColorNameA(rowhandle);
                if (!String.IsNullOrEmpty(picName))
                {
                    e.Cache.DrawImage(invoker.mainForm.svgToolIcons.GetImage(picName, new Size(32, 18)), e.Bounds.X, e.Bounds.Y);
                }
            }
            if (e.Column == gcColorB)
            {
                int rowhandle = gvRs485.GetDataSourceRowIndex(e.RowHandle);
                var picName = GetColorNameB(rowhandle);
                if (!String.IsNullOrEmpty(picName))
                {
                    e.Cache.DrawImage(invoker.mainForm.svgToolIcons.GetImage(picName, new Size(32, 18)), e.Bounds.X, e.Bounds.Y);
                }
            }
        }
        private void Controller_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            // Acts only on a cell of the colour columns; every other spot or column returns
            // without setting e.Info, so no tooltip is shown.
            if (e.SelectedControl != gcRs485) return;
            GridHitInfo info = this.gvRs485.CalcHitInfo(e.ControlMousePosition);
            if (!info.InRow) return;

            if (info.Column == null) return;

            string cName = null;
            var rowHandle = this.gvRs485.GetDataSourceRowIndex(info.RowHandle);
            if (info.Column == gcColorA)
            {
                cName = GetColorNameA(rowHandle, false);
            }
            else if (info.Column == gcColorB)
            {
                cName = GetColorNameB(rowHandle, false);
            }
            else return;


            SuperToolTipSetupArgs args = new SuperToolTipSetupArgs();
            args.Title.Text = string.Empty;
            args.Contents.Text = cName;

            e.Info = new ToolTipControlInfo();
            // The object id combines the hit-test kind and the row handle, so moving to another
            // row counts as a new tooltip target and the tooltip text is refreshed.
            e.Info.Object = info.HitTest.ToString() + info.RowHandle.ToString();
            e.Info.ToolTipType = ToolTipType.SuperTip;
            e.Info.SuperTip = new SuperToolTip();
            e.Info.SuperTip.Setup(args);
        }


        public override IEnumerable<CommandEntry> GetStatusCommands()
        {
            // This is the status variant: the profile flag comes from the device's current read
            // type and the last argument is true, while GetReadCommands takes the read type from
            // its caller and passes false.
            return config.GetReadCommandList(GetModuleConfig(), isLoaded, agDevice, agDevice.DeviceReadType.Type == DeviceReadType.ProfileWrite, true);
        }

        public IEnumerable<CommandEntry> GetReadCommands(DeviceReadType readFromDevType)
        {
            return config.GetReadCommandList(GetModuleConfig(), isLoaded, agDevice, readFromDevType == DeviceReadType.ProfileWrite, false);
        }

        public override void StatusConfigReaded(IEnumerable<CommandEntry> commands)
        {
            // Status replies are parsed with the status flag set and refresh only the version and
            // serial layout, not the bus grid.
            config.ParseCommandReplies(commands, true);
            config.NotifyConfigChanged();

            dataLayoutControlCustom2.RefreshDataSource();
        }

        public void ConfigReaded(IEnumerable<CommandEntry> commands)
        {
            // Any open cell editor is closed before the replies are parsed, so a half-finished
            // edit does not stay on screen over the rows that parsing replaces.
            gvRs485.CloseEditor();
            gvRs485.Invalidate();

            config.ParseCommandReplies(commands, false);
            config.NotifyConfigChanged();
            gcRs485.RefreshDataSource();

            UpdateData();
        }

        public void CloseControl()
        {
        }

        #region Update Data
        private void UpdateData()
        {
             // Binds the checkbox to IsExtModem; it stores the strings "1" and "0", not a bool.
             chemIsExtModem.SetDataSource(config, "IsExtModem");
        }
        #endregion

        public bool BeforeWriteConfig()
        {
            bool result = true;
            // Pushes any pending cell edit into the config first, so the range check sees the
            // value the user last typed.
            gvRs485.PostEditor();
            foreach (var bus in config.Rs485Buses)
            {
                // Any rate outside 1200..1000000 is reset to 19200 and a warning naming the bus is
                // logged; for example, 600 becomes 19200. The method returns true on every path,
                // because bad rates are corrected rather than rejected.
                if (bus.baudrate < 1200 || bus.baudrate > 1000000)
                {
                    logger.LogWarning(ResourceTextUI.AgstRs485Settings_BeforeWriteConfig_SetDefualtBaudrate, bus.nmb);
                    bus.baudrate = 19200;
                    config.NotifyConfigChanged();
                    gcRs485.RefreshDataSource();
                }
            }

            return result;
        }

        public void BeforeControlShow()
        {
            if (Visible) StartUpdateControlStatus();

        }

        public IEnumerable<CommandEntry> GetFullConfig(bool isProfile)
        {
            return config.GetFullCommandsToWrite(GetModuleConfig(), isProfile);
        }

        public BaseConfig MainConfig => config;

        public static void RegisterInterfaces(DryIoc.Container dc)
        {
            // Scoped registration means the container hands one AgstRs485Config per scope, and
            // that instance is the one injected into the constructor.
            dc.Register<AgstRs485Config>(DryIoc.Reuse.Scoped);
        }

        /// <summary>
        /// Returns the image name by default and the tooltip text when isPictureName is false. Rows
        /// whose nmb is "1" or "2" get the orange-white entry; any other nmb gets null, and null
        /// means no image and no tooltip.
        /// </summary>
        private string GetColorNameA(int row_index, bool isPictureName = true)
        {
            string pic = null;
            string tooltip = null;
            if (config.Rs485Buses[row_index].nmb == "1")
            {
                pic = "orange-white";
                tooltip = ResourceTextUI.AgstRs485Settings_GetColorNameA_orange_whiteLine;
            }
            else if (config.Rs485Buses[row_index].nmb == "2")
            {
                pic = "orange-white";
                tooltip = ResourceTextUI.AgstRs485Settings_GetColorNameA_orange_whiteLine;
            }
            else pic = null;
            return isPictureName ? pic : tooltip;
        }
        private string GetColorNameB(int row_index, bool isPictureName = true)
        {
            string pic = null;
            string tooltip = null;
            if (config.Rs485Buses[row_index].nmb == "1")
            {
                pic = "brown-white";
                tooltip = ResourceTextUI.AgstRs485Settings_GetColorNameB_brown_whiteLine;

            }
            else if (config.Rs485Buses[row_index].nmb == "2")
            {
                pic = "brown-white";
                tooltip = ResourceTextUI.AgstRs485Settings_GetColorNameB_brown_whiteLine;
            }
            else pic = null;
            return isPictureName ? pic : tooltip;
        }

        private void gvRs485_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Only one bus may have ag set: checking row 1 of three buses gives false, true,
            // false. Every other row is cleared and the edited row takes the new value, which is
            // true only if the value is exactly the boolean true.
            if (e.Column == gcAGHIP)
            {
                for (int i = 0; i < config.Rs485Buses.Count; i++)
                {
                    if (e.RowHandle != i)
                    {
                        config.Rs485Buses[i].ag = false;
                    }
                    else
                    {
                        config.Rs485Buses[i].ag = Equals(e.Value, true);
                    }
                }
                // Commits the editor and refreshes, so that the rows this loop cleared are redrawn
                // unchecked at once.
                gvRs485.PostEditor();
                gcRs485.RefreshDataSource();
                config.NotifyConfigChanged();
            }
        }

        private void toolTipController1_GetActiveObjectInfo(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            // Runs only when no other handler has already set e.Info. For the AGHIP and periphLong
            // columns it shows the column's own ToolTip, using a row-and-column id so that each
            // cell counts as its own tooltip target.
            if (e.Info == null && e.SelectedControl == gcRs485)
            {
                GridView view = gcRs485.FocusedView as GridView;
                GridHitInfo info = view.CalcHitInfo(e.ControlMousePosition);
                if (info.Column == gcAGHIP)
                {
                    string text = gcAGHIP.ToolTip;
                    object id = info.RowHandle.ToString() + " - " + info.Column.ToString();
                    e.Info = new DevExpress.Utils.ToolTipControlInfo(id, text);
                }
                if(info.Column == gcPeriphLong)
                {
                    string text = gcPeriphLong.ToolTip;
                    object id = info.RowHandle.ToString() + " - " + info.Column.ToString();
                    e.Info = new DevExpress.Utils.ToolTipControlInfo(id, text);
                }
            }
        }

        private void AgstRs485Settings_VisibleChanged(object sender, EventArgs e)
        {
            gcRs485.RefreshDataSource();
        }

        private void gvRs485_CellMerge(object sender, DevExpress.XtraGrid.Views.Grid.CellMergeEventArgs e)
        {
            if (e.Column == gcPeriphLong)
            {
                // periphLong is always set to the same value on every bus, so merging its cells
                // shows it as one shared cell down the column.
                e.Merge = true;
            }
        }

        private void gvRs485_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            if (e.Column == gcPeriphLong)
            {
                // Clicking the merged cell toggles the value on every bus at once: a cell value of
                // 0 sets all buses to 1, and any other value sets all of them to 0.
                var periphLong = (int)e.CellValue == 0 ? 1 : 0;
                for (int i = 0; i < config.Rs485Buses.Count; i++)
                {
                    config.Rs485Buses[i].periphLong = periphLong;
                }
                gvRs485.PostEditor();
                gcRs485.RefreshDataSource();
                config.NotifyConfigChanged();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Builds the layout. tablePanel1 holds the external-modem row (26 px) in row 0, the grid
        /// in row 1, which fills the remaining height, and the version and serial layout (94 px) in
        /// row 2. The NMEA and periphLong columns share one check editor that stores the integers 1
        /// and 0, which is why gvRs485_RowCellClick casts the cell value to int. The grid events
        /// are connected here, so the handlers above only run after this method.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AgstRs485Settings));
            this.gcRs485 = new GSMConf.CustomControl.GridControlCustom();
            this.gvRs485 = new GSMConf.CustomControl.GridViewCustom();
            this.gcNmb = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcColorA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcColorB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcBaudrate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmbBaudrate = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gcFormat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rieFormat = new LookUpEditWithHints.RepositoryItemLookUpEditHints();
            this.gcNmea = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rieCheckPeriphLong = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gcAGHIP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rieAGHIP = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gcPeriphLong = new DevExpress.XtraGrid.Columns.GridColumn();
            this.toolTipController1 = new GSMConf.CustomControl.ToolTipControllerCustom(this.components);
            this.roundPanel1 = new GSMConf.Controls.AuxiliaryUserControl.RoundPanel();
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.tablePanel2 = new DevExpress.Utils.Layout.TablePanel();
            this.chemIsExtModem = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.dataLayoutControlCustom2 = new GSMConf.CustomControl.DataLayoutControlCustom();
            this.DispVersionTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.agstRs485ConfigBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.DispSnTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.RecVersionTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.RecSnTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForDispVersion = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForDispSn = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForRecVersion = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForRecSn = new DevExpress.XtraLayout.LayoutControlItem();
            this.agstRs485ConfigBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gcRs485)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRs485)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBaudrate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieFormat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieCheckPeriphLong)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieAGHIP)).BeginInit();
            this.roundPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).BeginInit();
            this.tablePanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chemIsExtModem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControlCustom2)).BeginInit();
            this.dataLayoutControlCustom2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DispVersionTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.agstRs485ConfigBindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DispSnTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RecVersionTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RecSnTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDispVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDispSn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRecVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRecSn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.agstRs485ConfigBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // gcRs485
            // 
            resources.ApplyResources(this.gcRs485, "gcRs485");
            this.gcRs485.MainView = this.gvRs485;
            this.gcRs485.Name = "gcRs485";
            this.gcRs485.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rieFormat,
            this.rieAGHIP,
            this.cmbBaudrate,
            this.rieCheckPeriphLong});
            this.gcRs485.ToolTipController = this.toolTipController1;
            this.gcRs485.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvRs485});
            this.gcRs485.Load += new System.EventHandler(this.gcRs485_Load);
            // 
            // gvRs485
            // 
            this.gvRs485.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvRs485.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcNmb,
            this.gcColorA,
            this.gcColorB,
            this.gcBaudrate,
            this.gcFormat,
            this.gcNmea,
            this.gcAGHIP,
            this.gcPeriphLong});
            this.gvRs485.GridControl = this.gcRs485;
            this.gvRs485.Name = "gvRs485";
            this.gvRs485.OptionsNavigation.UseTabKey = false;
            this.gvRs485.OptionsView.AllowCellMerge = true;
            this.gvRs485.RowHeight = 16;
            this.gvRs485.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gvRs485_RowCellClick);
            this.gvRs485.CellMerge += new DevExpress.XtraGrid.Views.Grid.CellMergeEventHandler(this.gvRs485_CellMerge);
            this.gvRs485.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvRs485_CustomDrawCell);
            this.gvRs485.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvRs485_CellValueChanging);
            // 
            // gcNmb
            // 
            this.gcNmb.AppearanceCell.Options.UseTextOptions = true;
            this.gcNmb.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcNmb, "gcNmb");
            this.gcNmb.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcNmb.FieldName = "nmb";
            this.gcNmb.MaxWidth = 120;
            this.gcNmb.Name = "gcNmb";
            this.gcNmb.OptionsColumn.AllowEdit = false;
            this.gcNmb.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gcNmb.OptionsColumn.AllowShowHide = false;
            this.gcNmb.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcNmb.OptionsColumn.FixedWidth = true;
            this.gcNmb.OptionsFilter.AllowFilter = false;
            // 
            // gcColorA
            // 
            this.gcColorA.AppearanceCell.Options.UseTextOptions = true;
            this.gcColorA.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcColorA, "gcColorA");
            this.gcColorA.MaxWidth = 32;
            this.gcColorA.MinWidth = 32;
            this.gcColorA.Name = "gcColorA";
            this.gcColorA.OptionsColumn.AllowEdit = false;
            this.gcColorA.OptionsColumn.AllowFocus = false;
            this.gcColorA.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gcColorA.OptionsColumn.AllowShowHide = false;
            this.gcColorA.OptionsColumn.AllowSize = false;
            this.gcColorA.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcColorA.OptionsColumn.FixedWidth = true;
            this.gcColorA.OptionsColumn.ReadOnly = true;
            this.gcColorA.OptionsFilter.AllowFilter = false;
            // 
            // gcColorB
            // 
            this.gcColorB.AppearanceCell.Options.UseTextOptions = true;
            this.gcColorB.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcColorB, "gcColorB");
            this.gcColorB.MaxWidth = 32;
            this.gcColorB.MinWidth = 32;
            this.gcColorB.Name = "gcColorB";
            this.gcColorB.OptionsColumn.AllowEdit = false;
            this.gcColorB.OptionsColumn.AllowFocus = false;
            this.gcColorB.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gcColorB.OptionsColumn.AllowShowHide = false;
            this.gcColorB.OptionsColumn.AllowSize = false;
            this.gcColorB.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcColorB.OptionsColumn.FixedWidth = true;
            this.gcColorB.OptionsColumn.ReadOnly = true;
            this.gcColorB.OptionsFilter.AllowFilter = false;
            // 
            // gcBaudrate
            // 
            this.gcBaudrate.AppearanceCell.Options.UseTextOptions = true;
            this.gcBaudrate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcBaudrate, "gcBaudrate");
            this.gcBaudrate.ColumnEdit = this.cmbBaudrate;
            this.gcBaudrate.FieldName = "baudrate";
            this.gcBaudrate.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcBaudrate.ImageOptions.SvgImage = Resources.about;
            this.gcBaudrate.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.gcBaudrate.MaxWidth = 120;
            this.gcBaudrate.Name = "gcBaudrate";
            this.gcBaudrate.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gcBaudrate.OptionsColumn.AllowShowHide = false;
            this.gcBaudrate.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcBaudrate.OptionsFilter.AllowFilter = false;
            // 
            // cmbBaudrate
            // 
            this.cmbBaudrate.Appearance.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            this.cmbBaudrate.Appearance.Options.UseBorderColor = true;
            resources.ApplyResources(this.cmbBaudrate, "cmbBaudrate");
            this.cmbBaudrate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbBaudrate.Buttons"))))});
            this.cmbBaudrate.Name = "cmbBaudrate";
            // 
            // gcFormat
            // 
            this.gcFormat.AppearanceCell.Options.UseTextOptions = true;
            this.gcFormat.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcFormat, "gcFormat");
            this.gcFormat.ColumnEdit = this.rieFormat;
            this.gcFormat.FieldName = "format";
            this.gcFormat.MaxWidth = 110;
            this.gcFormat.Name = "gcFormat";
            this.gcFormat.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gcFormat.OptionsColumn.AllowShowHide = false;
            this.gcFormat.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // rieFormat
            // 
            this.rieFormat.Appearance.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            this.rieFormat.Appearance.Options.UseBorderColor = true;
            resources.ApplyResources(this.rieFormat, "rieFormat");
            this.rieFormat.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieFormat.Buttons"))))});
            this.rieFormat.Name = "rieFormat";
            // 
            // gcNmea
            // 
            this.gcNmea.AppearanceCell.Options.UseTextOptions = true;
            this.gcNmea.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcNmea, "gcNmea");
            this.gcNmea.ColumnEdit = this.rieCheckPeriphLong;
            this.gcNmea.FieldName = "NMEA";
            this.gcNmea.ImageOptions.SvgImage = Resources.about;
            this.gcNmea.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.gcNmea.MaxWidth = 130;
            this.gcNmea.Name = "gcNmea";
            this.gcNmea.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gcNmea.OptionsColumn.AllowShowHide = false;
            this.gcNmea.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // rieCheckPeriphLong
            // 
            this.rieCheckPeriphLong.Appearance.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            this.rieCheckPeriphLong.Appearance.Options.UseBorderColor = true;
            resources.ApplyResources(this.rieCheckPeriphLong, "rieCheckPeriphLong");
            this.rieCheckPeriphLong.Name = "rieCheckPeriphLong";
            this.rieCheckPeriphLong.ValueChecked = 1;
            this.rieCheckPeriphLong.ValueUnchecked = 0;
            // 
            // gcAGHIP
            // 
            this.gcAGHIP.AppearanceCell.Options.UseTextOptions = true;
            this.gcAGHIP.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcAGHIP, "gcAGHIP");
            this.gcAGHIP.ColumnEdit = this.rieAGHIP;
            this.gcAGHIP.FieldName = "ag";
            this.gcAGHIP.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("gcAGHIP.ImageOptions.SvgImage")));
            this.gcAGHIP.ImageOptions.SvgImageSize = new System.Drawing.Size(14, 14);
            this.gcAGHIP.MaxWidth = 170;
            this.gcAGHIP.Name = "gcAGHIP";
            this.gcAGHIP.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gcAGHIP.OptionsColumn.AllowShowHide = false;
            this.gcAGHIP.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // rieAGHIP
            // 
            this.rieAGHIP.Appearance.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            this.rieAGHIP.Appearance.Options.UseBorderColor = true;
            resources.ApplyResources(this.rieAGHIP, "rieAGHIP");
            this.rieAGHIP.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox1;
            this.rieAGHIP.Name = "rieAGHIP";
            // 
            // gcPeriphLong
            // 
            this.gcPeriphLong.AppearanceCell.Options.UseTextOptions = true;
            this.gcPeriphLong.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcPeriphLong, "gcPeriphLong");
            this.gcPeriphLong.ColumnEdit = this.rieCheckPeriphLong;
            this.gcPeriphLong.FieldName = "periphLong";
            this.gcPeriphLong.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("gcPeriphLong.ImageOptions.SvgImage")));
            this.gcPeriphLong.ImageOptions.SvgImageSize = new System.Drawing.Size(14, 14);
            this.gcPeriphLong.Name = "gcPeriphLong";
            this.gcPeriphLong.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.gcPeriphLong.OptionsColumn.AllowShowHide = false;
            this.gcPeriphLong.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // toolTipController1
            // 
            this.toolTipController1.LongDuration = 30000;
            this.toolTipController1.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipController1_GetActiveObjectInfo);
            // 
            // roundPanel1
            // 
            this.roundPanel1.BorderStyle = DevExpress.XtraEditors.RoundedSkinPanel.RoundedBorderStyle.None;
            this.tablePanel1.SetColumn(this.roundPanel1, 0);
            this.roundPanel1.Controls.Add(this.gcRs485);
            resources.ApplyResources(this.roundPanel1, "roundPanel1");
            this.roundPanel1.Name = "roundPanel1";
            this.tablePanel1.SetRow(this.roundPanel1, 1);
            this.roundPanel1.TabStop = false;
            // 
            // tablePanel1
            // 
            resources.ApplyResources(this.tablePanel1, "tablePanel1");
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 5F)});
            this.tablePanel1.Controls.Add(this.tablePanel2);
            this.tablePanel1.Controls.Add(this.dataLayoutControlCustom2);
            this.tablePanel1.Controls.Add(this.roundPanel1);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 100F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 94F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
            // 
            // tablePanel2
            // 
            resources.ApplyResources(this.tablePanel2, "tablePanel2");
            this.tablePanel1.SetColumn(this.tablePanel2, 0);
            this.tablePanel2.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 33.98F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26.02F)});
            this.tablePanel2.Controls.Add(this.chemIsExtModem);
            this.tablePanel2.Controls.Add(this.labelControl2);
            this.tablePanel2.Name = "tablePanel2";
            this.tablePanel1.SetRow(this.tablePanel2, 0);
            this.tablePanel2.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            // 
            // chemIsExtModem
            // 
            this.tablePanel2.SetColumn(this.chemIsExtModem, 1);
            resources.ApplyResources(this.chemIsExtModem, "chemIsExtModem");
            this.chemIsExtModem.Name = "chemIsExtModem";
            this.chemIsExtModem.Properties.AutoWidth = true;
            this.chemIsExtModem.Properties.Caption = resources.GetString("chemIsExtModem.Properties.Caption");
            this.chemIsExtModem.Properties.ValueChecked = "1";
            this.chemIsExtModem.Properties.ValueUnchecked = "0";
            this.tablePanel2.SetRow(this.chemIsExtModem, 0);
            // 
            // labelControl2
            // 
            this.tablePanel2.SetColumn(this.labelControl2, 0);
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftTop;
            this.labelControl2.ImageOptions.SvgImage = Resources.about;
            this.labelControl2.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.labelControl2.Name = "labelControl2";
            this.tablePanel2.SetRow(this.labelControl2, 0);
            this.labelControl2.ToolTipController = this.toolTipController1;
            // 
            // dataLayoutControlCustom2
            // 
            this.tablePanel1.SetColumn(this.dataLayoutControlCustom2, 0);
            this.dataLayoutControlCustom2.Controls.Add(this.DispVersionTextEdit);
            this.dataLayoutControlCustom2.Controls.Add(this.DispSnTextEdit);
            this.dataLayoutControlCustom2.Controls.Add(this.RecVersionTextEdit);
            this.dataLayoutControlCustom2.Controls.Add(this.RecSnTextEdit);
            this.dataLayoutControlCustom2.DataSource = this.agstRs485ConfigBindingSource1;
            resources.ApplyResources(this.dataLayoutControlCustom2, "dataLayoutControlCustom2");
            this.dataLayoutControlCustom2.Name = "dataLayoutControlCustom2";
            this.dataLayoutControlCustom2.Root = this.layoutControlGroup4;
            this.tablePanel1.SetRow(this.dataLayoutControlCustom2, 2);
            this.dataLayoutControlCustom2.TabStop = false;
            // 
            // DispVersionTextEdit
            // 
            this.DispVersionTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.agstRs485ConfigBindingSource1, "DispVersion", true));
            resources.ApplyResources(this.DispVersionTextEdit, "DispVersionTextEdit");
            this.DispVersionTextEdit.Name = "DispVersionTextEdit";
            this.DispVersionTextEdit.Properties.ReadOnly = true;
            this.DispVersionTextEdit.StyleController = this.dataLayoutControlCustom2;
            // 
            // agstRs485ConfigBindingSource1
            // 
            this.agstRs485ConfigBindingSource1.DataSource = typeof(GSMConf.Configs.AGST.AgstRs485Config);
            // 
            // DispSnTextEdit
            // 
            this.DispSnTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.agstRs485ConfigBindingSource1, "DispSn", true));
            resources.ApplyResources(this.DispSnTextEdit, "DispSnTextEdit");
            this.DispSnTextEdit.Name = "DispSnTextEdit";
            this.DispSnTextEdit.Properties.ReadOnly = true;
            this.DispSnTextEdit.StyleController = this.dataLayoutControlCustom2;
            // 
            // RecVersionTextEdit
            // 
            this.RecVersionTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.agstRs485ConfigBindingSource1, "RecVersion", true));
            resources.ApplyResources(this.RecVersionTextEdit, "RecVersionTextEdit");
            this.RecVersionTextEdit.Name = "RecVersionTextEdit";
            this.RecVersionTextEdit.Properties.ReadOnly = true;
            this.RecVersionTextEdit.StyleController = this.dataLayoutControlCustom2;
            // 
            // RecSnTextEdit
            // 
            this.RecSnTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.agstRs485ConfigBindingSource1, "RecSn", true));
            resources.ApplyResources(this.RecSnTextEdit, "RecSnTextEdit");
            this.RecSnTextEdit.Name = "RecSnTextEdit";
            this.RecSnTextEdit.Properties.ReadOnly = true;
            this.RecSnTextEdit.StyleController = this.dataLayoutControlCustom2;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup5});
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.OptionsItemText.TextToControlDistance = 6;
            this.layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup4.Size = new System.Drawing.Size(294, 115);
            this.layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.AllowDrawBackground = false;
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup6});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup5.Name = "autoGeneratedGroup0";
            this.layoutControlGroup5.Size = new System.Drawing.Size(294, 115);
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForDispVersion,
            this.ItemForDispSn,
            this.ItemForRecVersion,
            this.ItemForRecSn});
            this.layoutControlGroup6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Size = new System.Drawing.Size(294, 115);
            resources.ApplyResources(this.layoutControlGroup6, "layoutControlGroup6");
            // 
            // ItemForDispVersion
            // 
            this.ItemForDispVersion.Control = this.DispVersionTextEdit;
            this.ItemForDispVersion.ImageOptions.SvgImage = Resources.about;
            this.ItemForDispVersion.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.ItemForDispVersion.Location = new System.Drawing.Point(0, 0);
            this.ItemForDispVersion.Name = "ItemForDispVersion";
            this.ItemForDispVersion.OptionsToolTip.ToolTip = resources.GetString("resource.ToolTip");
            this.ItemForDispVersion.Size = new System.Drawing.Size(169, 28);
            resources.ApplyResources(this.ItemForDispVersion, "ItemForDispVersion");
            this.ItemForDispVersion.TextSize = new System.Drawing.Size(98, 13);
            // 
            // ItemForDispSn
            // 
            this.ItemForDispSn.Control = this.DispSnTextEdit;
            this.ItemForDispSn.Location = new System.Drawing.Point(169, 0);
            this.ItemForDispSn.Name = "ItemForDispSn";
            this.ItemForDispSn.Size = new System.Drawing.Size(93, 28);
            resources.ApplyResources(this.ItemForDispSn, "ItemForDispSn");
            this.ItemForDispSn.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForDispSn.TextVisible = false;
            // 
            // ItemForRecVersion
            // 
            this.ItemForRecVersion.Control = this.RecVersionTextEdit;
            this.ItemForRecVersion.ImageOptions.SvgImage = Resources.about;
            this.ItemForRecVersion.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.ItemForRecVersion.Location = new System.Drawing.Point(0, 28);
            this.ItemForRecVersion.Name = "ItemForRecVersion";
            this.ItemForRecVersion.OptionsToolTip.ToolTip = resources.GetString("resource.ToolTip1");
            this.ItemForRecVersion.Size = new System.Drawing.Size(169, 28);
            resources.ApplyResources(this.ItemForRecVersion, "ItemForRecVersion");
            this.ItemForRecVersion.TextSize = new System.Drawing.Size(98, 13);
            // 
            // ItemForRecSn
            // 
            this.ItemForRecSn.Control = this.RecSnTextEdit;
            this.ItemForRecSn.Location = new System.Drawing.Point(169, 28);
            this.ItemForRecSn.Name = "ItemForRecSn";
            this.ItemForRecSn.Size = new System.Drawing.Size(93, 28);
            resources.ApplyResources(this.ItemForRecSn, "ItemForRecSn");
            this.ItemForRecSn.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForRecSn.TextVisible = false;
            // 
            // agstRs485ConfigBindingSource
            // 
            this.agstRs485ConfigBindingSource.DataSource = typeof(GSMConf.Configs.AGST.AgstRs485Config);
            // 
            // AgstRs485Settings
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tablePanel1);
            this.Name = "AgstRs485Settings";
            this.VisibleChanged += new System.EventHandler(this.AgstRs485Settings_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.gcRs485)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRs485)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBaudrate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieFormat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieCheckPeriphLong)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieAGHIP)).EndInit();
            this.roundPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).EndInit();
            this.tablePanel2.ResumeLayout(false);
            this.tablePanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chemIsExtModem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControlCustom2)).EndInit();
            this.dataLayoutControlCustom2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DispVersionTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.agstRs485ConfigBindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DispSnTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RecVersionTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RecSnTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDispVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDispSn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRecVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRecSn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.agstRs485ConfigBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
