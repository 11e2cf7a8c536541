/*
 * Edits a table of CAN request rows kept in an injected AgstCanReqConfig, using a DevExpress grid
 * bound directly to config.reqParams. The constructor stores the config and builds the tree item,
 * and the Load handler then sets up lookups, input masks, tooltips and paste handling. Cell edits
 * are checked one column at a time and the result is kept in validatecheck. BeforeWriteConfig
 * starts from that flag and checks every row again before a write. Read and status command lists
 * come from the config, and device replies are parsed back into it, after which the grid is
 * refreshed. The clear and OBD2 buttons rebuild the row list inside the config.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.CodeDom;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraBars;
using DevExpress.LookAndFeel;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraTreeList.Nodes;
using Microsoft.Extensions.Logging;
using GSMConf.BaseControls;
using GSMConf.Configs;
using GSMConf.Configs.AGST;
using GSMConf.CustomControl;
using GSMConf.Devices;
using GSMConf.Domain;
using GSMConf.Domain.Device;
using LookUpEditWithHints;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using DevExpress.Skins;
using DryIoc;
using System.Globalization;
using GSMConf.Controls.AuxiliaryUserControl.ControlExtention;
using GSMConf.Controls.AuxiliaryUserControl;

namespace GSMConf.Controls.AGSTControls
{
    /// <summary>
    /// The constructor reads this id through reflection and uses it as the tree item id. It falls
    /// back to the type name only when the attribute is absent.
    /// </summary>
    [ControlId("agst-canreq")]
    public class AgstCanReqSettings : BaseControl, IModuleControl
    {
        private System.ComponentModel.IContainer components;
        private GridControlCustom gcCanReq;
        private GridViewClipboard gvCanReq;
        private DevExpress.XtraGrid.Columns.GridColumn gcNmb;
        private DevExpress.XtraGrid.Columns.GridColumn gcperiod;
        private DevExpress.XtraGrid.Columns.GridColumn gcType;
        private DevExpress.XtraGrid.Columns.GridColumn gcCanID;
        private DevExpress.XtraGrid.Columns.GridColumn gcDNum;
        private DevExpress.XtraGrid.Columns.GridColumn gcData;
        private DevExpress.XtraGrid.Columns.GridColumn gcd1;
        private DevExpress.XtraGrid.Columns.GridColumn gcd2;
        private DevExpress.XtraGrid.Columns.GridColumn gcd3;
        private DevExpress.XtraGrid.Columns.GridColumn gcd4;
        private DevExpress.XtraGrid.Columns.GridColumn gcd5;
        private DevExpress.XtraGrid.Columns.GridColumn gcd6;
        private DevExpress.XtraGrid.Columns.GridColumn gcd7;
        private DevExpress.XtraGrid.Columns.GridColumn gcd8;
        private DevExpress.XtraGrid.Columns.GridColumn gcParamC;
        private DevExpress.XtraGrid.Columns.GridColumn gcCount;
        private RepositoryItemLookUpEditHints rieType;
        private DevExpress.XtraGrid.Columns.GridColumn gcClear;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rieBtnClr1;
        private RepositoryItemLookUpEditHints rieTypeCan;
        private SvgImageBoxCustom svgImageBox1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton CanClrButton;
        private DevExpress.XtraEditors.SimpleButton btnObd2;
        private RoundPanel roundPanel1;
        private DevExpress.Utils.Layout.TablePanel tpParametrAButton;
        private DevExpress.Utils.Layout.TablePanel tpParamertA;
        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private ToolTipControllerCustom toolTipControllerCustom1;

        public BaseConfig MainConfig => config;
        public ModuleTreeItem treeNode { get; }
        public int version { get; } = 1;
        protected ILogger<AgstCanReqSettings> logger{ get; set; }
        protected AgstCanReqConfig config { get; set; }
        /// <summary>
        /// Holds the result of the last CAN id or CAN type cell check. BeforeWriteConfig starts
        /// from this value, so a failed edit makes the write check fail even if every row passes
        /// the full check.
        /// </summary>
        public bool validatecheck { get; set; } = true;
        /// <summary>
        /// These editors are created here and given masks in the Load handler. The gcd2–gcd8
        /// columns share the itembyte instance by direct assignment.
        /// </summary>
        RepositoryItemTextEdit CanID = new RepositoryItemTextEdit();
        RepositoryItemTextEdit dNum = new RepositoryItemTextEdit();
        RepositoryItemTextEdit itembyte = new RepositoryItemTextEdit();
        RepositoryItemTextEdit itemdata = new RepositoryItemTextEdit();
        /// <summary>
        /// Used for error messages and for the main form reset.
        /// </summary>
        InvokeContainer invoker;
        public AgstCanReqSettings(IAGDevice agDevice, ILogger<AgstCanReqSettings> baseLogger,
            AgstCanReqConfig config, InvokeContainer invoker,
            AppConfig appConfig)
            :base(agDevice, baseLogger,  appConfig)
        {
            InitializeComponent();

            logger = baseLogger;
            this.config = config;
            this.invoker = invoker;
            this.config = config;

            // With the attribute above, controlId is "agst-canreq".
            var attr = GetType().GetCustomAttribute<ControlIdAttribute>();
            string controlId = attr?.id ?? GetType().Name;

            treeNode = new ModuleTreeItem
            {
                caption = ResourceTextUI.AgstCanReqSettings_Tab,
                id = controlId,
                control = this
            };
        }
        private void AgstCanReqSettings_Load(object sender, EventArgs e)
        {
            // Both lookups are filled from enum lists and share one change handler, which commits
            // the chosen value and raises the config change notification.
            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieType, EnumHelper.GetLueDataList<CanReqType, int>().ToArray(), null, new EventHandler(rieCbActions_EditValueChanged));
            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieTypeCan, EnumHelper.GetLueDataList<CanType, int>().ToArray(), null, new EventHandler(rieCbActions_EditValueChanged));

            // The grid edits the config's own list, so anything that changes the list from code
            // must call RefreshDataSource before the grid shows the change.
            gcCanReq.DataSource = config.reqParams;

            rieBtnClr1.NullText = "x";
            // A paste writes into the bound rows without the usual edit path, so the callback
            // raises the change notification and redraws the grid itself.
            gvCanReq.Initialize(new GridViewCellClipboardOptions()
            {
                AfterPaste = (GridViewCustom view) =>
                {
                    config.NotifyConfigChanged();
                    gcCanReq.RefreshDataSource();
                }
            });

            // The first hex digit must be 1–F, so a leading zero is rejected: "7DF" is accepted
            // and "07DF" is not. The range is checked later, against the row's type.
            CanID.AddMask("[1-9A-Fa-f]{1}[0-9A-Fa-f]*", gcCanID, false);
            gcCanID.ToolTip = ResourceEnum.AgstCanReqSettings_AgstCanReqSettings_Load_gcCanID_ToolTip;
            // A single digit 0–8. CustomDrawCell greys the byte columns beyond this count.
            dNum.AddMask("[0-8]{1}", gcDNum, false);
            gcDNum.ToolTip = ResourceEnum.AgstCanReqSettings_AgstCanReqSettings_Load_gcDNum_ToolTip;

            // Each byte cell takes zero to two hex digits, so an empty byte is allowed.
            itembyte.AddMask("[0-9A-Fa-f]{0,2}", gcd1, false);
            gcd2.ColumnEdit = itembyte;
            gcd3.ColumnEdit = itembyte;
            gcd4.ColumnEdit = itembyte;
            gcd5.ColumnEdit = itembyte;
            gcd6.ColumnEdit = itembyte;
            gcd7.ColumnEdit = itembyte;
            gcd8.ColumnEdit = itembyte;


            gcd1.ToolTip = tooltipForHex;
            gcd2.ToolTip = tooltipForHex;
            gcd3.ToolTip = tooltipForHex;
            gcd4.ToolTip = tooltipForHex;
            gcd5.ToolTip = tooltipForHex;
            gcd6.ToolTip = tooltipForHex;
            gcd7.ToolTip = tooltipForHex;
            gcd8.ToolTip = tooltipForHex;

            // Eight groups of up to two hex digits joined by seven commas, for example
            // "02,01,0D,00,00,00,00,00". Groups may be empty, as in ",,,,,,,".
            itemdata.AddMask("([0-9A-Fa-f]{0,2},){7}[0-9A-Fa-f]{0,2}", gcData, false);
        }

        /// <summary>
        /// PostEditor pushes the lookup's new value into the row at once instead of waiting for the
        /// cell to lose focus, so the notification sees the new value.
        /// </summary>
        private void rieCbActions_EditValueChanged(object sender, EventArgs e)
        {
            gvCanReq.PostEditor();
            config.NotifyConfigChanged();
        }
        /// <summary>
        /// Uses the data source index, not the row handle, so the right list entry is cleared even
        /// when the view order differs from the list order.
        /// </summary>
        private void rieBtnClr_ButtonClick1(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            int index = gvCanReq.GetFocusedDataSourceRowIndex();
            config.ClrRow(index);
            config.NotifyConfigChanged();
            gcCanReq.RefreshDataSource();
        }
        public IEnumerable<CommandEntry> GetReadCommands(DeviceReadType readFromDevType)
        {
            // The last argument false asks for the normal settings read. GetStatusCommands makes
            // the same call with true.
            return config.GetReadCommandList(GetModuleConfig(), isLoaded, agDevice, readFromDevType == DeviceReadType.Type, false);
        }

        public void ConfigReaded(IEnumerable<CommandEntry> commands)
        {
            // false parses the replies as settings, which matches GetReadCommands.
            // StatusConfigReaded uses true.
            config.ParseCommandReplies(commands, false);
            config.NotifyConfigChanged();
            gcCanReq.RefreshDataSource();
        }

        public void CloseControl()
        {
            gvCanReq.Close();
        }

        /// <summary>
        /// Returns false if any row fails or the last cell check failed. A row is fully checked
        /// only when both period and parami1 are above zero. For type 1 the id must be 1–2046
        /// (0x7FE), for type 2 it must be 1–0x1FFFFFFE, and in both cases paramC must be 1 or 2. A
        /// type other than 1 or 2 skips the id check. A row with all zero or empty values passes.
        /// Example: period 100, type 1, id "7DF" gives 2015 and passes. Id "7FF" gives 2047 and
        /// fails.
        /// </summary>
        public bool BeforeWriteConfig()
        {
            bool validate = validatecheck;
            // Commits a cell that is still being edited, so the loop sees its value.
            gvCanReq.PostEditor();
            config.NotifyConfigChanged();
            for (var rowNumber = 0; rowNumber < config.reqParams.Count; rowNumber++)
            {
                AgstCanReq canReq = config.reqParams[rowNumber];
                // The identifier is hex text. Text that is null, empty or not valid hex gives -1,
                // which fails the range checks.
                if (!Int32.TryParse(canReq.parami2, System.Globalization.NumberStyles.HexNumber, CultureInfo.InvariantCulture.NumberFormat, out int type))
                    type = -1;
                // paramC comes from the CanType lookup. Only 1 and 2 pass the check below.
                int typeCan = System.Convert.ToInt32(canReq.paramC);
                if (canReq.period > 0 && canReq.parami1 > 0)
                {
                    if (canReq.parami1 == 1)
                    {
                        if (type <= 0 || type >= 2047)
                        {
                            ControlMessageExtention.ShowErrorMsgAndSetFocus(ResourceTextUI.AgstCanReqSettings_BeforeWriteConfig_UncorrectedCanId + canReq.nmb, invoker, (DevExpress.XtraGrid.Views.Grid.GridView)gvCanReq, rowNumber, gcCanID, validate, this.GetModuleConfig(), this.agDevice);
                            validate = false;
                        }
                    }
                    else if (canReq.parami1 == 2)

                    {
                        if (type <= 0 || type >= 0x1FFFFFFF)
                        {
                            ControlMessageExtention.ShowErrorMsgAndSetFocus(ResourceTextUI.AgstCanReqSettings_BeforeWriteConfig_UncorrectedCanId + canReq.nmb, invoker, (DevExpress.XtraGrid.Views.Grid.GridView)gvCanReq, rowNumber, gcCanID, validate, this.GetModuleConfig(), this.agDevice);
                            validate = false;
                        }
                    }
                    if (typeCan < 1 || typeCan > 2)
                    {
                        ControlMessageExtention.ShowErrorMsgAndSetFocus(
                            ResourceTextUI.AgstCanReqSettings_BeforeWriteConfig_UncorrectedParamC + canReq.nmb,
                            invoker, (DevExpress.XtraGrid.Views.Grid.GridView)gvCanReq, rowNumber, gcParamC,
                            validate, this.GetModuleConfig(), this.agDevice);
                        validate = false;
                    }
                }
                else if (type > 0 && typeCan > 0)
                {
                    ControlMessageExtention.ShowErrorMsgAndSetFocus(ResourceTextUI.AgstCanReqSettings_BeforeWriteConfig_UncorrectedPeriodOrType + canReq.nmb, invoker, (DevExpress.XtraGrid.Views.Grid.GridView)gvCanReq, rowNumber, gcCanID, validate, this.GetModuleConfig(), this.agDevice);
                    validate = false;
                }
            }
            return validate;
        }

        public void BeforeControlShow()
        {
        }

        public IEnumerable<CommandEntry> GetFullConfig(bool isProfile)
        {
            // isProfile is passed through to the config, which builds the whole command set.
            return config.GetFullCommandsToWrite(GetModuleConfig(), isProfile);
        }
        public IEnumerable<CommandEntry> GetDifferentConfig()
        {
            // Throws instead of building a diff, so this control only supports full writes through
            // GetFullConfig.
            throw new NotSupportedException();
        }

        public static void RegisterInterfaces(DryIoc.Container dc)
        {
            // One config instance per scope, and that instance is the one injected into the
            // constructor.
            dc.Register<AgstCanReqConfig>(Reuse.Scoped);
        }

        public override IEnumerable<CommandEntry> GetStatusCommands()
        {
            // The same request as GetReadCommands with the status flag set. The type flag here
            // comes from the device's own read type, not from an argument.
            return config.GetReadCommandList(GetModuleConfig(), isLoaded, agDevice, agDevice.DeviceReadType.Type == DeviceReadType.Type, true);
        }

        public override void StatusConfigReaded(IEnumerable<CommandEntry> commands)
        {
            config.ParseCommandReplies(commands, true);
            config.NotifyConfigChanged();
            gcCanReq.RefreshDataSource();
        }

        /// <summary>
        /// Row handle 0 is shown as "1" and written back to nmb when it differs, so nmb follows the
        /// displayed position and error messages quote that number. Byte columns after dNum are
        /// only drawn in the disabled colour and stay editable. For example, dNum 3 greys d4–d8. d1
        /// is never greyed.
        /// </summary>
        private void gvCanReq_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column == gcNmb)
            {
                e.DisplayText = (e.RowHandle + 1).ToString();
                if (config.reqParams[gvCanReq.GetDataSourceRowIndex(e.RowHandle)].nmb != e.DisplayText)
                {
                    config.reqParams[gvCanReq.GetDataSourceRowIndex(e.RowHandle)].nmb = e.DisplayText;
                }
            }

            int value = (int)config.reqParams[gvCanReq.GetDataSourceRowIndex(e.RowHandle)].dNum;

            if ((e.Column == gcd2) && value < 2)
            {
                e.Appearance.ForeColor = CommonSkins.GetSkin(LookAndFeel).Colors[CommonColors.DisabledText];
            }
            if ((e.Column == gcd3) && value < 3)
            {
                e.Appearance.ForeColor = CommonSkins.GetSkin(LookAndFeel).Colors[CommonColors.DisabledText];
            }
            if ((e.Column == gcd4) && value < 4)
            {
                e.Appearance.ForeColor = CommonSkins.GetSkin(LookAndFeel).Colors[CommonColors.DisabledText];
            }
            if ((e.Column == gcd5) && value < 5)
            {
                e.Appearance.ForeColor = CommonSkins.GetSkin(LookAndFeel).Colors[CommonColors.DisabledText];
            }
            if ((e.Column == gcd5) && value < 5)
            {
                e.Appearance.ForeColor = CommonSkins.GetSkin(LookAndFeel).Colors[CommonColors.DisabledText];
            }
            if ((e.Column == gcd6) && value < 6)
            {
                e.Appearance.ForeColor = CommonSkins.GetSkin(LookAndFeel).Colors[CommonColors.DisabledText];
            }
            if ((e.Column == gcd7) && value < 7)
            {
                e.Appearance.ForeColor = CommonSkins.GetSkin(LookAndFeel).Colors[CommonColors.DisabledText];
            }
            if ((e.Column == gcd8) && value < 8)
            {
                e.Appearance.ForeColor = CommonSkins.GetSkin(LookAndFeel).Colors[CommonColors.DisabledText];
            }
        }
        private void svgImageBox1_Click(object sender, EventArgs e)
        {
            // Calls Reset on the main form held by the invoker.
            invoker.mainForm.Reset();
        }

        /// <summary>
        /// Checks only the edited CAN id or CAN type column, using the same ranges as
        /// BeforeWriteConfig. Here an id that cannot be parsed raises no error. An edit to any
        /// other column sets validatecheck back to true.
        /// </summary>
        private void gvCanReq_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            bool validate = true;
            AgstCanReq canReq = config.reqParams[gvCanReq.GetDataSourceRowIndex(e.RowHandle)];
            if (e.Column == gcCanID)
            {
                if (canReq.parami1 == 1)
                {
                    if (Int32.TryParse(canReq.parami2, System.Globalization.NumberStyles.HexNumber, CultureInfo.InvariantCulture.NumberFormat, out int value))
                    {
                        // Type 1 ids must be 1–2046. For example, "7FE" (2046) passes and "7FF"
                        // (2047) fails.
                        if (value <= 0 || value >= 2047)
                        {
                            ControlMessageExtention.ShowErrorMsgAndSetFocus(
                                ResourceTextUI.AgstCanReqSettings_BeforeWriteConfig_UncorrectedCanId + canReq.nmb,
                                invoker, (DevExpress.XtraGrid.Views.Grid.GridView)gvCanReq, e.RowHandle, gcCanID,
                                validate, this.GetModuleConfig(), this.agDevice);
                            validate = false;
                        }
                    }
                }
                else if (canReq.parami1 == 2)

                {
                    if (Int32.TryParse(canReq.parami2, System.Globalization.NumberStyles.HexNumber, CultureInfo.InvariantCulture.NumberFormat, out int value))
                    {
                        // Type 2 ids must be 1 to 0x1FFFFFFE.
                        if (value <= 0 || value >= 0x1FFFFFFF)
                        {
                            ControlMessageExtention.ShowErrorMsgAndSetFocus(
                                ResourceTextUI.AgstCanReqSettings_BeforeWriteConfig_UncorrectedCanId + canReq.nmb,
                                invoker, (DevExpress.XtraGrid.Views.Grid.GridView)gvCanReq, e.RowHandle, gcCanID,
                                validate, this.GetModuleConfig(), this.agDevice);
                            validate = false;
                        }
                    }

                }
            }

            if (e.Column == gcParamC)
            {
                int typeCan = System.Convert.ToInt32(canReq.paramC);
                if (typeCan < 1 || typeCan > 2)
                {
                    ControlMessageExtention.ShowErrorMsgAndSetFocus(
                        ResourceTextUI.AgstCanReqSettings_BeforeWriteConfig_UncorrectedParamC + canReq.nmb,
                        invoker, (DevExpress.XtraGrid.Views.Grid.GridView)gvCanReq, e.RowHandle, gcParamC,
                        validate, this.GetModuleConfig(), this.agDevice);
                    validate = false;
                }
            }
            // Only the last edit decides this flag, so a later valid edit clears an earlier
            // failure.
            validatecheck = validate;
            config.NotifyConfigChanged();
        }

        /// <summary>
        /// Removes all rows, redraws the grid, and puts focus back on the button.
        /// </summary>
        private void CanClrButton_Click(object sender, EventArgs e)
        {
            config.ClearAllRow();
            config.NotifyConfigChanged();
            gcCanReq.RefreshDataSource();
            CanClrButton.Focus();
        }
        /// <summary>
        /// The method is public and checks whether sender is an int, so code can call it with a
        /// setting type. A real button click passes the button, which gives type 1.
        /// </summary>
        public void btnObd2_Click(object sender, EventArgs e)
        {

            // Clears the existing rows before the config fills in the OBD2 rows.
            config.ClearAllRow();
            if (sender is Int32)
            {
                int type = (Int32)sender;
                config.SetObd2Settings(type);
            }
            else
                config.SetObd2Settings(1);
            gcCanReq.RefreshDataSource();
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container that owns the tooltip controller.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The columns bind by FieldName to the row properties nmb, period,
        /// parami1 (type lookup), parami2 (CAN id), dNum, Data, d1–d8, paramC (CAN type lookup) and
        /// count. gcClear has no field and hosts the clear button. The grid's draw and cell change
        /// events, the two buttons, the image click and the Load handler are all wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AgstCanReqSettings));
            this.gcCanReq = new GridControlCustom();
            this.gvCanReq = new GridViewClipboard();
            this.gcNmb = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcperiod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rieType = new RepositoryItemLookUpEditHints();
            this.gcCanID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcd1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcd2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcd3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcd4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcd5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcd6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcd7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcd8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcParamC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rieTypeCan = new RepositoryItemLookUpEditHints();
            this.gcCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcClear = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rieBtnClr1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.toolTipControllerCustom1 = new ToolTipControllerCustom(this.components);
            this.btnObd2 = new DevExpress.XtraEditors.SimpleButton();
            this.CanClrButton = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.svgImageBox1 = new SvgImageBoxCustom();
            this.roundPanel1 = new RoundPanel();
            this.tpParamertA = new DevExpress.Utils.Layout.TablePanel();
            this.tpParametrAButton = new DevExpress.Utils.Layout.TablePanel();
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            ((System.ComponentModel.ISupportInitialize)(this.gcCanReq)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCanReq)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieTypeCan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieBtnClr1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBox1)).BeginInit();
            this.roundPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpParamertA)).BeginInit();
            this.tpParamertA.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpParametrAButton)).BeginInit();
            this.tpParametrAButton.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gcCanReq
            // 
            resources.ApplyResources(this.gcCanReq, "gcCanReq");
            this.gcCanReq.MainView = this.gvCanReq;
            this.gcCanReq.Name = "gcCanReq";
            this.gcCanReq.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rieType,
            this.rieBtnClr1,
            this.rieTypeCan});
            this.gcCanReq.ToolTipController = this.toolTipControllerCustom1;
            this.gcCanReq.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCanReq});
            // 
            // gvCanReq
            // 
            this.gvCanReq.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvCanReq.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcNmb,
            this.gcperiod,
            this.gcType,
            this.gcCanID,
            this.gcDNum,
            this.gcData,
            this.gcd1,
            this.gcd2,
            this.gcd3,
            this.gcd4,
            this.gcd5,
            this.gcd6,
            this.gcd7,
            this.gcd8,
            this.gcParamC,
            this.gcCount,
            this.gcClear});
            this.gvCanReq.GridControl = this.gcCanReq;
            this.gvCanReq.Name = "gvCanReq";
            this.gvCanReq.OptionsClipboard.PasteMode = DevExpress.Export.PasteMode.Update;
            this.gvCanReq.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvCanReq_CustomDrawCell);
            this.gvCanReq.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvCanReq_CellValueChanged);
            // 
            // gcNmb
            // 
            this.gcNmb.AppearanceCell.Options.UseTextOptions = true;
            this.gcNmb.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcNmb, "gcNmb");
            this.gcNmb.FieldName = "nmb";
            this.gcNmb.Name = "gcNmb";
            this.gcNmb.OptionsColumn.AllowEdit = false;
            this.gcNmb.OptionsColumn.AllowFocus = false;
            this.gcNmb.OptionsColumn.AllowShowHide = false;
            this.gcNmb.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcNmb.OptionsColumn.FixedWidth = true;
            this.gcNmb.OptionsColumn.ReadOnly = true;
            // 
            // gcperiod
            // 
            this.gcperiod.AppearanceCell.Options.UseTextOptions = true;
            this.gcperiod.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcperiod, "gcperiod");
            this.gcperiod.FieldName = "period";
            this.gcperiod.Name = "gcperiod";
            this.gcperiod.OptionsColumn.AllowShowHide = false;
            this.gcperiod.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcperiod.OptionsColumn.FixedWidth = true;
            // 
            // gcType
            // 
            this.gcType.AppearanceCell.Options.UseTextOptions = true;
            this.gcType.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcType, "gcType");
            this.gcType.ColumnEdit = this.rieType;
            this.gcType.FieldName = "parami1";
            this.gcType.Name = "gcType";
            this.gcType.OptionsColumn.AllowShowHide = false;
            this.gcType.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcType.OptionsColumn.FixedWidth = true;
            // 
            // rieType
            // 
            resources.ApplyResources(this.rieType, "rieType");
            this.rieType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieType.Buttons"))))});
            this.rieType.Name = "rieType";
            // 
            // gcCanID
            // 
            this.gcCanID.AppearanceCell.Options.UseTextOptions = true;
            this.gcCanID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcCanID, "gcCanID");
            this.gcCanID.FieldName = "parami2";
            this.gcCanID.Name = "gcCanID";
            this.gcCanID.OptionsColumn.AllowShowHide = false;
            this.gcCanID.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcCanID.OptionsColumn.FixedWidth = true;
            // 
            // gcDNum
            // 
            this.gcDNum.AppearanceCell.Options.UseTextOptions = true;
            this.gcDNum.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcDNum, "gcDNum");
            this.gcDNum.FieldName = "dNum";
            this.gcDNum.Name = "gcDNum";
            this.gcDNum.OptionsColumn.AllowShowHide = false;
            this.gcDNum.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcDNum.OptionsColumn.FixedWidth = true;
            // 
            // gcData
            // 
            this.gcData.AppearanceCell.Options.UseTextOptions = true;
            this.gcData.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcData, "gcData");
            this.gcData.FieldName = "Data";
            this.gcData.Name = "gcData";
            this.gcData.OptionsColumn.AllowShowHide = false;
            this.gcData.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcData.OptionsColumn.FixedWidth = true;
            // 
            // gcd1
            // 
            this.gcd1.AppearanceCell.Options.UseTextOptions = true;
            this.gcd1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcd1, "gcd1");
            this.gcd1.FieldName = "d1";
            this.gcd1.Name = "gcd1";
            this.gcd1.OptionsColumn.AllowShowHide = false;
            this.gcd1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcd1.OptionsColumn.FixedWidth = true;
            // 
            // gcd2
            // 
            this.gcd2.AppearanceCell.Options.UseTextOptions = true;
            this.gcd2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcd2, "gcd2");
            this.gcd2.FieldName = "d2";
            this.gcd2.Name = "gcd2";
            this.gcd2.OptionsColumn.AllowShowHide = false;
            this.gcd2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcd2.OptionsColumn.FixedWidth = true;
            // 
            // gcd3
            // 
            this.gcd3.AppearanceCell.Options.UseTextOptions = true;
            this.gcd3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcd3, "gcd3");
            this.gcd3.FieldName = "d3";
            this.gcd3.Name = "gcd3";
            this.gcd3.OptionsColumn.AllowShowHide = false;
            this.gcd3.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcd3.OptionsColumn.FixedWidth = true;
            // 
            // gcd4
            // 
            this.gcd4.AppearanceCell.Options.UseTextOptions = true;
            this.gcd4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcd4, "gcd4");
            this.gcd4.FieldName = "d4";
            this.gcd4.Name = "gcd4";
            this.gcd4.OptionsColumn.AllowShowHide = false;
            this.gcd4.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcd4.OptionsColumn.FixedWidth = true;
            // 
            // gcd5
            // 
            this.gcd5.AppearanceCell.Options.UseTextOptions = true;
            this.gcd5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcd5, "gcd5");
            this.gcd5.FieldName = "d5";
            this.gcd5.Name = "gcd5";
            this.gcd5.OptionsColumn.AllowShowHide = false;
            this.gcd5.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcd5.OptionsColumn.FixedWidth = true;
            // 
            // gcd6
            // 
            this.gcd6.AppearanceCell.Options.UseTextOptions = true;
            this.gcd6.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcd6, "gcd6");
            this.gcd6.FieldName = "d6";
            this.gcd6.Name = "gcd6";
            this.gcd6.OptionsColumn.AllowShowHide = false;
            this.gcd6.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcd6.OptionsColumn.FixedWidth = true;
            // 
            // gcd7
            // 
            this.gcd7.AppearanceCell.Options.UseTextOptions = true;
            this.gcd7.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcd7, "gcd7");
            this.gcd7.FieldName = "d7";
            this.gcd7.Name = "gcd7";
            this.gcd7.OptionsColumn.AllowShowHide = false;
            this.gcd7.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcd7.OptionsColumn.FixedWidth = true;
            // 
            // gcd8
            // 
            this.gcd8.AppearanceCell.Options.UseTextOptions = true;
            this.gcd8.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcd8, "gcd8");
            this.gcd8.FieldName = "d8";
            this.gcd8.Name = "gcd8";
            this.gcd8.OptionsColumn.AllowShowHide = false;
            this.gcd8.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcd8.OptionsColumn.FixedWidth = true;
            // 
            // gcParamC
            // 
            this.gcParamC.AppearanceCell.Options.UseTextOptions = true;
            this.gcParamC.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcParamC, "gcParamC");
            this.gcParamC.ColumnEdit = this.rieTypeCan;
            this.gcParamC.FieldName = "paramC";
            this.gcParamC.Name = "gcParamC";
            this.gcParamC.OptionsColumn.AllowShowHide = false;
            this.gcParamC.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcParamC.OptionsColumn.FixedWidth = true;
            // 
            // rieTypeCan
            // 
            resources.ApplyResources(this.rieTypeCan, "rieTypeCan");
            this.rieTypeCan.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieTypeCan.Buttons"))))});
            this.rieTypeCan.Name = "rieTypeCan";
            // 
            // gcCount
            // 
            this.gcCount.AppearanceCell.Options.UseTextOptions = true;
            this.gcCount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcCount, "gcCount");
            this.gcCount.FieldName = "count";
            this.gcCount.ImageOptions.SvgImage = Resources.about;
            this.gcCount.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.gcCount.Name = "gcCount";
            this.gcCount.OptionsColumn.AllowShowHide = false;
            this.gcCount.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcCount.OptionsColumn.FixedWidth = true;
            // 
            // gcClear
            // 
            this.gcClear.AppearanceCell.Options.UseTextOptions = true;
            this.gcClear.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcClear, "gcClear");
            this.gcClear.ColumnEdit = this.rieBtnClr1;
            this.gcClear.Name = "gcClear";
            this.gcClear.OptionsColumn.AllowShowHide = false;
            this.gcClear.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcClear.OptionsColumn.FixedWidth = true;
            // 
            // rieBtnClr1
            // 
            resources.ApplyResources(this.rieBtnClr1, "rieBtnClr1");
            this.rieBtnClr1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieBtnClr1.Buttons"))))});
            this.rieBtnClr1.Name = "rieBtnClr1";
            this.rieBtnClr1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.rieBtnClr1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rieBtnClr_ButtonClick1);
            // 
            // toolTipControllerCustom1
            // 
            this.toolTipControllerCustom1.LongDuration = 30000;
            // 
            // btnObd2
            // 
            this.tpParametrAButton.SetColumn(this.btnObd2, 1);
            resources.ApplyResources(this.btnObd2, "btnObd2");
            this.btnObd2.Name = "btnObd2";
            this.tpParametrAButton.SetRow(this.btnObd2, 0);
            this.btnObd2.Click += new System.EventHandler(this.btnObd2_Click);
            // 
            // CanClrButton
            // 
            this.tpParametrAButton.SetColumn(this.CanClrButton, 0);
            resources.ApplyResources(this.CanClrButton, "CanClrButton");
            this.CanClrButton.Name = "CanClrButton";
            this.tpParametrAButton.SetRow(this.CanClrButton, 0);
            this.CanClrButton.Click += new System.EventHandler(this.CanClrButton_Click);
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.tpParamertA.SetColumn(this.labelControl1, 0);
            this.labelControl1.Name = "labelControl1";
            this.tpParamertA.SetRow(this.labelControl1, 0);
            // 
            // svgImageBox1
            // 
            this.tpParamertA.SetColumn(this.svgImageBox1, 1);
            this.svgImageBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.svgImageBox1, "svgImageBox1");
            this.svgImageBox1.Name = "svgImageBox1";
            this.tpParamertA.SetRow(this.svgImageBox1, 0);
            this.svgImageBox1.SvgImage = ResourcesFiles.___Restart;
            this.svgImageBox1.TabStop = false;
            this.svgImageBox1.Click += new System.EventHandler(this.svgImageBox1_Click);
            // 
            // roundPanel1
            // 
            this.roundPanel1.BorderStyle = default(DevExpress.XtraEditors.RoundedSkinPanel.RoundedBorderStyle);
            this.tablePanel1.SetColumn(this.roundPanel1, 0);
            this.roundPanel1.Controls.Add(this.gcCanReq);
            resources.ApplyResources(this.roundPanel1, "roundPanel1");
            this.roundPanel1.Name = "roundPanel1";
            this.tablePanel1.SetRow(this.roundPanel1, 1);
            this.roundPanel1.TabStop = false;
            // 
            // tpParamertA
            // 
            resources.ApplyResources(this.tpParamertA, "tpParamertA");
            this.tablePanel1.SetColumn(this.tpParamertA, 0);
            this.tpParamertA.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 39.72F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 20.28F)});
            this.tpParamertA.Controls.Add(this.svgImageBox1);
            this.tpParamertA.Controls.Add(this.labelControl1);
            this.tpParamertA.Controls.Add(this.tpParametrAButton);
            this.tpParamertA.Name = "tpParamertA";
            this.tablePanel1.SetRow(this.tpParamertA, 0);
            this.tpParamertA.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
            // 
            // tpParametrAButton
            // 
            resources.ApplyResources(this.tpParametrAButton, "tpParametrAButton");
            this.tpParamertA.SetColumn(this.tpParametrAButton, 0);
            this.tpParametrAButton.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 23.48F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 36.52F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F)});
            this.tpParametrAButton.Controls.Add(this.btnObd2);
            this.tpParametrAButton.Controls.Add(this.CanClrButton);
            this.tpParametrAButton.Name = "tpParametrAButton";
            this.tpParamertA.SetRow(this.tpParametrAButton, 1);
            this.tpParametrAButton.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 5F)});
            this.tablePanel1.Controls.Add(this.roundPanel1);
            this.tablePanel1.Controls.Add(this.tpParamertA);
            resources.ApplyResources(this.tablePanel1, "tablePanel1");
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 117F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            // 
            // AgstCanReqSettings
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tablePanel1);
            this.Name = "AgstCanReqSettings";
            this.Load += new System.EventHandler(this.AgstCanReqSettings_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcCanReq)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCanReq)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieTypeCan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieBtnClr1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBox1)).EndInit();
            this.roundPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tpParamertA)).EndInit();
            this.tpParamertA.ResumeLayout(false);
            this.tpParamertA.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpParametrAButton)).EndInit();
            this.tpParametrAButton.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
