/*
 * A settings page for a device's CAN receive filters, shown as a grid whose rows are the items of
 * config.CANFilters, with an id type, a hexadecimal id and a hexadecimal mask per row. The
 * constructor fills the id-type dropdown from CANidType, and Load binds the grid and hooks
 * clipboard paste. The auto-fill button resets every row, then collects distinct, id-sorted
 * filters of each id type from the level, long and discrete parameter configs and spreads them
 * over the fixed number of rows. When there are more filters than rows, it merges several filters
 * into one row. Reading, writing and change notification go through the config object, and
 * BeforeWriteConfig enforces the 11-bit limit on standard ids.
 */
using DevExpress.Utils.Layout;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using GSMConf.Configs.AGST;
using DevExpress.XtraEditors.Controls;

using GSMConf.BaseControls;
using GSMConf.Configs;
using GSMConf.Devices;

using GSMConf.Domain;
using GSMConf.Domain.Device;

using DryIoc;
using Microsoft.Extensions.Logging;
using GSMConf.Controls.AuxiliaryUserControl;
using GSMConf.CustomControl;

namespace GSMConf.Controls.AGSTControls
{
	[ControlId("agst-can_filters")]
	public partial class AgstCanFiltersSettings : BaseControl, IModuleControl, IDisposable
	{
		private readonly InvokeContainer invoker;
		public BaseConfig MainConfig { get { return config; } }
		public ModuleTreeItem treeNode { get; }
		public int version { get; } = 1;


		protected ILogger<AgstCanFiltersSettings> logger { get; set; }
		protected AgstCanFiltersConfig config { get; set; }
        protected AgstCanLevelConf canLevelConf { get; set; }
        protected AgstCanLongParamsConf canLongParamsConf { get; set; }
        protected AgstCanDiscrConf canDiscrParamConf { get; set; }
        public AgstCanFiltersSettings(IAGDevice agDevice,
			ILogger<AgstCanFiltersSettings> logger,
			AgstCanFiltersConfig config,
            AgstCanLevelConf canLevelConf,
            AgstCanLongParamsConf canLongParamsConf,
            AgstCanDiscrConf canDiscrParamConf,
			InvokeContainer invoker,
			DeviceReadTypeClass type,
			AppConfig appConfig) : base(agDevice, logger, appConfig)
		{
			this.logger = logger;
			this.config = config;
            this.canLevelConf = canLevelConf;
            this.canLongParamsConf = canLongParamsConf;
            this.canDiscrParamConf = canDiscrParamConf;
            this.invoker = invoker;

			
			
			InitializeComponent();





			// The tree id comes from the ControlId attribute ("agst-can_filters" here), falling
			// back to the type name when the attribute is absent.
			treeNode = new ModuleTreeItem
			{
				caption = ResourceTextUI.AgstCanFiltersSettings_AgstCanFiltersSettings_Tab,
				id = (GetType().GetCustomAttributes(false).OfType<ControlIdAttribute>().FirstOrDefault())?.id ?? GetType().Name,
				control = this
			};

			// Builds one dropdown entry per CANidType value, named by its description or else its
			// enum name; DropDownRows is set to the entry count so the list opens without
			// scrolling.
			var rezTypesSrc = ((CANidType[])Enum.GetValues(typeof(CANidType)))
								.Select(chid => new IdTypeEditorMember() { id = chid, name = EnumHelper.GetDescription(chid) ?? chid.ToString() })
								.ToList();
			rieLuIdType.DataSource = rezTypesSrc;
			rieLuIdType.DropDownRows = rezTypesSrc.Count;
		}

