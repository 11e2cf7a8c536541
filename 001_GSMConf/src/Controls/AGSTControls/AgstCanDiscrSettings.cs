/*
 * A Windows Forms control that edits a table of CAN discrete-parameter rows, bound directly to
 * config.discrParams. The constructor builds the parameter lookup from config.supportedParams,
 * then FillParams asynchronously asks the device about extra ids and appends those that answer OK.
 * Every edit path (clear, J1939 fill, reorder, paste, dialogs, device replies) changes the row
 * objects, then calls config.NotifyConfigChanged and gcCanDiscr.RefreshDataSource so listeners and
 * the grid see the change. Reading from and writing to the device is delegated to config, which
 * builds command lists and parses replies.
 */
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.Utils.Layout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Container;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using GSMConf.BaseControls;
using GSMConf.Configs;
using GSMConf.Configs.AGST;
using GSMConf.CustomControl;
using GSMConf.Devices;
using GSMConf.Domain;
using GSMConf.Domain.Configs;
using GSMConf.Domain.Device;
using LookUpEditWithHints;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GSMConf.Controls.AGSTControls
{
	[ControlId("agst-can_discr_params")]
	public class AgstCanDiscrSettings : BaseControl, IModuleControl, IDisposable
	{
		/// <summary>
		/// Used only to reach the main form when the restart image is clicked.
		/// </summary>
		private readonly InvokeContainer invoker;

		/// <summary>
		/// Read once in the constructor and may be null, in which case no extra parameter ids are
		/// queried.
		/// </summary>
		private readonly ConfigModule moduleConfig;

		private readonly ILogger<AgstCanDiscrSettings> logger;

		private IContainer components = null;

		private SimpleButton SetJ1939;

		private GridControlWhithDellColumn gcCanDiscr;

		private GridViewClipboard gvDiscr;

		private GridColumn gcNmb;

		private GridColumn gcParamName;

		private RepositoryItemLookUpEditHints rieParamsHints;

		private GridColumn gcIdKey;

		private GridColumn gcCanBus;

		private RepositoryItemLookUpEditHints rieCanBusHint;

		private GridColumn gcParamProtocol;

		private GridColumn gcValue;

		private RepositoryItemButtonEdit rieButtonParamParser;

		private RepositoryItemButtonEdit rieButtonIdKey;

		private SimpleButton CanClrButton;

		private SvgImageBoxCustom svgImageBox1;

		private LabelControl labelControl5;

		private RepositoryItemButtonEdit rieBtnClr;

		private RepositoryItemButtonEdit rieBtnEmpty;

		private Controls.AuxiliaryUserControl.RoundPanel roundPanel1;

		private TablePanel tablePanel1;

		private TablePanel tablePanel2;

		private TablePanel tablePanel3;

		private DevExpress.XtraEditors.SimpleButton sbRaiseConfiguredRow;
        /// <summary>
        /// Has no FieldName; its editor is chosen row by row in gvDiscr_CustomRowCellEdit.
        /// </summary>
        private GridColumn gcJ1939;
        /// <summary>
        /// The two J1939 editors are swapped per row, and only this one has a ButtonClick handler
        /// wired.
        /// </summary>
        private RepositoryItemButtonEdit ribeApplyJ1939;
        private RepositoryItemButtonEdit ribeApplyJ1939Disabled;

        public BaseConfig MainConfig => config;

		public int version
		{
			get;
		}

		public ModuleTreeItem treeNode
		{
			get;
		}

		protected AgstCanDiscrConf config
		{
			get;
			set;
		}

		protected AgstCanConfig canConf
		{
			get;
			set;
		}

		public AgstCanDiscrSettings(IAGDevice agDevice, ILogger<AgstCanDiscrSettings> baseLogger, AgstCanDiscrConf config, AgstCanConfig canConf, InvokeContainer invoker, AppConfig appConfig)
			: base(agDevice, baseLogger, appConfig)
		{
			version = 1;
			InitializeComponent();
			// Must follow InitializeComponent, which creates the grid.
			gcCanDiscr.InitDelColumn();
			logger = baseLogger;
			this.config = config;
			this.canConf = canConf;
			this.invoker = invoker;
			// The tree node id comes from the ControlId attribute when present, otherwise from the
			// runtime type name.
			ControlIdAttribute controlIdAttribute = (ControlIdAttribute)Attribute.GetCustomAttribute(base.GetType(), typeof(ControlIdAttribute));
			string id;
			if (controlIdAttribute != null)
			{
				id = controlIdAttribute.id;
			}
			else
			{
				Type type = base.GetType();
				id = type.Name;
			}
			moduleConfig = GetModuleConfig();
			treeNode = new ModuleTreeItem
			{
				caption = ResourceTextUI.AgstCanDiscrSettings_Tab,
				id = id,
				control = this
			};
			((EditorContainer)gcCanDiscr).ToolTipController = new ToolTipControllerCustom();
			// fillSuppIds receives this list by ref along with config.supportedParams; whatever
			// ids it leaves in the list are later queried from the device by FillParams.
			List<int> list = new List<int>();
			if (moduleConfig != null && moduleConfig.confParams.ContainsKey(HardModuleParamType.DiscrParam))
			{
				HardModule.fillSuppIds(moduleConfig.confParams[HardModuleParamType.DiscrParam], config.supportedParams, (int i) => (DiscrParamId)i, ref list);
			}
			// One lookup entry per supported id, displayed as "id - description"; for example id
			// 12 with description "Door" shows "12 - Door".
			config.ListParam = new LueDataType<int>[config.supportedParams.Count];
			int num = 0;
			foreach (DiscrParamId item in config.supportedParams)
			{
				config.ListParam[num] = new LueDataType<int>((int)item, $"{(int)item} - {EnumHelper.GetDescription(item)}", string.Format(ResourceTextUI.AgstCanDiscrSettings_AgstCanDiscrSettings_Tooltip, (int)item, EnumHelper.GetDescription(item)));
				num++;
			}
			// FillParams is async void, so the constructor returns before the device replies; the
			// lookup's DataSource is replaced only after all queries finish.
			FillParams(list);
		}

		/// <summary>
		/// Queries ids one at a time, awaiting each reply. An id is added only when the reply
		/// status is OK and the reply text is non-null; its name is the text after the last colon,
		/// so a reply "A:B" for id 7 yields "7 - B", and a reply with no colon is used whole.
		/// DropDownRows is then set to the total entry count.
		/// </summary>
		private async void FillParams(List<int> addParams)
		{
			foreach (int param in addParams)
			{
				CommandEntry comEnt = await agDevice.chat.ProcessCommandBlocked($"GDISCRVALUE{param}=1");
				if (comEnt != null && comEnt.reply?.reply != null && comEnt != null && comEnt.reply?.status == CommandResult.OK)
				{
                    LueDataType<int>[] newItems = new LueDataType<int>[1] { new LueDataType<int>(param, $"{param} - " + comEnt.reply.reply.Split(':').LastOrDefault()) };
                    config.ListParam = config.ListParam.Concat(newItems).ToArray();
				}
			}
			((RepositoryItemLookUpEditBase)rieParamsHints).DataSource = config.ListParam;
			rieParamsHints.DropDownRows = config.ListParam.Count();
		}

		/// <summary>
		/// Resets one row to its defaults; paramId 0 marks the row as unconfigured, which
		/// RaiseConfiguredRow relies on, and the bus mask is set to canConf.GetMaxCan().
		/// </summary>
		private void ClrRow(int index)
		{
			config.discrParams[index].idConf.SetDefVals();
			config.discrParams[index].parcerConf.SetDefVals();
			config.discrParams[index].CustomSetDefault();
			config.discrParams[index].paramId = 0;
			config.discrParams[index].canBusMask = canConf.GetMaxCan();
			config.NotifyConfigChanged();
			gcCanDiscr.RefreshDataSource();
			CanClrButton.Focus();
		}

		private void clrBtnClick(object sender, ButtonPressedEventArgs e)
		{
			// Uses the focused row, not a row taken from the event arguments.
			int dataSourceRowIndex = gvDiscr.GetFocusedDataSourceRowIndex();
			ClrRow(dataSourceRowIndex);
		}

		/// <summary>
		/// Answers true for every row.
		/// </summary>
		private bool isNeedClrEditorForRow(object sender, CustomRowCellEditEventArgs e)
		{
			return true;
		}

		/// <summary>
		/// The lookup is initialised with ListParam as it is at load time; FillParams may replace
		/// the DataSource later.
		/// </summary>
		private void AgstCanDiscrSettings_Load(object sender, EventArgs e)
		{
			gcCanDiscr.DataSource = config.discrParams;
			gcCanDiscr.RefreshDataSource();
			RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieParamsHints, config.ListParam, null, rieParamsHints_EditValueChanged, SearchMode.AutoSearch, false);
			gcCanDiscr.OnIsNeedClrEditor += isNeedClrEditorForRow;
			gcCanDiscr.OnClrBtnClick += clrBtnClick;
			gvDiscr.CustomRowCellEdit += gvDiscr_CustomRowCellEdit;
			gvDiscr.Initialize(new GridViewCellClipboardOptions
			{
				AfterPaste = delegate
				{
					config.NotifyConfigChanged();
					gcCanDiscr.RefreshDataSource();
				}
			});
			// Two buses give three choices (ids 1, 2, 3); any other count, including a null bus
			// list, gives only id 1. DropDownRows is then 3 or 1, and that number is passed to
			// SetJ1939Conf as its argument.
			if (canConf.CANBuses?.Count == 2)
			{
				((RepositoryItemLookUpEditBase)rieCanBusHint).DataSource = new LueDataType<int>[3]
				{
					new LueDataType<int>(1, ResourceTextUI.AgstCanDiscrSettings_TypeCan1, ResourceTextUI.AgstCanDiscrSettings_TypeToolTipCan1),
					new LueDataType<int>(2, ResourceTextUI.AgstCanDiscrSettings_TypeCan2, ResourceTextUI.AgstCanDiscrSettings_TypeToolTipCan2),
					new LueDataType<int>(3, ResourceTextUI.AgstCanDiscrSettings_TypeCan3, ResourceTextUI.AgstCanDiscrSettings_TypeToolTipCan3)
				};
				rieCanBusHint.DropDownRows = 3;

            }
			else
			{
				((RepositoryItemLookUpEditBase)rieCanBusHint).DataSource = new LueDataType<int>[1]
				{
					new LueDataType<int>(1, ResourceTextUI.AgstCanDiscrSettings_TypeCan1, ResourceTextUI.AgstCanDiscrSettings_TypeToolTipCan1)
				};
				rieCanBusHint.DropDownRows = 1;
			}
		}

		private void gvDiscr_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
		{
			// The number column shows the visual position plus one and writes it back into nmb, so
			// nmb follows the current row order; nmb is used in the parser dialog title.
			if (e.Column == gcNmb)
			{
				e.DisplayText = (e.RowHandle + 1).ToString();
				if (config.discrParams[gvDiscr.GetDataSourceRowIndex(e.RowHandle)].nmb != e.DisplayText)
				{
					config.discrParams[gvDiscr.GetDataSourceRowIndex(e.RowHandle)].nmb = e.DisplayText;
				}
			}
			else if (e.Column == gcValue)
			{
				int dataSourceRowIndex = gvDiscr.GetDataSourceRowIndex(e.RowHandle);
				// Rows whose isValid is false get the skin's warning colour in the value column.
				if (!config.discrParams[dataSourceRowIndex].isValid)
				{
					e.Appearance.ForeColor = SkinColors.Instance.Warning;
				}
				else
				{
					e.Appearance.ForeColor = CommonSkins.GetSkin(LookAndFeel).Colors["WindowText"];
				}
			}
		}

		private string rieParamsHints_BeforeShowingTooltip(object sender, BeforeShowHintEventArgs e)
		{
			_ = (LueDataType<int>)e.Item;
			return null;
		}

		private string rieCanBusHint_BeforeShowingTooltip(object sender, BeforeShowHintEventArgs e)
		{
			return ((LueDataType<int>)e.Item).tool_tip;
		}

		/// <summary>
		/// Scans ids 0 to 1000, keeping only those defined in DiscrParamId and present in
		/// supportedParams, and fills rows from index 0, overwriting them. When CheckJ1939Conf
		/// rejects an id, the same row is tried with the next id. Example: supported ids 3, 7 and 9
		/// with two rows that both accept: row 0 gets 3, row 1 gets 7, and at id 9 the row count is
		/// reached, so one message is logged and the scan stops.
		/// </summary>
		public void SetJ1939_Click(object sender, EventArgs e)
		{
			int num = 0;
			for (int i = 0; i < 1001; i++)
			{
				if (Enum.IsDefined(typeof(DiscrParamId), i) && config.supportedParams.TryGetValue((DiscrParamId)i, out var _))
				{
					if (num < config.discrParams.Count)
					{
                        if (config.discrParams[num].CheckJ1939Conf(i))
                        {
                            config.discrParams[num].paramId = i;
                            config.discrParams[num].SetJ1939Conf(rieCanBusHint.DropDownRows);
                            num++;
                        }

                    }
                    else
					{
						logger.LogInformation(ResourceTextUI.AgstCanDiscrSettings_SetJ1939_Click_SupportParameter, config.discrParams.Count);
						break;
					}
				}
			}
			config.NotifyConfigChanged();
			gcCanDiscr.RefreshDataSource();
		}

		/// <summary>
		/// The focused row's parser settings are edited in a modal form; the change is announced
		/// only when Edit returns true, and the form is closed either way.
		/// </summary>
		private void rieButtonParamParser_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			AgstCanDiscrParam param = gvDiscr.GetFocusedRow() as AgstCanDiscrParam;
			AgstPropertyGridForm agstPropertyGridForm = new AgstPropertyGridForm(canConf, appConfig, string.Format(ResourceTextUI.AgstCanDiscrSettings_rieButtonParamParser_ButtonClick_PropertyTitleForm, param.nmb), logger, param.parcerConf, param.idConf, agDevice, param.canBusMask, GetModuleConfig().version);
			if (agstPropertyGridForm.Edit(param.parcerConf))
			{
				config.NotifyConfigChanged();
				CanClrButton.Focus();
			}
			agstPropertyGridForm.Close();
		}

		/// <summary>
		/// Shows the hint of row 0's parser settings, whichever row was clicked.
		/// </summary>
		private void rieButtonParamParser_Click(object sender, EventArgs e)
		{
			((EditorContainer)gcCanDiscr).ToolTipController.ShowHint(config.discrParams[0].parcerConf.Hint);
		}

		private void rieButtonParamParser_EditValueChanging(object sender, ChangingEventArgs e)
		{
			rieButtonParamParser_Click(sender, e);
		}

		private void rieButtonIdKey_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			AgstCanDiscrParam obj = gvDiscr.GetFocusedRow() as AgstCanDiscrParam;
			// Ids not defined in DiscrParamId get an empty title.
			string text = (Enum.IsDefined(typeof(DiscrParamId), obj.paramId) ? EnumHelper.GetDescription((DiscrParamId)obj.paramId) : "");
			// The mask is normalised against the bus count and stored on the row before the dialog
			// opens, so it stays changed even if the dialog is cancelled.
			obj.canBusMask = AgstCanLevelParam.CheckCanMask(obj.canBusMask, canConf?.CANBuses?.Count);
			AgstCanIdForm agstCanIdForm = new AgstCanIdForm(appConfig, agDevice, obj.canBusMask, baseLogger);
			agstCanIdForm.Text = string.Format(ResourceTextUI.AgstCanDiscrSettings_rieButtonIdKey_ButtonClick_CanTitleForm, text);
			if (agstCanIdForm.Edit(obj.idConf))
			{
				config.NotifyConfigChanged();
				SetJ1939.Focus();
			}
			agstCanIdForm.Close();
		}

		private void rieButtonIdKey_Click(object sender, EventArgs e)
		{
		}

		private void rieButtonIdKey_EditValueChanging(object sender, ChangingEventArgs e)
		{
			rieButtonIdKey_Click(sender, e);
		}

		/// <summary>
		/// Clears every row through ClrRow, so the notify and refresh steps run once per row.
		/// </summary>
		private void CanClrButton_Click(object sender, EventArgs e)
		{
			for (int i = 0; i < config.discrParams.Count; i++)
			{
				ClrRow(i);
			}
		}

		private void AgstCanDiscrSettings_VisibleChanged(object sender, EventArgs e)
		{
			// Hiding restarts the status updates; showing starts them through BeforeControlShow.
			if (!base.Visible)
			{
				RestartUpdateControlStatus();
			}
		}

		private void gvDiscr_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Delete)
			{
				int dataSourceRowIndex = gvDiscr.GetFocusedDataSourceRowIndex();
				ClrRow(dataSourceRowIndex);
				// Marking the key handled and suppressed stops the grid or the active editor from
				// processing Delete as well.
				e.Handled = true;
				e.SuppressKeyPress = true;
			}
		}

		public IEnumerable<CommandEntry> GetReadCommands(DeviceReadType readFromDevType)
		{
			// The last argument is true only for a status-block read.
			return config.GetReadCommandList(GetModuleConfig(), isLoaded, agDevice, readFromDevType == DeviceReadType.StatusBlock);
		}

		public void ConfigReaded(IEnumerable<CommandEntry> commands)
		{
			// Commits any open cell edit and moves focus off the grid before the replies overwrite
			// the rows.
			gvDiscr.PostEditor();
			SetJ1939.Focus();
			config.ParseCommandReplies(commands);
			config.NotifyConfigChanged();
			gcCanDiscr.RefreshDataSource();
		}

		/// <summary>
		/// Always returns true; problems are fixed in place by CheckValuesAndFix and only logged.
		/// Parser settings are checked only when idType is non-zero, and rows are reported 1-based.
		/// </summary>
		public bool BeforeWriteConfig()
		{
			bool result = true;
			gvDiscr.PostEditor();
			for (int i = 0; i < config.discrParams.Count; i++)
			{
				AgstCanDiscrParam agstCanDiscrParam = config.discrParams[i];
				string text = "";
				if (Enum.IsDefined(typeof(DiscrParamId), agstCanDiscrParam.paramId))
				{
					text = $"{agstCanDiscrParam.paramId} - {EnumHelper.GetDescription((DiscrParamId)agstCanDiscrParam.paramId)}";
				}
				List<string> list = agstCanDiscrParam.idConf.CheckValuesAndFix();
				if (agstCanDiscrParam.idConf.idType != 0)
				{
					list.AddRange(agstCanDiscrParam.parcerConf.CheckValuesAndFix());
				}
				foreach (string item in list)
				{
					logger.LogWarning(ResourceTextUI.AgstCanDiscrSettings_BeforeWriteConfig_FixInformation, i + 1, text, item);
				}
			}
			return result;
		}

		public void BeforeControlShow()
		{
			StartUpdateControlStatus();
		}

		public IEnumerable<CommandEntry> GetFullConfig(bool isProfile)
		{
			return config.GetFullCommandsToWrite(GetModuleConfig(), isProfile);
		}

		public static void RegisterInterfaces(DryIoc.Container dc)
		{
			// One AgstCanDiscrConf instance per container scope.
			DryIoc.Registrator.Register<AgstCanDiscrConf>(dc, DryIoc.Reuse.Scoped);
		}

		public override IEnumerable<CommandEntry> GetStatusCommands()
		{
			// Same as GetReadCommands, but the read type comes from the device and the extra true
			// selects the status variant.
			return config.GetReadCommandList(GetModuleConfig(), isLoaded, agDevice, agDevice.DeviceReadType.Type == DeviceReadType.StatusBlock, true);
		}

		public override void StatusConfigReaded(IEnumerable<CommandEntry> commands)
		{
			// The true flag selects the status variant of reply parsing.
			config.ParseCommandReplies(commands, true);
			config.NotifyConfigChanged();
			gcCanDiscr.RefreshDataSource();
		}

		public void CloseControl()
		{
			gvDiscr.Close();
		}

        private void svgImageBox1_Click(object sender, EventArgs e)
        {
            invoker.mainForm.Reset();
        }

        private void sbRaiseConfiguredRow_Click(object sender, EventArgs e)
        {
			RaiseConfiguredRow();
			config.NotifyConfigChanged();
            gcCanDiscr.RefreshDataSource();
        }

        /// <summary>Поднять строки с включенными параметрами, выключенные оправить вниз</summary>
        private void RaiseConfiguredRow()
        {
            // Rows with paramId 0 are moved after the others, each group keeping its order; for
            // example ids [0, 5, 0, 7] become [5, 7, 0, 0]. Both lists are materialised before any
            // slot is overwritten, so the write-back never reads a moved entry.
            List<AgstCanDiscrParam> toBottom = config.discrParams.Where(x => x.paramId == 0)?.ToList();
            List<AgstCanDiscrParam> disabled = config.discrParams.Where(x => x.paramId != 0)?.ToList();
            for (int i = 0; i < disabled.Count; i++)
            {
                config.discrParams[i] = disabled[i];
            }
            for (int i = 0; i < toBottom.Count; i++)
            {
                int j = disabled.Count + i;
                config.discrParams[j] = toBottom[i];
            }
        }

        private void rieParamsHints_EditValueChanged(object sender, System.EventArgs e)
        {
			// Commits the lookup choice at once and redraws the row, so the other cells reflect
			// the new parameter.
			gvDiscr.PostEditor();
            gvDiscr.RefreshRow(gvDiscr.FocusedRowHandle);
        }

        private void gvDiscr_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
			if (e.Column != gcJ1939)
			{
				return;
			}
			// Handles that map outside discrParams, such as negative ones, keep the column's
			// default editor.
			int gridRowHandle = gvDiscr.GetDataSourceRowIndex(e.RowHandle);
			if (gridRowHandle < 0 || gridRowHandle >= config.discrParams.Count)
			{
				return;
			}
			var row = config.discrParams[gridRowHandle];
			// Rows that pass CheckJ1939Conf() get the clickable button; the others get the variant
			// with no click handler.
			e.RepositoryItem = row.CheckJ1939Conf() ? ribeApplyJ1939 : ribeApplyJ1939Disabled;
		}

		private void ribeApplyJ1939_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			int gridRowHandle = gvDiscr.GetFocusedDataSourceRowIndex();
			// Applies J1939 settings to the focused row only, using the bus-choice count (3 or 1)
			// as the argument.
			config.discrParams[gridRowHandle].SetJ1939Conf(rieCanBusHint.DropDownRows);
			config.NotifyConfigChanged();
			gcCanDiscr.RefreshDataSource();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the grid, its editors and the layout; it also wires Load and VisibleChanged, and
		/// column FieldNames bind cells to row properties such as paramId and canBusMask.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GSMConf.Controls.AGSTControls.AgstCanDiscrSettings));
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
            this.rieBtnClr = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.rieBtnEmpty = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.svgImageBox1 = new GSMConf.CustomControl.SvgImageBoxCustom();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.CanClrButton = new DevExpress.XtraEditors.SimpleButton();
            this.SetJ1939 = new DevExpress.XtraEditors.SimpleButton();
            this.roundPanel1 = new GSMConf.Controls.AuxiliaryUserControl.RoundPanel();
            this.gcCanDiscr = new GSMConf.CustomControl.GridControlWhithDellColumn();
            this.gvDiscr = new GSMConf.CustomControl.GridViewClipboard();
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
            this.gcJ1939 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribeApplyJ1939 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.ribeApplyJ1939Disabled = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.tablePanel2 = new DevExpress.Utils.Layout.TablePanel();
            this.sbRaiseConfiguredRow = new DevExpress.XtraEditors.SimpleButton();
            this.tablePanel3 = new DevExpress.Utils.Layout.TablePanel();
            ((System.ComponentModel.ISupportInitialize)(this.rieBtnClr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieBtnEmpty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBox1)).BeginInit();
            this.roundPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcCanDiscr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDiscr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieParamsHints)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieButtonIdKey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieCanBusHint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieButtonParamParser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeApplyJ1939)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeApplyJ1939Disabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).BeginInit();
            this.tablePanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel3)).BeginInit();
            this.tablePanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // rieBtnClr
            // 
            resources.ApplyResources(this.rieBtnClr, "rieBtnClr");
            this.rieBtnClr.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieBtnClr.Buttons"))))});
            this.rieBtnClr.Name = "rieBtnClr";
            this.rieBtnClr.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // rieBtnEmpty
            // 
            resources.ApplyResources(this.rieBtnEmpty, "rieBtnEmpty");
            this.rieBtnEmpty.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieBtnEmpty.Buttons"))))});
            this.rieBtnEmpty.Name = "rieBtnEmpty";
            this.rieBtnEmpty.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // svgImageBox1
            // 
            this.tablePanel1.SetColumn(this.svgImageBox1, 1);
            this.svgImageBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.svgImageBox1, "svgImageBox1");
            this.svgImageBox1.Name = "svgImageBox1";
            this.tablePanel1.SetRow(this.svgImageBox1, 0);
            this.svgImageBox1.SvgImage = ResourcesFiles.___Restart;
            this.svgImageBox1.TabStop = false;
            this.svgImageBox1.Click += new System.EventHandler(this.svgImageBox1_Click);
            // 
            // labelControl5
            // 
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.tablePanel1.SetColumn(this.labelControl5, 0);
            this.labelControl5.Name = "labelControl5";
            this.tablePanel1.SetRow(this.labelControl5, 0);
            // 
            // CanClrButton
            // 
            this.tablePanel2.SetColumn(this.CanClrButton, 0);
            resources.ApplyResources(this.CanClrButton, "CanClrButton");
            this.CanClrButton.Name = "CanClrButton";
            this.tablePanel2.SetRow(this.CanClrButton, 0);
            this.CanClrButton.Click += new System.EventHandler(this.CanClrButton_Click);
            // 
            // SetJ1939
            // 
            this.tablePanel2.SetColumn(this.SetJ1939, 1);
            resources.ApplyResources(this.SetJ1939, "SetJ1939");
            this.SetJ1939.Name = "SetJ1939";
            this.tablePanel2.SetRow(this.SetJ1939, 0);
            this.SetJ1939.Click += new System.EventHandler(this.SetJ1939_Click);
            // 
            // roundPanel1
            // 
            this.roundPanel1.BorderStyle = DevExpress.XtraEditors.RoundedSkinPanel.RoundedBorderStyle.None;
            this.tablePanel3.SetColumn(this.roundPanel1, 0);
            this.roundPanel1.Controls.Add(this.gcCanDiscr);
            resources.ApplyResources(this.roundPanel1, "roundPanel1");
            this.roundPanel1.Name = "roundPanel1";
            this.tablePanel3.SetRow(this.roundPanel1, 1);
            this.roundPanel1.TabStop = false;
            // 
            // gcCanDiscr
            // 
            resources.ApplyResources(this.gcCanDiscr, "gcCanDiscr");
            this.gcCanDiscr.MainView = this.gvDiscr;
            this.gcCanDiscr.Name = "gcCanDiscr";
            this.gcCanDiscr.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rieBtnClr,
            this.rieBtnEmpty,
            this.rieParamsHints,
            this.rieCanBusHint,
            this.rieButtonParamParser,
            this.rieButtonIdKey,
            this.ribeApplyJ1939,
            this.ribeApplyJ1939Disabled});
            this.gcCanDiscr.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDiscr});
            // 
            // gvDiscr
            // 
            this.gvDiscr.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvDiscr.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcNmb,
            this.gcParamName,
            this.gcIdKey,
            this.gcCanBus,
            this.gcParamProtocol,
            this.gcValue,
            this.gcJ1939});
            this.gvDiscr.GridControl = this.gcCanDiscr;
            this.gvDiscr.Name = "gvDiscr";
            this.gvDiscr.OptionsNavigation.UseTabKey = false;
            this.gvDiscr.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvDiscr_CustomDrawCell);
            this.gvDiscr.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvDiscr_KeyDown);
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
            this.gcNmb.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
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
            this.rieParamsHints.BeforeShowingTooltip += new LookUpEditWithHints.BeforeShowHintEventHandler(this.rieParamsHints_BeforeShowingTooltip);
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
            this.rieButtonIdKey.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.rieButtonIdKey_EditValueChanging);
            this.rieButtonIdKey.Click += new System.EventHandler(this.rieButtonIdKey_Click);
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
            this.rieCanBusHint.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.rieCanBusHint.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieCanBusHint.Buttons"))))});
            this.rieCanBusHint.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rieCanBusHint.Columns"), resources.GetString("rieCanBusHint.Columns1"))});
            this.rieCanBusHint.DisplayMember = "name";
            this.rieCanBusHint.DropDownRows = 3;
            this.rieCanBusHint.Name = "rieCanBusHint";
            this.rieCanBusHint.PopupWidth = 40;
            this.rieCanBusHint.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.UseEditorWidth;
            this.rieCanBusHint.ShowFooter = false;
            this.rieCanBusHint.ShowHeader = false;
            this.rieCanBusHint.ValueMember = "id";
            this.rieCanBusHint.BeforeShowingTooltip += new LookUpEditWithHints.BeforeShowHintEventHandler(this.rieCanBusHint_BeforeShowingTooltip);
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
            // gcJ1939
            // 
            this.gcJ1939.AppearanceCell.Options.UseTextOptions = true;
            this.gcJ1939.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcJ1939, "gcJ1939");
            this.gcJ1939.ColumnEdit = this.ribeApplyJ1939;
            this.gcJ1939.Name = "gcJ1939";
            this.gcJ1939.OptionsColumn.AllowShowHide = false;
            this.gcJ1939.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcJ1939.OptionsColumn.FixedWidth = true;
            // 
            // ribeApplyJ1939
            // 
            resources.ApplyResources(this.ribeApplyJ1939, "ribeApplyJ1939");
            resources.ApplyResources(editorButtonImageOptions1, "editorButtonImageOptions1");
            editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(13, 13);
            this.ribeApplyJ1939.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ribeApplyJ1939.Buttons"))), resources.GetString("ribeApplyJ1939.Buttons1"), ((int)(resources.GetObject("ribeApplyJ1939.Buttons2"))), ((bool)(resources.GetObject("ribeApplyJ1939.Buttons3"))), ((bool)(resources.GetObject("ribeApplyJ1939.Buttons4"))), ((bool)(resources.GetObject("ribeApplyJ1939.Buttons5"))), editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, resources.GetString("ribeApplyJ1939.Buttons6"), resources.GetObject("ribeApplyJ1939.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("ribeApplyJ1939.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("ribeApplyJ1939.Buttons9"))))});
            this.ribeApplyJ1939.Name = "ribeApplyJ1939";
            this.ribeApplyJ1939.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ribeApplyJ1939.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ribeApplyJ1939_ButtonClick);
            // 
            // ribeApplyJ1939Disabled
            // 
            resources.ApplyResources(this.ribeApplyJ1939Disabled, "ribeApplyJ1939Disabled");
            resources.ApplyResources(editorButtonImageOptions2, "editorButtonImageOptions2");
            editorButtonImageOptions2.SvgImageSize = new System.Drawing.Size(13, 13);
            this.ribeApplyJ1939Disabled.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ribeApplyJ1939Disabled.Buttons"))), resources.GetString("ribeApplyJ1939Disabled.Buttons1"), ((int)(resources.GetObject("ribeApplyJ1939Disabled.Buttons2"))), ((bool)(resources.GetObject("ribeApplyJ1939Disabled.Buttons3"))), ((bool)(resources.GetObject("ribeApplyJ1939Disabled.Buttons4"))), ((bool)(resources.GetObject("ribeApplyJ1939Disabled.Buttons5"))), editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, resources.GetString("ribeApplyJ1939Disabled.Buttons6"), resources.GetObject("ribeApplyJ1939Disabled.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("ribeApplyJ1939Disabled.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("ribeApplyJ1939Disabled.Buttons9"))))});
            this.ribeApplyJ1939Disabled.Name = "ribeApplyJ1939Disabled";
            this.ribeApplyJ1939Disabled.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // tablePanel1
            // 
            resources.ApplyResources(this.tablePanel1, "tablePanel1");
            this.tablePanel3.SetColumn(this.tablePanel1, 0);
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 32.48F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 27.52F)});
            this.tablePanel1.Controls.Add(this.svgImageBox1);
            this.tablePanel1.Controls.Add(this.tablePanel2);
            this.tablePanel1.Controls.Add(this.labelControl5);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel3.SetRow(this.tablePanel1, 0);
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            // 
            // tablePanel2
            // 
            resources.ApplyResources(this.tablePanel2, "tablePanel2");
            this.tablePanel1.SetColumn(this.tablePanel2, 0);
            this.tablePanel2.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 27.22F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 32.78F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F)});
            this.tablePanel2.Controls.Add(this.sbRaiseConfiguredRow);
            this.tablePanel2.Controls.Add(this.CanClrButton);
            this.tablePanel2.Controls.Add(this.SetJ1939);
            this.tablePanel2.Name = "tablePanel2";
            this.tablePanel1.SetRow(this.tablePanel2, 1);
            this.tablePanel2.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            // 
            // sbRaiseConfiguredRow
            // 
            this.tablePanel2.SetColumn(this.sbRaiseConfiguredRow, 2);
            this.sbRaiseConfiguredRow.ImageOptions.SvgImage = global::GSMConf.Resources.about;
            this.sbRaiseConfiguredRow.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            resources.ApplyResources(this.sbRaiseConfiguredRow, "sbRaiseConfiguredRow");
            this.sbRaiseConfiguredRow.Name = "sbRaiseConfiguredRow";
            this.tablePanel2.SetRow(this.sbRaiseConfiguredRow, 0);
            this.sbRaiseConfiguredRow.ToolTipController = this.baseToolTipController;
            this.sbRaiseConfiguredRow.Click += new System.EventHandler(this.sbRaiseConfiguredRow_Click);
            // 
            // tablePanel3
            // 
            this.tablePanel3.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 5F)});
            this.tablePanel3.Controls.Add(this.roundPanel1);
            this.tablePanel3.Controls.Add(this.tablePanel1);
            resources.ApplyResources(this.tablePanel3, "tablePanel3");
            this.tablePanel3.Name = "tablePanel3";
            this.tablePanel3.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 68F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            // 
            // AgstCanDiscrSettings
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tablePanel3);
            this.Name = "AgstCanDiscrSettings";
            this.Load += new System.EventHandler(this.AgstCanDiscrSettings_Load);
            this.VisibleChanged += new System.EventHandler(this.AgstCanDiscrSettings_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.rieBtnClr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieBtnEmpty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBox1)).EndInit();
            this.roundPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcCanDiscr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDiscr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieParamsHints)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieButtonIdKey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieCanBusHint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieButtonParamParser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeApplyJ1939)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeApplyJ1939Disabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).EndInit();
            this.tablePanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel3)).EndInit();
            this.tablePanel3.ResumeLayout(false);
            this.tablePanel3.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
