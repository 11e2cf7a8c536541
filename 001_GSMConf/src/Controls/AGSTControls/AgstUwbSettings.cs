/*
 * Settings page for a device module's UWB and BLE parameters, plus a sound mode lookup, a UWB scan
 * grid and a Bluetooth group grid. Reads flow one way: the config builds the read commands, parses
 * the replies and is rebound to the editors through UpdateData. Before a write, the edited values
 * are committed and range-checked, and then the config produces the write commands. Load fills the
 * lookups, adds input masks, binds both grids and hides the zone-delay rows on module versions
 * below 3.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DryIoc;
using GSMConf.BaseControls;
using GSMConf.Configs;
using GSMConf.Configs.AGST;
using GSMConf.Configs.AGST.ModuleUwb;
using GSMConf.Controls.AuxiliaryUserControl.ControlExtention;
using GSMConf.Controls.Utility;
using GSMConf.CustomControl;
using GSMConf.Devices;
using GSMConf.Domain.Device;
using GSMConf.Domain;
using GSMConf.FormHelper;
using Microsoft.Extensions.Logging;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System;

namespace GSMConf.Controls.AGSTControls
{
    [ControlId("agst-uwb")]
    public partial class AgstUwbSettings : BaseControl, IModuleControl
    {
        /// <summary>
        /// Exposes the module config through its base type.
        /// </summary>
        public BaseConfig MainConfig { get { return config; } }
        public ModuleTreeItem treeNode { get; }
        private readonly InvokeContainer invoker;
        protected ILogger<AgstUwbSettings> logger { get; set; }
        protected AgstUwbConfig config { get; set; }
        /// <summary>
        /// Starts at 1; the constructor replaces it with the module config's version, which Load
        /// later compares against 3.
        /// </summary>
        public int version { get; } = 1;


        public AgstUwbSettings(IAGDevice agDevice, ILogger<AgstUwbSettings> baseLogger, AgstUwbConfig config, InvokeContainer invoker, AppConfig appConfig) : base(agDevice, baseLogger, appConfig)
        {
            // Must run first, since every later step and the Load handler use the designer-created
            // controls.
            InitializeComponent();

            this.logger = baseLogger;
            this.config = config;
            this.invoker = invoker;
            this.config = config;

            // The tree item id comes from the ControlId attribute ("agst-uwb" here) and falls back
            // to the type name when the attribute is absent.
            var attribute = (ControlIdAttribute?)GetType().GetCustomAttribute(typeof(ControlIdAttribute));
            var id = attribute?.id ?? GetType().Name;
            this.treeNode = new ModuleTreeItem { caption = ResourceTextUI.AgstUwbSettings_Tab, id = id, control = this };
            // Only devices whose read type is OnRun get this control added to their input-control
            // list.
            if (agDevice.DeviceReadType.Type == DeviceReadType.OnRun)
            {
                agDevice.InputControlsList.Add(this);
            }
            version = GetModuleConfig().version;
        }
        public void CloseControl()
        {

        }
        public IEnumerable<CommandEntry> GetReadCommands(DeviceReadType readFromDevType)
        {
            // The fourth argument is true only for a Settings read; the final false separates this
            // from the status read in GetStatusCommands, which passes true.
            return config.GetReadCommandList(GetModuleConfig(), isLoaded, agDevice, readFromDevType == DeviceReadType.Settings, false);
        }
        public void ConfigReaded(IEnumerable<CommandEntry> commands)
        {
            // Closes the sound-mode popup before the values behind it are replaced by the parsed
            // replies.
            rieMode.ClosePopup();
            config.ParseCommandReplies(commands, false);
            config.NotifyConfigChanged();
            // Rebinds the editors only after the config has parsed the replies and announced the
            // change.
            UpdateData();
        }
        private void UpdateData()
        {
            rieMode.EditValue = config.soundmode;
            rieMode.SetDataSource(config, nameof(config.soundmode));
            cheUwbMode.SetDataSource(config, nameof(config.IsUmbMode), false);
            teUwbSendPeriod.SetDataSource(config, nameof(config.uwbSendPeriod));
            lueUwbTxPower.SetDataSource(config, nameof(config.uwbTxPower));

            teUwbZoneDelay.SetDataSource(config, nameof(config.uwbZoneDelay));
            teUwbBinZoneDelay.SetDataSource(config, nameof(config.uwbBinZoneDelay));
            teUwbChangeZoneDelay.SetDataSource(config, nameof(config.uwbChangeZoneDelay));


            lueBleGroup.SetDataSource(config, nameof(config.bleGroup));
            lueBleTxPower.SetDataSource(config, nameof(config.bleTxPower));
            // The grid was bound to BluetoothGroup in Load, so it is only refreshed here.
            gccBlutoothGroup.RefreshDataSource();
        }
        public bool BeforeWriteConfig()
        {
            // Commits any in-cell edits in both grids to their data before the values below are
            // checked.
            gridView1.PostEditor();
            gvUwb.PostEditor();
            // Each call passes the current value, a lower bound, an out-of-range message and an
            // upper bound; send period uses 150 to 10000.
            config.uwbSendPeriod = PeriodValidationHelper.GetVerifiedPeriodValueInt(config.uwbSendPeriod, 150, ResourceTextUI.AgstUwbSettings_BeforeWriteConfig_uwbSendPeriod_OutOfRange, 10000, true);
            // The BLE threshold uses the negative range -128 to -1, matching the RSSI mask that
            // requires a leading minus sign.
            config.bleSafeTreshold = PeriodValidationHelper.GetVerifiedPeriodValueInt(config.bleSafeTreshold, -128, ResourceTextUI.AgstUwbSettings_BeforeWriteConfig_bleSafeTreshold_OutOfRange, -1, true);

            config.uwbZoneDelay = PeriodValidationHelper.GetVerifiedPeriodValueInt(config.uwbZoneDelay, 1, ResourceTextUI.AgstUwbSettings_BeforeWriteConfig_uwbZoneDelay_OutOfRange, 10, true);
            config.uwbBinZoneDelay = PeriodValidationHelper.GetVerifiedPeriodValueInt(config.uwbBinZoneDelay, 0, ResourceTextUI.AgstUwbSettings_BeforeWriteConfig_uwbBinZoneDelay_OutOfRange, 10, true);
            config.uwbChangeZoneDelay = PeriodValidationHelper.GetVerifiedPeriodValueInt(config.uwbChangeZoneDelay, 0, ResourceTextUI.AgstUwbSettings_BeforeWriteConfig_uwbChangeZoneDelay_OutOfRange, 10, true);
            // Returns true on every path, so a write always proceeds after these checks.
            return true;
        }


        public void BeforeControlShow()
        {
            StartUpdateControlStatus();
        }

        public IEnumerable<CommandEntry> GetFullConfig(bool isProfile)
        {
            return config.GetFullCommandsToWrite(GetModuleConfig(), isProfile);
        }


        public static void RegisterInterfaces(Container dc)
        {
            // Scoped reuse gives one AgstUwbConfig per container scope, shared with whatever else
            // resolves it there.
            dc.Register<AgstUwbConfig>(Reuse.Scoped);
        }

        public override IEnumerable<CommandEntry> GetStatusCommands()
        {
            return config.GetReadCommandList(GetModuleConfig(), isLoaded, agDevice, agDevice.DeviceReadType.Type == DeviceReadType.Settings, true);
        }

        public override void StatusConfigReaded(IEnumerable<CommandEntry> commands)
        {
            // Unlike ConfigReaded, this skips UpdateData, so the editors are not rebound after a
            // status read.
            config.ParseCommandReplies(commands, true);
            config.NotifyConfigChanged();
        }

        private void AgstUwbSettings_Load(object sender, EventArgs e)
        {
            // The sound mode, both TX power lookups and the BLE group are filled from enum lists
            // and tied to the matching config property.
            LookUpEditExtention.InitLookUp(ref rieMode, EnumHelper.GetLueDataList<SoundModes, int>(false, false).ToArray(), parrent: config, name: nameof(config.soundmode));
            LookUpEditExtention.InitLookUp(ref lueUwbTxPower, EnumHelper.GetLueDataList<UwbTxPowerType, int>(false, false).ToArray(), parrent: config, name: nameof(config.uwbTxPower));
            LookUpEditExtention.InitLookUp(ref lueBleGroup, EnumHelper.GetLueDataList<UwbTagGroup, int>(false, true).ToArray(), parrent: config, name: nameof(config.bleGroup));
            LookUpEditExtention.InitLookUp(ref lueBleTxPower, EnumHelper.GetLueDataList<BleTxPowerType, int>(false, false).ToArray(), parrent: config, name: nameof(config.bleTxPower));
            var tagGroup = EnumHelper.GetLueDataList<UwbSaveTagGroup, int>(false, true).ToList();
            ricbTagGroup.FillingItems(tagGroup.Select(x => x.name).ToArray());
            // The send period takes 3 to 5 digits, the delays up to 2 digits, and the RSSI a minus
            // sign and 1 to 3 digits.
            teUwbSendPeriod.AddMask("[0-9]{3,5}", false);
            teUwbZoneDelay.AddMask("[0-9]{0,2}", false);
            teUwbBinZoneDelay.AddMask("[0-9]{0,2}", false);
            teUwbChangeZoneDelay.AddMask("[0-9]{0,2}", false);
            riteRssi.AddMask("-[0-9]{1,3}", null, false);
            // Below version 3 the three zone-delay rows are hidden, although BeforeWriteConfig
            // still checks their values.
            if(version < 3)
            {
                tpUwb.SetRowVisible(teUwbBinZoneDelay, false);
                tpUwb.SetRowVisible(teUwbChangeZoneDelay, false);
                tpUwb.SetRowVisible(teUwbZoneDelay, false);
            }
            gcUwbScan.DataSource = config.UniqueUwbDevs;
            gccBlutoothGroup.DataSource = config.BluetoothGroup;
            // The grid columns are pointed at RssiText and TagText here, in code.
            gcRssi.FieldName = "RssiText";
            gcTagGroup.FieldName = "TagText";
        }

        public override void LargeFontChanged(bool isLarge)
        {
            AdaptFont(isLarge);
        }

        private void AdaptFont(bool isLarge)
        {
            // The grid is sized to fit its rows: with a large font and 4 groups, the height is 25
            // × 4 + 63 = 163, and the width reaches the right edge of the sound-mode lookup.
            int rowHeight = isLarge ? 25 : 23;
            int row = config.BluetoothGroup.Count;
            int extra = isLarge ? 63 : 58;
            int columnWdth = rieMode.Width + rieMode.Location.X;
            Size size = new Size(columnWdth, rowHeight * row + extra);
            // Setting the minimum and maximum to the same size fixes the grid's size.
            gccBlutoothGroup.MinimumSize = size;
            gccBlutoothGroup.MaximumSize = size;
        }

        private void gccBlutoothGroup_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if(e.Column == gcNumber)
            {
                // Shows a 1-based row number, so row handle 0 is displayed as 1.
                e.DisplayText = (e.RowHandle + 1).ToString() ?? "";
            }
        }
    }
}