		private void AgstCanFiltersSettings_Load(object sender, EventArgs e)
		{
			gcCanFilters.DataSource = config.CANFilters;
			gcCanFilters.RefreshDataSource();

			// After a paste the config is told it changed and the grid is redrawn, so pasted cells
			// reach the config and the display.
			gvCanFilters.Initialize(new GridViewCellClipboardOptions()
			{
				AfterPaste = (view) =>
				{
					config.NotifyConfigChanged();
					gcCanFilters.RefreshDataSource();
				}
			});
		}
		/// <summary>
		/// The number column shows the 1-based visual row position, e.g. row handle 0 shows "1",
		/// and stores that text into the row's nmb. The handle is mapped to the data-source index
		/// because the two need not match.
		/// </summary>
		private void gvCanFilters_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
		{
			if (e.Column == gcNmb)
			{
				e.DisplayText = (e.RowHandle + 1).ToString();
				if(config.CANFilters[gvCanFilters.GetDataSourceRowIndex(e.RowHandle)].nmb != e.DisplayText ) config.CANFilters[gvCanFilters.GetDataSourceRowIndex(e.RowHandle)].nmb = e.DisplayText;
			}
		}
		/// <summary>
		/// Id and mask cells accept only text that parses as a 32-bit hex number: "7FF" passes,
		/// while "G1" or the nine-digit "100000000" fail. Other columns keep whatever Valid they
		/// arrived with.
		/// </summary>
		private void gvCanFilters_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
		{
			if (gvCanFilters.FocusedColumn == gcFiltId || gvCanFilters.FocusedColumn == gcFiltMask)
			{
				e.Valid = false;
				if (UInt32.TryParse(e.Value.ToString(), NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture.NumberFormat, out var val))
				{
					e.Valid = true;
				}
			}

			if (!e.Valid)
			{ e.ErrorText = ResourceTextUI.AgstCanFiltersSettings_gvCanFilters_ValidatingEditor_UnvalidErrorText; }
		}
		/// <summary>
		/// Worked example: 10 rows and 23 collected filters give 23/10 = 2 with remainder 3, so the
		/// divider is 3. Up to 3 filters are merged per row and 8 rows are used. Extended, then
		/// standard, then off-type filters are placed, sharing cellCntr, so later types get only
		/// the rows left over.
		/// </summary>
		public void buttonSetAutoFilters_Click(Object sender, EventArgs e)
		{
			// Resets all rows first, so rows not reached by filling stay OFF_TYPE with all-ones id
			// and mask.
			CanClrButton_Click(null, null);
			List<AgstCanFilter> extendedIdFiltList = GetIdFilterList(CANidType.EXTENDED_ID_TYPE);
			List<AgstCanFilter> standarIdFiltList = GetIdFilterList(CANidType.STANDART_ID_TYPE);
			List<AgstCanFilter> offIdFiltList = GetIdFilterList(CANidType.OFF_TYPE);
			Int32 numFiltCells = config.CANFilters.Count;
			Int32 numFilters = extendedIdFiltList.Count + standarIdFiltList.Count + offIdFiltList.Count;
			Int32 cellCntr = 0;
			if (numFilters > numFiltCells)
			{
				int divider = numFilters / numFiltCells;
				divider = (numFilters % numFiltCells != 0) ? divider + 1 : divider;
				fillFilters(extendedIdFiltList, divider, CANidType.EXTENDED_ID_TYPE, ref cellCntr);
				fillFilters(standarIdFiltList, divider, CANidType.STANDART_ID_TYPE, ref cellCntr);
				fillFilters(offIdFiltList, divider, CANidType.OFF_TYPE, ref cellCntr);
			}
			else
			{
				fillFilters(extendedIdFiltList, 1, CANidType.EXTENDED_ID_TYPE, ref cellCntr);
				fillFilters(standarIdFiltList, 1, CANidType.STANDART_ID_TYPE, ref cellCntr);
				fillFilters(offIdFiltList, 1, CANidType.OFF_TYPE, ref cellCntr);
			}
			gcCanFilters.RefreshDataSource();
		}
		/// <summary>
		/// Puts every row back to OFF_TYPE with id and mask 0xFFFFFFFF, then redraws the grid.
		/// </summary>
		private void CanClrButton_Click(object sender, EventArgs e)
		{
			foreach (var item in config.CANFilters)
			{
				item.idType = CANidType.OFF_TYPE;
				item.filtId = 0xFFFFFFFF;
				item.filtMask = 0xFFFFFFFF;
			}
			gcCanFilters.RefreshDataSource();
		}

		/// <summary>
		/// The final flag is true only when the read is made in preparation for a write.
		/// </summary>
		public IEnumerable<CommandEntry> GetReadCommands(DeviceReadType readFromDevType)
		{
			return config.GetReadCommandList(GetModuleConfig(), isLoaded, agDevice, readFromDevType == DeviceReadType.ForWrite);
		}

		public void ConfigReaded(IEnumerable<CommandEntry> commands)
		{
			config.ParseCommandReplies(commands);
			config.NotifyConfigChanged();
			gcCanFilters.RefreshDataSource();
		}

		public bool BeforeWriteConfig()
		{
			bool result = true;

			// Commits the cell being edited so its value is included in the range checks below.
			gvCanFilters.PostEditor();
			// Standard-id rows must have id and mask at most 0x7FF (11 bits). The id is checked
			// first and the mask only if the id fits, so each row reports at most one message.
			// Messages use the 1-based row number, and the loop goes on to report every bad row.
			for (int cnt = 0; cnt < config.CANFilters.Count; cnt++)
			{
				if (config.CANFilters[cnt].idType == CANidType.STANDART_ID_TYPE)
				{
					if ((config.CANFilters[cnt].filtId > 0b11111111111))
					{
						ControlMessageExtention.ShowErrorMsgAndSetFocus(String.Format(ResourceTextUI.AgstCanFiltersSettings_BeforeWriteConfig_RangeWarning, cnt + 1), invoker, gvCanFilters, cnt, "strFiltId", result, GetModuleConfig(), agDevice);
						result = false;
					}
					else if ((config.CANFilters[cnt].filtMask > 0b11111111111))
					{
						ControlMessageExtention.ShowErrorMsgAndSetFocus(String.Format(ResourceTextUI.AgstCanFiltersSettings_BeforeWriteConfig_MaskRangeWarning, cnt + 1), invoker, gvCanFilters, cnt, "strFiltMask", result, GetModuleConfig(), agDevice);
						result = false;
					}
				}
			}
			return result;
		}

