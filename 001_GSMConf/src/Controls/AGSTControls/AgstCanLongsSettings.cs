/*
 * Edits the table of extended (long) CAN parameter rows held in an AgstCanLongParamsConf, shows it
 * in a DevExpress grid, and exchanges it with the device as command lists. The constructor builds
 * the parameter lookup from the supported ids. FillParams then asks the device, one GLONGVALUE
 * command at a time, for the extra ids the module configuration yields, and appends each accepted
 * answer to the lookup. Load binds the grid to config.longParams, wires the editor events, and
 * offers one or three CAN bus choices. Each row action changes config.longParams and then
 * refreshes the grid, and the read, write and status members hand their work to the config object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using LookUpEditWithHints;
using System.Text;
using DevExpress.Skins;
using DevExpress.XtraEditors.Container;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using GSMConf.BaseControls;
using GSMConf.Configs;
using GSMConf.Configs.AGST;
using GSMConf.Controls.AuxiliaryUserControl;
using GSMConf.CustomControl;
using GSMConf.Devices;
using GSMConf.Domain;
using GSMConf.Domain.Configs.Enums;
using GSMConf.Domain.Device;
using GSMConf.Domain.Configs;
using Microsoft.Extensions.Logging;

namespace GSMConf.Controls.AGSTControls
{
    /// <summary>
    /// The constructor reads this attribute to set the tree node id; without it the type name is
    /// used.
    /// </summary>
    [ControlId("agst-can_long_params")]
    public class AgstCanLongsSettings : BaseControl, IModuleControl
    {
        /// <summary>
        /// Used only by svgImageBox1_Click to reset the main form.
        /// </summary>
        private readonly InvokeContainer invoker;
        /// <summary>
        /// Taken once in the constructor to find parameter ids; the other methods call
        /// GetModuleConfig() again each time.
        /// </summary>
        readonly ConfigModule moduleConfig;

        private readonly ILogger<AgstCanLongsSettings> logger;

        public BaseConfig MainConfig => this.config;
        public int version { get; } = 1;

        public ModuleTreeItem treeNode { get; }

        protected AgstCanLongParamsConf config { get; set; }
        /// <summary>
        /// Supplies the CAN bus list, which sets the bus choices and the id form's mask check, and
        /// the GetMaxCan() value passed whenever rows are cleared.
        /// </summary>
        protected AgstCanConfig canConf { get; set; }

        public AgstCanLongsSettings(IAGDevice agDevice, ILogger<AgstCanLongsSettings> baseLogger,
            AgstCanLongParamsConf config, AgstCanConfig canConf,
            InvokeContainer invoker, AppConfig appConfig) : base(agDevice, baseLogger, appConfig)
        {
            // Must come first, because gcCanLongs, the editors and the columns used below are
            // created here.
            InitializeComponent();
            gcCanLongs.InitDelColumn();
            logger = baseLogger;
            this.config = config;
            this.canConf = canConf;
            this.invoker = invoker;

            // The tree node id falls back to the class name when the attribute is absent.
            var idAttribute = this.GetType().GetCustomAttribute<ControlIdAttribute>();
            var controlId = idAttribute != null ? idAttribute.id : this.GetType().Name;

            moduleConfig = this.GetModuleConfig();

            treeNode = new ModuleTreeItem
            {
                caption = ResourceTextUI.AgstCanLongsSettings_Tab,
                id = controlId,
                control = this
            };

            this.gcCanLongs.ToolTipController = new ToolTipControllerCustom();

            // addParams stays empty when moduleConfig is null or has no AgCanLongParm entry, and
            // FillParams then sends no commands.
            var addParams = new List<int>();
            //Получаем список параметров из конфигурации модуля
            if (moduleConfig != null)
                if(moduleConfig.confParams.ContainsKey(HardModuleParamType.AgCanLongParm))
                {
                    // The lambda casts raw ids to LongParamID, and fillSuppIds writes into
                    // addParams through the ref argument.
                    HardModule.fillSuppIds(
                        moduleConfig.confParams[HardModuleParamType.AgCanLongParm], config.supportedParams,
                        id => (LongParamID) id, ref addParams);
                }


            //Инициализируем выпадающий список раширенных параметров CAn, согласно таблице конфигурации
            config.ListParam = new LueDataType<int>[config.supportedParams.Count];
            // ListParam is sized to supportedParams.Count, so each supported id fills one slot in
            // enumeration order.
            var i = 0;
            foreach (var pr in config.supportedParams)
            {
                // The display text joins the numeric id and the enum description, so for id 5 it
                // reads "5 - " followed by that description, and the tooltip is built from the
                // same two values.
                config.ListParam[i] = new LueDataType<int>((int) pr, String.Format("{0} - {1}",
                    (int) pr, EnumHelper.GetDescription((Enum) pr)),
                        String.Format(ResourceTextUI.AgstCanLongsSettings_AgstCanLongsSettings_ParameterToolTip, (int) pr, EnumHelper.GetDescription(pr)),
                    true);
                i++;
            }

            //Из устройства получаем список расширенных параметров CAN, которых нет в таблице конфигурации
            FillParams(addParams);
        }

        /// <summary>
        /// Being async void, this runs on after the constructor returns, and each command is
        /// awaited before the next one is sent, so extra ids reach the lookup one by one.
        /// </summary>
        private async void FillParams(List<int> addParams)
        {
            foreach (var param in addParams)
            {
                // For param 250 the command text is "GLONGVALUE250=1".
                var pred = await agDevice.chat.ProcessCommandBlocked($"GLONGVALUE{param}=1", 2);
                // An id is added only when a reply text exists and the status is Ok; every other
                // answer is skipped without a message.
                if (pred != null && pred.reply?.reply != null)
                    if (pred?.reply?.status != null && pred?.reply?.status == CommandResult.Ok)
                    {
                        // The name is the text after the last colon of the reply, so a reply of
                        // "a:b" for id 250 gives "250 - b"; a reply with no colon is used whole.
                        // No tooltip text is passed for these entries.
                        var val = new[] {new LueDataType<int>(param, $"{param} - " + (pred.reply.reply.Split(':').LastOrDefault()))};
                        // Each accepted reply replaces ListParam with a new, longer array, and the
                        // parameter lookup is bound to the new array.
                        config.ListParam = config.ListParam.Concat(val).ToArray();
                        rieParamsHints.DataSource = config.ListParam;
                    }
            }
        }

        /// <summary>
        /// Shared by the clear button in the delete column and by the Delete key; index is the data
        /// source row of the focused grid row.
        /// </summary>
        public void ClrRow(int index)
        {
            config.ClearRow(index, canConf.GetMaxCan());
            config.NotifyConfigChanged();
            gcCanLongs.RefreshDataSource();
            this.CanClrButton.Focus();
        }

        private void clrBtnClick(object sender, ButtonPressedEventArgs e)
        {
            var index = gvLongs.GetFocusedDataSourceRowIndex();
            ClrRow(index);
        }

        /// <summary>
        /// Answers true for every row, so every row gets the clear editor.
        /// </summary>
        private bool isNeedClrEditorForRow(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            return true;
        }

        private void AgstCanLongsSettings_Load(object sender, EventArgs e)
        {
            // The grid binds to the longParams list itself, so cell edits write straight into the
            // row objects in config.
            gcCanLongs.DataSource = config.longParams;
            gcCanLongs.RefreshDataSource();
            // A paste goes around the normal editors, so it raises the change notice and redraws
            // the grid in the same way as the other edits.
            gvLongs.Initialize(new GridViewCellClipboardOptions(){
                AfterPaste = view =>
                {
                    config.NotifyConfigChanged();
                    gcCanLongs.RefreshDataSource();
                }
            });

            // The lookup gets the ListParam array as it stands at load time; FillParams rebinds it
            // as device answers arrive.
            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieParamsHints, config.ListParam,
                null, rieParamsHints_EditValueChanged);

            this.gcCanLongs.OnIsNeedClrEditor += isNeedClrEditorForRow;
            this.gcCanLongs.OnClrBtnClick += clrBtnClick;
            // Lets each row choose its own editor in the two apply columns; see ChangeApplyJ1939
            // and ChangeApplyOdb2.
            this.gvLongs.CustomRowCellEdit += GvLongsOnCustomRowCellEdit;

            // With exactly two buses the choices are 1, 2 and 3; a null list or any other count
            // gives only choice 1. DropDownRows later serves as the bus count passed to
            // SetJ1939Conf and SetObd2Settings.
            if (canConf.CANBuses?.Count == 2)
            {
                this.rieCanBusHint.DataSource = new[] {
                    new LueDataType<int>(1, ResourceTextUI.AgstCanDiscrSettings_TypeCan1, ResourceTextUI.AgstCanDiscrSettings_TypeToolTipCan1, true),
                    new LueDataType<int>(2, ResourceTextUI.AgstCanDiscrSettings_TypeCan2, ResourceTextUI.AgstCanDiscrSettings_TypeToolTipCan2, true),
                    new LueDataType<int>(3, ResourceTextUI.AgstCanDiscrSettings_TypeCan3, ResourceTextUI.AgstCanDiscrSettings_TypeToolTipCan3, true),
                };
                this.rieCanBusHint.DropDownRows = 3;
            }
            else
            {
                this.rieCanBusHint.DataSource = new[] {
                    new LueDataType<int>(1, ResourceTextUI.AgstCanDiscrSettings_TypeCan1, ResourceTextUI.AgstCanDiscrSettings_TypeToolTipCan1, true),
                };
                this.rieCanBusHint.DropDownRows = 1;
            }

        }

        private void gvLongs_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // The number column shows the on-screen position, so row handle 0 shows "1". The row's
            // nmb is written only when it differs, which keeps redraws from changing unchanged
            // rows.
            if (e.Column == gcNmb)
            {
                e.DisplayText = (e.RowHandle + 1).ToString();
                if (config.longParams[this.gvLongs.GetDataSourceRowIndex(e.RowHandle)].nmb != e.DisplayText)
                    config.longParams[this.gvLongs.GetDataSourceRowIndex(e.RowHandle)].nmb = e.DisplayText;
            }
            else if (e.Column == gcValue)
            {
                var ind = this.gvLongs.GetDataSourceRowIndex(e.RowHandle);
                // Invalid rows draw their value in the warning color, and valid rows use the
                // skin's WindowText color.
                if (!config.longParams[ind].isValid)
                    e.Appearance.ForeColor = dd.Instance.Warning;
                else
                    e.Appearance.ForeColor = CommonSkins.GetSkin(LookAndFeel).Colors["WindowText"];
            }
        }

        /// <summary>
        /// Returns null, so this handler supplies no tooltip text for parameter items.
        /// </summary>
        private string rieParamsHints_BeforeShowingTooltip_1(object sender, BeforeShowHintEventArgs e)
        {
            var itemlue = (LueDataType<int>)e.Item;
            return null;
        }

        /// <summary>
        /// CAN bus items show the tooltip text they were built with in Load.
        /// </summary>
        private string rieCanBusHint_BeforeShowingTooltip_1(object sender, LookUpEditWithHints.BeforeShowHintEventArgs e)
        {
            return ((GSMConf.Domain.LueDataType<int>)e.Item).tool_tip;
        }

        //Заполнить телематическими параметрами
        public void SetJ1939_Click(object sender, EventArgs e)
        {
            // Ids 0 to 6 that are defined in LongParamID and supported fill consecutive rows from
            // row 0. If ids 1, 2 and 4 qualify, they land in rows 0, 1 and 2, and later rows keep
            // their contents.
            int indexRegistrator = 0;
            for (int i = 0; i < 7; i++)
            {
                if (Enum.IsDefined(typeof(LongParamID), i) && config.supportedParams.Contains((LongParamID)i))
                {
                    // When the table has fewer rows than qualifying ids, a warning is logged and
                    // the remaining ids are dropped.
                    if (indexRegistrator >= config.longParams.Count)
                    {
                        logger.LogWarning(ResourceTextUI.AgstCanLongsSettings_SetJ1939_Click_Warning, config.longParams.Count);
                        break;
                    }
                    config.longParams[indexRegistrator].paramId = i;
                    config.longParams[indexRegistrator].SetJ1939Conf(this.rieCanBusHint.DropDownRows);
                    indexRegistrator++;
                }
            }
            config.NotifyConfigChanged();
            this.gcCanLongs.RefreshDataSource();
        }

        private void rieButtonParamParser_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var row = gvLongs.GetFocusedRow() as AgstCanLongParam;

            // Ids not defined in LongParamID get an empty name in the dialog title.
            var paramName = Enum.IsDefined(typeof(LongParamID), row.paramId) ? EnumHelper.GetDescription((LongParamID)row.paramId) : "";
            // The form gets the row's parser and id configs, its bus mask and the module version;
            // Edit returns true when the user accepts, and only then is the change announced.
            var frm = new AgstPropertyGridForm(canConf, appConfig,
                string.Format(ResourceTextUI.AgstCanLongsSettings_rieButtonParamParser_ButtonClick_TextPropertyForm, paramName),
                logger, row.parcerConf, row.idConf, agDevice, row.canBusMask, GetModuleConfig().version);

            if (frm.Edit(row.parcerConf))
            {
                this.config.NotifyConfigChanged();
                this.SetJ1939.Focus();
            }
            frm.Dispose();
        }

        private void rieButtonParamParser_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            rieButtonParamParser_Click(sender, e);
        }

        private void rieButtonParamParser_Click(object sender, EventArgs e)
        {
            // The hint always comes from the first row's parser config, so longParams must hold at
            // least one row.
            this.gcCanLongs.ToolTipController.ShowHint(config.longParams[0].parcerConf.Hint);
        }

        private void rieButtonIdKey_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var row = gvLongs.GetFocusedRow() as AgstCanLongParam;

            var paramName = Enum.IsDefined(typeof(LongParamID), row.paramId) ? EnumHelper.GetDescription((LongParamID)row.paramId) : "";
            // The mask is checked against the current bus count and stored back on the row before
            // the form uses it.
            row.canBusMask = AgstCanLevelParam.CheckCanMask(row.canBusMask, canConf?.CANBuses?.Count);
            var frm = new AgstCanIdForm(this.appConfig, agDevice, row.canBusMask, baseLogger)
            {
                Text = String.Format(ResourceTextUI.AgstCanLongsSettings_rieButtonIdKey_ButtonClick_CanFormTitle, paramName)
            };
            if(frm.Edit(row.idConf))
            {
                this.config.NotifyConfigChanged();
                this.SetJ1939.Focus();
            }
            frm.Close();
        }

        private void CanClrButton_Click(object sender, EventArgs e)
        {
            // Resets every row using the bus limit from canConf, then redraws the grid.
            config.ClearAllRow(canConf.GetMaxCan());
            this.gcCanLongs.RefreshDataSource();
        }

        private void AgstCanLongsSettings_VisibleChanged(object sender, EventArgs e)
        {
            // Hiding the control restarts status updating, and BeforeControlShow starts it when
            // the control is shown.
            if (!Visible)
                RestartUpdateControlStatus();
        }

        private void gvLongs_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                var index = gvLongs.GetFocusedDataSourceRowIndex();
                ClrRow(index);
            }
        }

        public IEnumerable<CommandEntry> GetReadCommands(DeviceReadType readFromDevType)
        {
            // The last argument is true only when reading from the device itself rather than from
            // another source.
            return config.GetReadCommandList(GetModuleConfig(), this.isLoaded, this.agDevice, readFromDevType == DeviceReadType.Device);
        }

        public void ConfigReaded(IEnumerable<CommandEntry> commands)
        {
            // The pending cell edit is committed and focus leaves the grid before the parsed
            // replies overwrite the rows.
            gvLongs.PostEditor();
            SetJ1939.Focus();
            this.config.ParseCommandReplies(commands);
            this.config.NotifyConfigChanged();
            this.gcCanLongs.RefreshDataSource();
        }

        public void CloseControl()
        {
            gvLongs.Close();
        }

        /// <summary>
        /// Commits the open editor, then checks and fixes each row's id config, and also its parser
        /// config when idType is non-zero. Each message is logged with a 1-based row number and the
        /// parameter name.
        /// </summary>
        public bool BeforeWriteConfig()
        {
            // res is never changed, so the warnings never stop the write.
            var res = true;
            gvLongs.PostEditor();

            for(int i=0; i < config.longParams.Count; ++i)
            {
                var ce = config.longParams[i];

                string name = "";
                if (Enum.IsDefined(typeof(LongParamID), ce.paramId))
                {
                    name = String.Format("{0} - {1}", ce.paramId, EnumHelper.GetDescription((LongParamID)ce.paramId));
                }

                var vrs = ce.idConf.CheckValuesAndFix();
                if (ce.idConf.idType != 0)
                    vrs.AddRange(ce.parcerConf.CheckValuesAndFix());

                foreach (var cm in vrs)
                {
                    logger.LogWarning(ResourceTextUI.AgstCanLongsSettings_BeforeWriteConfig_SetParameter, i + 1, name, cm);
                }
            }

            return res;
        }

        public void BeforeControlShow()
        {
            StartUpdateControlStatus();
        }

        public IEnumerable<CommandEntry> GetFullConfig(bool isProfile)
        {
            return this.config.GetFullCommandsToWrite(GetModuleConfig(), isProfile);
        }

        /// <summary>
        /// Only full writes are supported, so callers must use GetFullConfig.
        /// </summary>
        public IEnumerable<CommandEntry> GetDifferentConfig()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// The config type is registered as scoped, so the controls resolved in one scope share one
        /// AgstCanLongParamsConf.
        /// </summary>
        public static void RegisterInterfaces(DryIoc.Container dc)
        {
            DryIoc.Registrator.Register<AgstCanLongParamsConf>(dc, DryIoc.Reuse.Scoped);
        }

        #region линкование статуса
        public override IEnumerable<CommandEntry> GetStatusCommands()
        {
            // Uses the same command builder as GetReadCommands, with a trailing true for a status
            // read and the read type taken from the device.
            return config.GetReadCommandList(GetModuleConfig(), this.isLoaded, this.agDevice, this.agDevice.DeviceReadType.Type == DeviceReadType.Device, true);
        }

        public override void StatusConfigReaded(IEnumerable<CommandEntry> commands)
        {
            // The status flag tells the parser these replies come from a status poll rather than a
            // full read.
            this.config.ParseCommandReplies(commands, true);
            this.config.NotifyConfigChanged();
            this.gcCanLongs.RefreshDataSource();
        }
        #endregion

        private void svgImageBox1_Click(object sender, EventArgs e)
        {
            invoker.mainForm.Reset();
        }

        public void btnObd2_Click(object sender, EventArgs e)
        {
            // Every row is cleared first, so the OBD2 preset starting at row 0 is the only content
            // left in the table.
            config.ClearAllRow(canConf.GetMaxCan());
            config.SetObd2Settings(0, this.rieCanBusHint.DropDownRows);
            this.gcCanLongs.RefreshDataSource();
        }

        private void sbRaiseConfiguredRow_Click(object sender, EventArgs e)
        {
            RaiseConfiguredRow();
            this.config.NotifyConfigChanged();
            this.gcCanLongs.RefreshDataSource();
        }

        private void RaiseConfiguredRow()
        {
            // Both lists are snapshots taken before any slot is overwritten, so no row is lost
            // while the list is rewritten in place.
            var unconfiguredRows = this.config.longParams.Where(x => x.paramId == 0).ToList();
            var configuredRows = this.config.longParams.Where(x => x.paramId != 0).ToList();
            // This is a stable partition: configured rows move to the top in their old order, and
            // empty ones (paramId 0) follow. Ids [0,5,0,7] become [5,7,0,0], and the row count
            // stays the same.
            for (int i = 0; i < configuredRows.Count; i++)
            {
                this.config.longParams[i] = configuredRows[i];
            }
            for (int i = 0; i < unconfiguredRows.Count; i++)
            {
                int j = configuredRows.Count + i;
                this.config.longParams[j] = unconfiguredRows[i];
            }
            
        }

        private void rieParamsHints_EditValueChanged(object sender, EventArgs e)
        {
            // The choice is committed at once and the row is redrawn, so its apply buttons reflect
            // the new parameter id.
            gvLongs.PostEditor();
            gvLongs.RefreshRow(gvLongs.FocusedRowHandle);
        }

        private void GvLongsOnCustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            if (e.Column == gcApplyJ1939)
            {
                ChangeApplyJ1939(e);
            }
            if (e.Column == gcApplyOdb2)
            {
                ChangeApplyOdb2(e);
            }
        }

        private void ChangeApplyJ1939(DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs rowCell)
        {
            // Handles that map outside longParams keep the column's default editor.
            int index = this.gvLongs.GetDataSourceRowIndex(rowCell.RowHandle);
            if (index < 0 || index >= config.longParams.Count)
                return;

            AgstCanLongParam longParam = config.longParams[index];
            // The J1939 button is active only for ids that are defined and supported, the same
            // test SetJ1939_Click uses; other rows get the disabled editor.
            bool isApplyJ1939 = Enum.IsDefined(typeof(LongParamID), longParam.paramId) 
                && config.supportedParams.Contains((LongParamID)longParam.paramId);
            rowCell.RepositoryItem = isApplyJ1939 ? ribeApplyJ1939 : ribeApplySettingDisable;
        }

        private void ChangeApplyOdb2(DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs rowCell)
        {
            int index = this.gvLongs.GetDataSourceRowIndex(rowCell.RowHandle);
            if (index < 0 || index >= config.longParams.Count)
                return;

            AgstCanLongParam longParam = config.longParams[index];
            // Only rows with paramId 4 get the active OBD2 button.
            bool isAllowOdb2 = 4 == longParam.paramId;
            rowCell.RepositoryItem = isAllowOdb2 ? ribeApplyODB2 : ribeApplySettingDisable;
        }

        private void ribeApplyJ1939_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var index = gvLongs.GetFocusedDataSourceRowIndex();
            // Applies the J1939 preset to the focused row only, using the bus count from
            // DropDownRows.
            this.config.longParams[index].SetJ1939Conf(this.rieCanBusHint.DropDownRows);
            this.config.NotifyConfigChanged();
            this.gcCanLongs.RefreshDataSource();
        }

        private void ribeApplyODB2_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var index = gvLongs.GetFocusedDataSourceRowIndex();
            // The row is cleared before the OBD2 settings are written to that same index.
            this.config.ClearRow(index, canConf.GetMaxCan());
            this.config.SetObd2Settings(index, this.rieCanBusHint.DropDownRows);
            this.config.NotifyConfigChanged();
            this.gcCanLongs.RefreshDataSource();
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AgstCanLongsSettings));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            this.repositoryItemButtonEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.rieBtnClr = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.rieBtnEmpty = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.btnObd2 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.svgImageBox1 = new GSMConf.CustomControl.SvgImageBoxCustom();
            this.CanClrButton = new DevExpress.XtraEditors.SimpleButton();
            this.SetJ1939 = new DevExpress.XtraEditors.SimpleButton();
            this.roundPanel1 = new GSMConf.Controls.AuxiliaryUserControl.RoundPanel();
            this.gcCanLongs = new GSMConf.CustomControl.GridControlWhithDellColumn();
            this.gvLongs = new GSMConf.CustomControl.GridViewClipboard();
            this.gcNmb = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcParamName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rieParamsHints = new LookUpEditWithHints.RepositoryItemLookUpEditHints();
            this.gcIdKey = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rieButtonIdKey = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gcCanBus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rieCanBusHint = new LookUpEditWithHints.RepositoryItemLookUpEditHints();
            this.gcParamProtocol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rieButtonParamParser = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gcValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcApplyJ1939 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribeApplyJ1939 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gcApplyOdb2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribeApplySettingDisable = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.ribeApplyODB2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.tpParamertA2 = new DevExpress.Utils.Layout.TablePanel();
            this.tpParametrA2Button = new DevExpress.Utils.Layout.TablePanel();
            this.sbRaiseConfiguredRow = new DevExpress.XtraEditors.SimpleButton();
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieBtnClr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieBtnEmpty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBox1)).BeginInit();
            this.roundPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcCanLongs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLongs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieParamsHints)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieButtonIdKey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieCanBusHint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieButtonParamParser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeApplyJ1939)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeApplySettingDisable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeApplyODB2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tpParamertA2)).BeginInit();
            this.tpParamertA2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpParametrA2Button)).BeginInit();
            this.tpParametrA2Button.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // repositoryItemButtonEdit3
            // 
            this.repositoryItemButtonEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit3.Name = "repositoryItemButtonEdit3";
            // 
            // repositoryItemButtonEdit4
            // 
            this.repositoryItemButtonEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit4.Name = "repositoryItemButtonEdit4";
            // 
            // rieBtnClr
            // 
            resources.ApplyResources(this.rieBtnClr, "rieBtnClr");
            this.rieBtnClr.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieBtnClr.Buttons"))))});
            this.rieBtnClr.Name = "rieBtnClr";
            this.rieBtnClr.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // rieBtnEmpty
            // 
            resources.ApplyResources(this.rieBtnEmpty, "rieBtnEmpty");
            this.rieBtnEmpty.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieBtnEmpty.Buttons"))))});
            this.rieBtnEmpty.Name = "rieBtnEmpty";
            this.rieBtnEmpty.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // btnObd2
            // 
            this.tpParametrA2Button.SetColumn(this.btnObd2, 2);
            resources.ApplyResources(this.btnObd2, "btnObd2");
            this.btnObd2.Name = "btnObd2";
            this.tpParametrA2Button.SetRow(this.btnObd2, 0);
            this.btnObd2.Click += new System.EventHandler(this.btnObd2_Click);
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.tpParamertA2.SetColumn(this.labelControl1, 0);
            this.labelControl1.Name = "labelControl1";
            this.tpParamertA2.SetRow(this.labelControl1, 0);
            // 
            // svgImageBox1
            // 
            this.tpParamertA2.SetColumn(this.svgImageBox1, 1);
            this.svgImageBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.svgImageBox1, "svgImageBox1");
            this.svgImageBox1.Name = "svgImageBox1";
            this.tpParamertA2.SetRow(this.svgImageBox1, 0);
            this.svgImageBox1.SvgImage = global::GSMConf.ResourcesFiles.___Restart;
            this.svgImageBox1.TabStop = false;
            this.svgImageBox1.Click += new System.EventHandler(this.svgImageBox1_Click);
            // 
            // CanClrButton
            // 
            this.tpParametrA2Button.SetColumn(this.CanClrButton, 0);
            resources.ApplyResources(this.CanClrButton, "CanClrButton");
            this.CanClrButton.Name = "CanClrButton";
            this.tpParametrA2Button.SetRow(this.CanClrButton, 0);
            this.CanClrButton.Click += new System.EventHandler(this.CanClrButton_Click);
            // 
            // SetJ1939
            // 
            this.tpParametrA2Button.SetColumn(this.SetJ1939, 1);
            resources.ApplyResources(this.SetJ1939, "SetJ1939");
            this.SetJ1939.Name = "SetJ1939";
            this.tpParametrA2Button.SetRow(this.SetJ1939, 0);
            this.SetJ1939.Click += new System.EventHandler(this.SetJ1939_Click);
            // 
            // roundPanel1
            // 
            this.roundPanel1.BorderStyle = DevExpress.XtraEditors.RoundedSkinPanel.RoundedBorderStyle.None;
            this.tablePanel1.SetColumn(this.roundPanel1, 0);
            this.roundPanel1.Controls.Add(this.gcCanLongs);
            resources.ApplyResources(this.roundPanel1, "roundPanel1");
            this.roundPanel1.Name = "roundPanel1";
            this.tablePanel1.SetRow(this.roundPanel1, 1);
            this.roundPanel1.TabStop = false;
            // 
            // gcCanLongs
            // 
            resources.ApplyResources(this.gcCanLongs, "gcCanLongs");
            this.gcCanLongs.MainView = this.gvLongs;
            this.gcCanLongs.Name = "gcCanLongs";
            this.gcCanLongs.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit3,
            this.repositoryItemButtonEdit4,
            this.rieBtnClr,
            this.rieBtnEmpty,
            this.rieParamsHints,
            this.rieCanBusHint,
            this.rieButtonParamParser,
            this.rieButtonIdKey,
            this.ribeApplyJ1939,
            this.ribeApplySettingDisable,
            this.ribeApplyODB2});
            this.gcCanLongs.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvLongs});
            // 
            // gvLongs
            // 
            this.gvLongs.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvLongs.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcNmb,
            this.gcParamName,
            this.gcIdKey,
            this.gcCanBus,
            this.gcParamProtocol,
            this.gcValue,
            this.gcApplyJ1939,
            this.gcApplyOdb2});
            this.gvLongs.GridControl = this.gcCanLongs;
            this.gvLongs.Name = "gvLongs";
            this.gvLongs.OptionsNavigation.UseTabKey = false;
            this.gvLongs.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvLongs_CustomDrawCell);
            this.gvLongs.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvLongs_KeyDown);
            // 
            // gcNmb
            // 
            this.gcNmb.AppearanceCell.Options.UseTextOptions = true;
            this.gcNmb.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcNmb, "gcNmb");
            this.gcNmb.FieldName = "nmb";
            this.gcNmb.Name = "gcNmb";
            this.gcNmb.OptionsColumn.AllowFocus = false;
            this.gcNmb.OptionsColumn.AllowShowHide = false;
            this.gcNmb.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcNmb.OptionsColumn.FixedWidth = true;
            this.gcNmb.OptionsColumn.TabStop = false;
            this.gcNmb.OptionsFilter.AllowFilter = false;
            // 
            // gcParamName
            // 
            this.gcParamName.AppearanceCell.Options.UseTextOptions = true;
            this.gcParamName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcParamName, "gcParamName");
            this.gcParamName.ColumnEdit = this.rieParamsHints;
            this.gcParamName.FieldName = "paramId";
            this.gcParamName.Name = "gcParamName";
            this.gcParamName.OptionsColumn.AllowShowHide = false;
            this.gcParamName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcParamName.OptionsFilter.AllowFilter = false;
            // 
            // rieParamsHints
            // 
            resources.ApplyResources(this.rieParamsHints, "rieParamsHints");
            this.rieParamsHints.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.rieParamsHints.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieParamsHints.Buttons"))))});
            this.rieParamsHints.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rieParamsHints.Columns"), resources.GetString("rieParamsHints.Columns1"))});
            this.rieParamsHints.DisplayMember = "name";
            this.rieParamsHints.DropDownRows = 5;
            this.rieParamsHints.Name = "rieParamsHints";
            this.rieParamsHints.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.UseEditorWidth;
            this.rieParamsHints.ShowFooter = false;
            this.rieParamsHints.ShowHeader = false;
            this.rieParamsHints.ValueMember = "id";
            this.rieParamsHints.BeforeShowingTooltip += new LookUpEditWithHints.BeforeShowHintEventHandler(this.rieParamsHints_BeforeShowingTooltip_1);
            // 
            // gcIdKey
            // 
            this.gcIdKey.AppearanceCell.Options.UseTextOptions = true;
            this.gcIdKey.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcIdKey, "gcIdKey");
            this.gcIdKey.ColumnEdit = this.rieButtonIdKey;
            this.gcIdKey.FieldName = "idKeyString";
            this.gcIdKey.Name = "gcIdKey";
            this.gcIdKey.OptionsColumn.AllowShowHide = false;
            this.gcIdKey.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcIdKey.OptionsFilter.AllowFilter = false;
            // 
            // rieButtonIdKey
            // 
            resources.ApplyResources(this.rieButtonIdKey, "rieButtonIdKey");
            this.rieButtonIdKey.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rieButtonIdKey.Name = "rieButtonIdKey";
            this.rieButtonIdKey.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rieButtonIdKey_ButtonClick);
            // 
            // gcCanBus
            // 
            this.gcCanBus.AppearanceCell.Options.UseTextOptions = true;
            this.gcCanBus.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcCanBus, "gcCanBus");
            this.gcCanBus.ColumnEdit = this.rieCanBusHint;
            this.gcCanBus.FieldName = "canBusMask";
            this.gcCanBus.Name = "gcCanBus";
            this.gcCanBus.OptionsColumn.AllowShowHide = false;
            this.gcCanBus.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcCanBus.OptionsFilter.AllowFilter = false;
            // 
            // rieCanBusHint
            // 
            resources.ApplyResources(this.rieCanBusHint, "rieCanBusHint");
            this.rieCanBusHint.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieCanBusHint.Buttons"))))});
            this.rieCanBusHint.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rieCanBusHint.Columns"), resources.GetString("rieCanBusHint.Columns1"))});
            this.rieCanBusHint.DisplayMember = "name";
            this.rieCanBusHint.DropDownRows = 3;
            this.rieCanBusHint.Name = "rieCanBusHint";
            this.rieCanBusHint.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.UseEditorWidth;
            this.rieCanBusHint.ShowFooter = false;
            this.rieCanBusHint.ShowHeader = false;
            this.rieCanBusHint.ValueMember = "id";
            this.rieCanBusHint.BeforeShowingTooltip += new LookUpEditWithHints.BeforeShowHintEventHandler(this.rieCanBusHint_BeforeShowingTooltip_1);
            // 
            // gcParamProtocol
            // 
            this.gcParamProtocol.AppearanceCell.Options.UseTextOptions = true;
            this.gcParamProtocol.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcParamProtocol, "gcParamProtocol");
            this.gcParamProtocol.ColumnEdit = this.rieButtonParamParser;
            this.gcParamProtocol.FieldName = "canParamString";
            this.gcParamProtocol.Name = "gcParamProtocol";
            this.gcParamProtocol.OptionsColumn.AllowShowHide = false;
            this.gcParamProtocol.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcParamProtocol.OptionsFilter.AllowFilter = false;
            // 
            // rieButtonParamParser
            // 
            resources.ApplyResources(this.rieButtonParamParser, "rieButtonParamParser");
            this.rieButtonParamParser.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rieButtonParamParser.Name = "rieButtonParamParser";
            this.rieButtonParamParser.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rieButtonParamParser_ButtonClick);
            this.rieButtonParamParser.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.rieButtonParamParser_EditValueChanging);
            this.rieButtonParamParser.Click += new System.EventHandler(this.rieButtonParamParser_Click);
            // 
            // gcValue
            // 
            this.gcValue.AppearanceCell.Options.UseTextOptions = true;
            this.gcValue.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcValue, "gcValue");
            this.gcValue.FieldName = "lastValue";
            this.gcValue.Name = "gcValue";
            this.gcValue.OptionsColumn.AllowEdit = false;
            this.gcValue.OptionsColumn.AllowShowHide = false;
            this.gcValue.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcValue.OptionsFilter.AllowFilter = false;
            // 
            // gcApplyJ1939
            // 
            this.gcApplyJ1939.AppearanceCell.Options.UseTextOptions = true;
            this.gcApplyJ1939.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcApplyJ1939, "gcApplyJ1939");
            this.gcApplyJ1939.ColumnEdit = this.ribeApplyJ1939;
            this.gcApplyJ1939.Name = "gcApplyJ1939";
            this.gcApplyJ1939.OptionsColumn.AllowShowHide = false;
            this.gcApplyJ1939.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcApplyJ1939.OptionsColumn.FixedWidth = true;
            // 
            // ribeApplyJ1939
            // 
            resources.ApplyResources(this.ribeApplyJ1939, "ribeApplyJ1939");
            resources.ApplyResources(editorButtonImageOptions1, "editorButtonImageOptions1");
            editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(13, 13);
            this.ribeApplyJ1939.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ribeApplyJ1939.Buttons"))), resources.GetString("ribeApplyJ1939.Buttons1"), ((int)(resources.GetObject("ribeApplyJ1939.Buttons2"))), ((bool)(resources.GetObject("ribeApplyJ1939.Buttons3"))), ((bool)(resources.GetObject("ribeApplyJ1939.Buttons4"))), ((bool)(resources.GetObject("ribeApplyJ1939.Buttons5"))), editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, resources.GetString("ribeApplyJ1939.Buttons6"), resources.GetObject("ribeApplyJ1939.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("ribeApplyJ1939.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("ribeApplyJ1939.Buttons9"))))});
            this.ribeApplyJ1939.Name = "ribeApplyJ1939";
            this.ribeApplyJ1939.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.ribeApplyJ1939.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ribeApplyJ1939_ButtonClick);
            // 
            // gcApplyOdb2
            // 
            this.gcApplyOdb2.AppearanceCell.Options.UseTextOptions = true;
            this.gcApplyOdb2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcApplyOdb2, "gcApplyOdb2");
            this.gcApplyOdb2.ColumnEdit = this.ribeApplyJ1939;
            this.gcApplyOdb2.Name = "gcApplyOdb2";
            this.gcApplyOdb2.OptionsColumn.AllowShowHide = false;
            this.gcApplyOdb2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcApplyOdb2.OptionsColumn.FixedWidth = true;
            // 
            // ribeApplySettingDisable
            // 
            resources.ApplyResources(this.ribeApplySettingDisable, "ribeApplySettingDisable");
            resources.ApplyResources(editorButtonImageOptions2, "editorButtonImageOptions2");
            editorButtonImageOptions2.SvgImageSize = new System.Drawing.Size(13, 13);
            this.ribeApplySettingDisable.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ribeApplySettingDisable.Buttons"))), resources.GetString("ribeApplySettingDisable.Buttons1"), ((int)(resources.GetObject("ribeApplySettingDisable.Buttons2"))), ((bool)(resources.GetObject("ribeApplySettingDisable.Buttons3"))), ((bool)(resources.GetObject("ribeApplySettingDisable.Buttons4"))), ((bool)(resources.GetObject("ribeApplySettingDisable.Buttons5"))), editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, resources.GetString("ribeApplySettingDisable.Buttons6"), resources.GetObject("ribeApplySettingDisable.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("ribeApplySettingDisable.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("ribeApplySettingDisable.Buttons9"))))});
            this.ribeApplySettingDisable.Name = "ribeApplySettingDisable";
            this.ribeApplySettingDisable.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // ribeApplyODB2
            // 
            resources.ApplyResources(this.ribeApplyODB2, "ribeApplyODB2");
            resources.ApplyResources(editorButtonImageOptions3, "editorButtonImageOptions3");
            editorButtonImageOptions3.SvgImageSize = new System.Drawing.Size(13, 13);
            this.ribeApplyODB2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ribeApplyODB2.Buttons"))), resources.GetString("ribeApplyODB2.Buttons1"), ((int)(resources.GetObject("ribeApplyODB2.Buttons2"))), ((bool)(resources.GetObject("ribeApplyODB2.Buttons3"))), ((bool)(resources.GetObject("ribeApplyODB2.Buttons4"))), ((bool)(resources.GetObject("ribeApplyODB2.Buttons5"))), editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, resources.GetString("ribeApplyODB2.Buttons6"), resources.GetObject("ribeApplyODB2.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("ribeApplyODB2.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("ribeApplyODB2.Buttons9"))))});
            this.ribeApplyODB2.Name = "ribeApplyODB2";
            this.ribeApplyODB2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.ribeApplyODB2.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ribeApplyODB2_ButtonClick);
            // 
            // tpParamertA2
            // 
            resources.ApplyResources(this.tpParamertA2, "tpParamertA2");
            this.tablePanel1.SetColumn(this.tpParamertA2, 0);
            this.tpParamertA2.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 39.72F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 20.28F)});
            this.tpParamertA2.Controls.Add(this.tpParametrA2Button);
            this.tpParamertA2.Controls.Add(this.svgImageBox1);
            this.tpParamertA2.Controls.Add(this.labelControl1);
            this.tpParamertA2.Name = "tpParamertA2";
            this.tablePanel1.SetRow(this.tpParamertA2, 0);
            this.tpParamertA2.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            // 
            // tpParametrA2Button
            // 
            resources.ApplyResources(this.tpParametrA2Button, "tpParametrA2Button");
            this.tpParamertA2.SetColumn(this.tpParametrA2Button, 0);
            this.tpParametrA2Button.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 23.48F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 36.52F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 50F)});
            this.tpParametrA2Button.Controls.Add(this.sbRaiseConfiguredRow);
            this.tpParametrA2Button.Controls.Add(this.btnObd2);
            this.tpParametrA2Button.Controls.Add(this.CanClrButton);
            this.tpParametrA2Button.Controls.Add(this.SetJ1939);
            this.tpParametrA2Button.Name = "tpParametrA2Button";
            this.tpParamertA2.SetRow(this.tpParametrA2Button, 1);
            this.tpParametrA2Button.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            // 
            // sbRaiseConfiguredRow
            // 
            this.tpParametrA2Button.SetColumn(this.sbRaiseConfiguredRow, 3);
            this.sbRaiseConfiguredRow.ImageOptions.SvgImage = Resources.about;
            this.sbRaiseConfiguredRow.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            resources.ApplyResources(this.sbRaiseConfiguredRow, "sbRaiseConfiguredRow");
            this.sbRaiseConfiguredRow.Name = "sbRaiseConfiguredRow";
            this.tpParametrA2Button.SetRow(this.sbRaiseConfiguredRow, 0);
            this.sbRaiseConfiguredRow.Click += new System.EventHandler(this.sbRaiseConfiguredRow_Click);
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F)});
            this.tablePanel1.Controls.Add(this.roundPanel1);
            this.tablePanel1.Controls.Add(this.tpParamertA2);
            resources.ApplyResources(this.tablePanel1, "tablePanel1");
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 141F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            // 
            // AgstCanLongsSettings
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tablePanel1);
            this.Name = "AgstCanLongsSettings";
            this.Load += new System.EventHandler(this.AgstCanLongsSettings_Load);
            this.VisibleChanged += new System.EventHandler(this.AgstCanLongsSettings_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieBtnClr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieBtnEmpty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBox1)).EndInit();
            this.roundPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcCanLongs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLongs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieParamsHints)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieButtonIdKey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieCanBusHint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieButtonParamParser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeApplyJ1939)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeApplySettingDisable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeApplyODB2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tpParamertA2)).EndInit();
            this.tpParamertA2.ResumeLayout(false);
            this.tpParamertA2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpParametrA2Button)).EndInit();
            this.tpParametrA2Button.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        /// <summary>
        /// Bound in Load to config.longParams; every row action ends with RefreshDataSource on this
        /// grid.
        /// </summary>
        private GridControlWhithDellColumn gcCanLongs;
        private GridViewClipboard gvLongs;
        private DevExpress.XtraGrid.Columns.GridColumn gcNmb;
        private DevExpress.XtraGrid.Columns.GridColumn gcParamName;
        private DevExpress.XtraGrid.Columns.GridColumn gcIdKey;
        private DevExpress.XtraGrid.Columns.GridColumn gcCanBus;
        private DevExpress.XtraGrid.Columns.GridColumn gcParamProtocol;
        private DevExpress.XtraGrid.Columns.GridColumn gcValue;
        /// <summary>
        /// Its data source is config.ListParam, which is rebound each time FillParams appends an
        /// id.
        /// </summary>
        private RepositoryItemLookUpEditHints rieParamsHints;
        /// <summary>
        /// Its DropDownRows is set in Load to 1 or 3 and is read back as the bus count for the
        /// presets.
        /// </summary>
        private RepositoryItemLookUpEditHints rieCanBusHint;
        private RepositoryItemButtonEdit rieButtonParamParser;
        private RepositoryItemButtonEdit rieButtonIdKey;
        private RepositoryItemButtonEdit repositoryItemButtonEdit3;
        private RepositoryItemButtonEdit repositoryItemButtonEdit4;
        private SimpleButton CanClrButton;
        private SimpleButton SetJ1939;
        private RepositoryItemButtonEdit rieBtnClr;
        private RepositoryItemButtonEdit rieBtnEmpty;
        private SvgImageBoxCustom svgImageBox1;
        private LabelControl labelControl1;
        private SimpleButton btnObd2;
        private RoundPanel roundPanel1;
        private DevExpress.Utils.Layout.TablePanel tpParametrA2Button;
        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.Utils.Layout.TablePanel tpParamertA2;
        private SimpleButton sbRaiseConfiguredRow;
        private DevExpress.XtraGrid.Columns.GridColumn gcApplyJ1939;
        /// <summary>
        /// Both apply columns default to this editor in the designer; GvLongsOnCustomRowCellEdit
        /// swaps in a different editor per row.
        /// </summary>
        private RepositoryItemButtonEdit ribeApplyJ1939;
        private RepositoryItemButtonEdit ribeApplySettingDisable;
        private DevExpress.XtraGrid.Columns.GridColumn gcApplyOdb2;
        private RepositoryItemButtonEdit ribeApplyODB2;
        #endregion
    }
}
