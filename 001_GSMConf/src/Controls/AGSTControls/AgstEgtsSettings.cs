/*
 * Shows and edits a device module's EGTS settings in a vertical property grid bound to an
 * AgstEgtsConfig. The constructor fills the lookups for vehicle type and alarm state. On Load the
 * control picks the alarm input source: discrete inputs if any exist, otherwise the universal
 * input. It then hides rows by module version and binds the config. The alarm input lookup is
 * rebuilt lazily whenever the grid asks for a cell editor. Device replies are parsed into the same
 * config, and BeforeWriteConfig checks the terminal id and VIN only when a server has EGTS
 * switched on.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraVerticalGrid.Rows;
using DryIoc;
using GSMConf.BaseControls;
using GSMConf.Configs;
using GSMConf.Configs.AGST;
using GSMConf.Controls.AuxiliaryUserControl;
using GSMConf.Controls.AuxiliaryUserControl.ControlExtention;
using GSMConf.Devices;
using GSMConf.Domain;
using GSMConf.Domain.Device;
using LookUpEditWithHints;
using Microsoft.Extensions.Logging;

namespace GSMConf.Controls.AGSTControls
{
    [ControlId("agst-egts")]
    public partial class AgstEgtsSettings : BaseControl, IModuleControl
    {
        public BaseConfig MainConfig => config;
        protected ILogger<AgstEgtsSettings> logger { get; set; }

        /// <summary>
        /// Read once in the constructor from the module config; Load and
        /// pgEgts_CustomRecordCellEdit use it to choose which rows show and which inputs the alarm
        /// input list offers.
        /// </summary>
        public int version { get; }

        public ModuleTreeItem treeNode { get; }

        protected AgstEgtsConfig config { get; set; }

        protected AgstDiscreteInputsConfig discrInpConf { get; set; }

        protected AgstUniversalInputConfig universalInpConf { get; set; }

        protected AgstServersConfig serversConfig { get; set; }

        /// <summary>
        /// The strings "0" to "13" that supply the ids of the fourteen vehicle type entries built
        /// in the constructor.
        /// </summary>
        private readonly HashSet<string> validTypes = new HashSet<string>();

        private readonly InvokeContainer invoker;

        /// <summary>
        /// Alarm input lookup items, rebuilt in pgEgts_CustomRecordCellEdit; the first item always
        /// has id 0 and means the input is not used.
        /// </summary>
        protected List<LueDataType<int>> list = new List<LueDataType<int>>();

        /// <summary>
        /// Stays null until Load assigns it, so any grid editor request before Load skips
        /// rebuilding the list.
        /// </summary>
        protected IAlarmInputConf alarmInpConf;
        protected List<LueDataType<int>> list2 = new List<LueDataType<int>>();

        /// <summary>
        /// True once rieLuDiscrInputs holds the current list; it is reset whenever the list is
        /// rebuilt, so the lookup is reloaded only after a change.
        /// </summary>
        protected bool itemset { get; set; } = false;

        public AgstEgtsSettings(IAGDevice agDevice, ILogger<AgstEgtsSettings> logger, AgstEgtsConfig config, AgstDiscreteInputsConfig discrInpConf, AgstUniversalInputConfig universalInpConf, InvokeContainer invoker, AgstServersConfig srvConf, AppConfig appConfig)
            : base(agDevice, logger, appConfig)
        {
            this.logger = logger;
            this.config = config;
            this.serversConfig = srvConf;
            this.invoker = invoker;
            this.discrInpConf = discrInpConf;
            this.universalInpConf = universalInpConf;
            // Must run before the lines below, because it creates the repository items that they
            // fill.
            InitializeComponent();

            var ctrlAttrs = GetType().GetCustomAttribute<ControlIdAttribute>();
            // Uses the ControlId attribute value, here "agst-egts", and falls back to the type
            // name when the attribute is absent.
            var ctrlId = ctrlAttrs != null ? ctrlAttrs.id : GetType().Name;

            treeNode = new ModuleTreeItem
            {
                caption = ResourceTextUI.AgstEgtsSettings_Tab,
                id = ctrlId,
                control = this
            };

            rieCbVpst.InitRepository(config.FuelsList);
            version = GetModuleConfig().version;

            validTypes.Clear(); //Чтобы гарантированно обнулить перед добавлением.
            validTypes.Add("0");
            validTypes.Add("1");
            validTypes.Add("2");
            validTypes.Add("3");
            validTypes.Add("4");
            validTypes.Add("5");
            validTypes.Add("6");
            validTypes.Add("7");
            validTypes.Add("8");
            validTypes.Add("9");
            validTypes.Add("10");
            validTypes.Add("11");
            validTypes.Add("12");
            validTypes.Add("13");

            // Each call to the lambda advances this shared enumerator by one, so the fourteen
            // entries below take the fourteen strings in the set's enumeration order.
            var enumerator = validTypes.GetEnumerator();
            Func<string> extractStringFromValidTypes = () =>
            {
                enumerator.MoveNext();
                return enumerator.Current;
            };
            var vechList = new LueDataType<string>[]
            {
                new LueDataType<string>(extractStringFromValidTypes(), ResourceTextUI.AgstEgtsSettings_vechTypes1),
                new LueDataType<string>(extractStringFromValidTypes(), ResourceTextUI.AgstEgtsSettings_vechTypes2),
                new LueDataType<string>(extractStringFromValidTypes(), ResourceTextUI.AgstEgtsSettings_vechTypes3),
                new LueDataType<string>(extractStringFromValidTypes(), ResourceTextUI.AgstEgtsSettings_vechTypes4),
                new LueDataType<string>(extractStringFromValidTypes(), ResourceTextUI.AgstEgtsSettings_vechTypes5),
                new LueDataType<string>(extractStringFromValidTypes(), ResourceTextUI.AgstEgtsSettings_vechTypes6),
                new LueDataType<string>(extractStringFromValidTypes(), ResourceTextUI.AgstEgtsSettings_vechTypes7),
                new LueDataType<string>(extractStringFromValidTypes(), ResourceTextUI.AgstEgtsSettings_vechTypes8),
                new LueDataType<string>(extractStringFromValidTypes(), ResourceTextUI.AgstEgtsSettings_vechTypes9),
                new LueDataType<string>(extractStringFromValidTypes(), ResourceTextUI.AgstEgtsSettings_vechTypes10),
                new LueDataType<string>(extractStringFromValidTypes(), ResourceTextUI.AgstEgtsSettings_vechTypes11),
                new LueDataType<string>(extractStringFromValidTypes(), ResourceTextUI.AgstEgtsSettings_vechTypes12),
                new LueDataType<string>(extractStringFromValidTypes(), ResourceTextUI.AgstEgtsSettings_vechTypes13),
                new LueDataType<string>(extractStringFromValidTypes(), ResourceTextUI.AgstEgtsSettings_vechTypes14)
            };
            rieLuVechType.InitRepositoryLookUp(vechList);

            // Alarm state offers only the ids 0 and 1, each with a tooltip that the hint callback
            // shows.
            list2.Add(new LueDataType<int>(0, ResourceTextUI.AgstDiscrInput_CommandWork_Logic0, ResourceTextUI.AgstEgtsSettings_AgstEgtsSettings_Logic0_ToolTip, true));
            list2.Add(new LueDataType<int>(1, ResourceTextUI.AgstDiscrInput_CommandWork_Logic1, ResourceTextUI.AgstEgtsSettings_AgstEgtsSettings_Logic1_ToolTip, true));

            // A vehicle type change goes through the same post-and-notify path as the alarm state
            // lookup.
            rieLuVechType.EditValueChanged += rieCbActions_EditValueChanged;

            rieLuDiscrInputs.DisplayMember = "name";
            rieLuDiscrInputs.ValueMember = "id";

            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieLuAlarmState, list2.ToArray(), rieLuSource_BeforeShowingTooltip, rieCbActions_EditValueChanged);
        }

        /// <summary>
        /// Action parameters changed
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event</param>
        private void rieCbActions_EditValueChanged(object sender, EventArgs e)
        {
            // Posting first copies the editor's value into config, so listeners of
            // NotifyConfigChanged see the new value.
            pgEgts.PostEditor();
            config.NotifyConfigChanged();
        }

        /// <summary>
        /// Action parameters changed
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event</param>
        private void rieLuAlarmState_EditValueChanged(object sender, EventArgs e)
        {
            pgEgts.PostEditor();
            config.NotifyConfigChanged();
        }

        private string rieLuSource_BeforeShowingTooltip(object sender, BeforeShowHintEventArgs e)
        {
            // The cast holds because the only list wired to this callback, list2, holds
            // LueDataType<int> items.
            return ((LueDataType<int>)e.Item).tool_tip;
        }

        private void AgstEgtsSettings_Load(object sender, EventArgs e)
        {
            // When discrete inputs exist, the alarm input row loses its hint text and icon and the
            // pull row is hidden.
            if (discrInpConf.inputs.Count > 0)
            {
                alarmInpConf = discrInpConf;
                rowAlarmInput.Properties.ToolTip = null;
                rowAlarmInput.Properties.ImageOptions.SvgImage = null;
                rowPull.Visible = false;
            }
            else
            {
                alarmInpConf = universalInpConf;
            }
            // Versions below 2 hide the fix period category and the pull row. From version 2 on,
            // the tooltip set here overwrites the null set above, but the icon stays cleared.
            if(version < 2)
            {
                category1.Visible = false;
                rowFixPeriod.Visible = false;
                rowPull.Visible = false;
            }
            else
            {
                rowAlarmInput.Properties.ToolTip = ResourceTextUI.AgstEgtsSettings_AgstEgtsSettings_Load_AlramInput_ToolTip;
            }

            config.chooseAlarmInputConfItf();
            pgEgts.SelectedObject = config;
            // Pull mode choices come from the UniversalInputPullMode enum with char keys, filled
            // before UpdateData refreshes the grid.
            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref riePullMode, EnumHelper.GetLueDataList<UniversalInputPullMode, char>().ToArray());
            pgEgts.UpdateData();
        }

        private void rieCbVpst_EditValueChanged(object sender, EventArgs e)
        {
            config.NotifyConfigChanged();
            pgEgts.PostEditor();
        }

        private void rieTeVin_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // Caps the VIN at 17 characters while typing: an 18th character is rejected. A null
            // new value is let through, because the lifted comparison with null is false.
            if ((e.NewValue as string)?.Length > 17)
            {
                e.Cancel = true;
            }
        }


        private void pgEgts_CustomRecordCellEdit(object sender, GetCustomRowCellEditEventArgs e)
        {
            // Version 2 and later offer every input; older versions offer only the inputs valid
            // for the alarm button.
            var dictSrc = version > 1 ? alarmInpConf?.GetAllInputs() : alarmInpConf?.GetValidInputsForAlarmButton();
            if (alarmInpConf != null)
            {
                // The list must hold one more item than the source because of the "not used"
                // entry. For example, 4 inputs need 5 items: a list of 5 is kept, and any other
                // count or an empty list forces a rebuild.
                if (dictSrc?.Count + 1 != list?.Count || list.Count == 0)
                {
                    list = new List<LueDataType<int>>();
                    list.Add(new LueDataType<int>(0, ResourceTextUI.AgstEgtsSettings_pgEgts_CustomRecordCellEdit_NotUsed));
                    foreach (var src in dictSrc)
                    {
                        list.Add(new LueDataType<int>(src.Key, src.Value));
                    }
                    itemset = false;
                }
            }

            // The lookup is reassigned only when the alarm input row asks for its editor, and only
            // once per rebuilt list.
            if (e.Row == rowAlarmInput && !itemset && list.Count != 0)
            {
                itemset = true;
                RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieLuDiscrInputs, list.ToArray(), null, rieCbActions_EditValueChanged);
            }
        }

        public IEnumerable<CommandEntry> GetReadCommands(DeviceReadType readFromDevType)
        {
            // The flag passed on tells the config whether the read comes from a file rather than
            // from the device.
            return config.GetReadCommandList(GetModuleConfig(), isLoaded, agDevice, readFromDevType == DeviceReadType.File, false);
        }

        public void ConfigReaded(IEnumerable<CommandEntry> commands)
        {
            // Closes any open cell editor before the parsed replies replace the config values.
            pgEgts.CloseEditor();
            config.ParseCommandReplies(commands, false);
            config.NotifyConfigChanged();
            // When the parsed terminal id equals "9999999", the device serial is used in its
            // place.
            if (config.tid == "9999999")
            {
                config.tid = agDevice.serial;
            }
            pgEgts.UpdateData();
        }

        public void CloseControl()
        {
        }

        /// <summary>
        /// Check config before write.
        /// </summary>
        public bool BeforeWriteConfig()
        {
            // ok is passed to each error call, so the VIN check receives false if the terminal id
            // check already failed.
            bool ok = true;
            pgEgts.PostEditor();
            bool egtsOn = false;
            // Stops at the first server with EGTS on. If none has it on, both checks are skipped
            // and the method returns true.
            foreach (var serv in serversConfig.servers)
            {
                if (serversConfig.IsEgtsServerOn(serv.domain, serv.ip, serv.port, serv.transport))
                {
                    egtsOn = true;
                    break;
                }
            }
            if (egtsOn)
            {
                int termId = -1;
                // The terminal id must parse as a non-negative int; for example "-5" and "abc"
                // both fail. The failure blocks writing only for live data reads; other read types
                // pass without a message.
                if (!int.TryParse(config.tid, out termId) || termId < 0)
                {
                    if (agDevice.DeviceReadType.Type == DeviceReadType.LiveData)
                    {
                        ControlMessageExtention.ShowErrorMsgAndSetFocus(ResourceTextUI.AgstEgtsSettings_BeforeWriteConfig_NotNegative, invoker, pgEgts, nameof(config.tid), ok, GetModuleConfig(), agDevice);
                        ok = false;
                    }
                }
                if (!string.IsNullOrEmpty(config.vin))
                {
                    bool includeNotSuppSimvols = false;
                    foreach (var simvol in config.vin.AsEnumerable())
                    {
                        // Accepts only uppercase A–Z and digits, and excludes I, O and Q.
                        // Lowercase letters already fall outside the range. For example,
                        // "1HGCM82633A00435Q" fails at its final Q.
                        if (((simvol >= 'A' && simvol <= 'Z') || (simvol >= '0' && simvol <= '9')) && (simvol != 'Q' && simvol != 'q') && (simvol != 'I' && simvol != 'i') && (simvol != 'O' && simvol != 'o'))
                            continue;
                        includeNotSuppSimvols = true;
                        break;
                    }
                    if (includeNotSuppSimvols)
                    {
                        ControlMessageExtention.ShowErrorMsgAndSetFocus(ResourceTextUI.AgstEgtsSettings_BeforeWriteConfig_VIN_NotSupportedSimvol, invoker, pgEgts, nameof(config.vin), ok, GetModuleConfig(), agDevice);
                        ok = false;
                    }
                }
            }
            return ok;
        }

        public void BeforeControlShow()
        {
            pgEgts.UpdateData();
        }

        public IEnumerable<CommandEntry> GetFullConfig(bool isProfile)
        {
            // Notifies listeners before the commands are built from the current config values.
            config.NotifyConfigChanged();
            return config.GetFullCommandsToWrite(GetModuleConfig(), isProfile);
        }

        public static void RegisterInterfaces(Container dc)
        {
            // Scoped reuse gives one AgstEgtsConfig per container scope, shared by every resolver
            // in that scope.
            dc.Register<AgstEgtsConfig>(reuse: Reuse.Scoped);
        }

        private void pgEgts_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Any cell edit refreshes the list of used commands.
            UpdateUsedCommandList();
        }
    }
}