		public void BeforeControlShow()
		{
			config.NotifyConfigChanged();
			gcCanFilters.RefreshDataSource();
		}

		public IEnumerable<CommandEntry> GetFullConfig(Boolean isProfile)
		{
			return config.GetFullCommandsToWrite(GetModuleConfig(), isProfile);
		}

		public IEnumerable<CommandEntry> GetDifferentConfig()
		{
			throw new NotImplementedException();
		}
		public static void RegisterInterfaces(DryIoc.Container dc)
		{
			dc.Register<AgstCanFiltersConfig>(DryIoc.Reuse.Scoped);
		}

		public void CloseControl()
		{
			this.gvCanFilters.Close();
		}

		/// <summary>
		/// Copies filters from the list into consecutive rows, starting at cellCntr and advancing
		/// it by reference so the next call continues where this one stopped. With div 1 each
		/// filter fills one row. Otherwise up to div filters are merged: Id is the AND of their
		/// ids, and Msk is the AND of each id AND its mask. For example, ids 0x100 and 0x101 with
		/// mask 0x7FF give Id 0x100 and Msk 0x100. The loop stops when the list or the rows run
		/// out.
		/// </summary>
		private void fillFilters(List<AgstCanFilter> sourceList, Int32 div, CANidType type, ref Int32 cellCntr)
		{
			for (int cnt = 0; cnt < sourceList.Count && cellCntr < config.CANFilters.Count;)
			{
				UInt32 Id;
				UInt32 Msk;
				if (div == 1)
				{
					Id = sourceList[cnt].filtId;
					Msk = sourceList[cnt].filtMask;
					cnt++;
				}
				else
				{
					Id = 0xFFFFFFFF;
					Msk = 0xFFFFFFFF;
					for (int cnt1 = 0; cnt1 < div; cnt1++)
					{
						Id = (uint)(Id & (sourceList[cnt].filtId));
						Msk = (uint)(Msk & ((sourceList[cnt].filtId) & (sourceList[cnt].filtMask)));
						cnt++;
						if (cnt >= sourceList.Count) break;
					}
				}
				config.CANFilters[cellCntr].idType = type;
				config.CANFilters[cellCntr].filtId = Id;
				config.CANFilters[cellCntr].filtMask = Msk;
				cellCntr++;
				if (cellCntr >= config.CANFilters.Count) break;
			}
		}
		/// <summary>
		/// Accepts a parameter only if its type equals the requested type and its id is nonzero.
		/// Standard ids also need both id and mask at most 0x7FF, while any other type accepts any
		/// nonzero id.
		/// </summary>
		private Boolean isCorrectFilterForSave(UInt32 paramId, UInt32 paramMask, CANidType paramType, CANidType checkedType)
		{
			if (paramType == checkedType)
			{
				if (paramId != 0)
				{
					if (paramType == CANidType.STANDART_ID_TYPE)
					{
						if ((paramId <= 0b11111111111) && (paramMask <= 0b11111111111))
						{
							return true;
						}
					}
					else { return true; }
				}
			}
			return false;
		}
		/// <summary>
		/// Gathers matching id/mask pairs from the level, long and discrete parameter configs, in
		/// that order.
		/// </summary>
		private List<AgstCanFilter> GetIdFilterList(CANidType type)
		{
            List<AgstCanFilter> filtList = new List<AgstCanFilter>();


            foreach (var param in canLevelConf.levelParams)
            {
                if (isCorrectFilterForSave(param.idConf.idVal, param.idConf.idMask, param.idConf.idType, type))
                {
                    filtList.Add(new AgstCanFilter(param.idConf.idType, param.idConf.idVal, param.idConf.idMask));
                }
                
            }
            foreach (var param in canLongParamsConf.longParams)
            {
                if (isCorrectFilterForSave(param.idConf.idVal, param.idConf.idMask, param.idConf.idType, type))
                {
                    filtList.Add(new AgstCanFilter(param.idConf.idType, param.idConf.idVal, param.idConf.idMask));
                }
                
            }
            foreach (var param in canDiscrParamConf.discrParams)
            {
                if (isCorrectFilterForSave(param.idConf.idVal, param.idConf.idMask, param.idConf.idType, type))
                {
                    filtList.Add(new AgstCanFilter(param.idConf.idType, param.idConf.idVal, param.idConf.idMask));
                }
                
            }

            // Duplicates are dropped using AgstCanFilter.FilterComparer, then the list is sorted
            // by ascending id, so filters merged into one row have neighbouring ids.
            filtList = filtList.Distinct(new AgstCanFilter.FilterComparer()).ToList();
            filtList.Sort((x, y) => x.filtId.CompareTo(y.filtId));

            return filtList;
		}
		/// <summary>
		/// The restart image delegates to the main form's Reset.
		/// </summary>
		private void svgImageBox1_Click(object sender, EventArgs e)
		{
			invoker.mainForm.Reset();
		}
	}
}
