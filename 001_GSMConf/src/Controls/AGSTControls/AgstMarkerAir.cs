/*
 * A settings page for the marker-air module binds one AgstMarkerAirConfig to four check boxes, a
 * repeat-period spin editor and two grids: Bluetooth pins, and from module version 7 a black list.
 * The constructor stores the injected config and reads the module version. The Load handler uses
 * that version to hide rows for unsupported features, attaches the grid data sources, binds the
 * editors through UpdateData and sizes the layout through AdaptFont. Device replies come back
 * through ConfigReaded or StatusConfigReaded, which parse them into the same config and raise its
 * change notification. Before a write, BeforeWriteConfig commits open grid edits and checks the
 * period; GetFullConfig then builds the commands.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraGrid.Views.Base;
using DryIoc;
using Microsoft.Extensions.Logging;

using GSMConf.BaseControls;
using GSMConf.Configs;
using GSMConf.Configs.AGST;
using GSMConf.Devices;
using GSMConf.CustomControl;
using GSMConf.FormHelper;
using GSMConf.Controls.Utility;
using GSMConf.Controls.AuxiliaryUserControl.ControlExtention;
using GSMConf.Domain.Device;
using GSMConf.Domain;

namespace GSMConf.Controls.AGSTControls
{
    [ControlId("agst-marker")]
    public partial class AgstMarkerAir : BaseControl, IModuleControl
    {
        ////2.0.0	+LBL-bool
        ////3.0.0	+период
        ////5.0.0  ++++++++Разные настройки
        ////6.0.0	+RSSI пинг 

        /// <summary>
        /// 7.0.0 Чёрный список  BlackListMarkerAirPin
        /// </summary>
        public int version { get; } = 1;

        private readonly InvokeContainer invoker;

        public BaseConfig MainConfig => config;
        public ModuleTreeItem treeNode { get; }
        protected ILogger<AgstMarkerAir> logger { get; set; }

        protected AgstMarkerAirConfig config { get; set; }
        public AgstMarkerAir(IAGDevice agDevice, ILogger<AgstMarkerAir> baseLogger, AgstMarkerAirConfig config, InvokeContainer invoker, AppConfig appConfig)
            : base(agDevice, baseLogger, appConfig)
        {
            InitializeComponent();
            logger = baseLogger;
            this.config = config;
            this.invoker = invoker;
            // The initializer value 1 is replaced here by the module configuration's version, and
            // every version check in Load and AdaptFont reads this value.
            version = this.GetModuleConfig().version;////версия устройства

            ////имя в меню
            string id = this.GetType().GetCustomAttribute<ControlIdAttribute>()?.id ?? this.GetType().Name;
            treeNode = new ModuleTreeItem()
            {
                caption = ResourceTextUI.AgstMarkerAir_Tab,
                id = id,
                control = this
            };
        }

        /// <summary>
        /// Each threshold hides the rows for features the device version lacks. For example,
        /// version 4 keeps the label box and repeat period, but hides names, coordinates, the pin
        /// grid and RSSI, and it also hides the tab header.
        /// </summary>
        private void AgstMarkerAir_Load(object sender, EventArgs e)
        {
            ////интерфейс для предыдущих устройств
            if (version < 2)
                tpParameterLeft.SetRowVisible(cheBlueLableBool, false);
            if (version < 3)
                tpParameterRight.SetRowVisible(seBleRepeatPeriod, false);
            if (version < 5)
            {
                tpParameterLeft.SetRowVisible(cheBleNamesBool, false);
                tpParameterRight.SetRowVisible(cheBleCoordsBool, false);
                tpMain.SetRowVisible(roundPanel1, false);
            }
            if (version < 6)
                tpParameterRight.SetRowVisible(cheBlueRssi, false);
            if (version < 7)
                xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            else
            {
                // The black-list grid gets data only from version 7; below that, hiding the header
                // leaves only the first tab in view.
                gccBlackList.DataSource = config.BlueBlackListMarkerAir;
                gcBlackListSerialNumber.FieldName = nameof(Configs.AGST.Bluetooth.BlueBlackListMarkerAir.BlackListMarkerAirPin);
            }



            // The extra tooltip text is appended only when the configurator type is not Glonass.
            if (GSMConf.Domain.Session.ApplicationParameter.TypeConfigurator != GSMConf.Domain.TypeConf.Glonass)
                labelControl2.ToolTip += ResourceTextUI.AgstMarkerAir_AgstMarkerAir_Load_NameAddNotGlonarus;
            gccBluePin.DataSource = config.BluetoothPins;
            gcPin.FieldName = nameof(BluetoothPin.Pin);
            // This runs after both grid data sources are set, so their refresh inside UpdateData
            // shows the config's lists.
            this.UpdateData();

            // A null largeFont setting is treated as normal size.
            AdaptFont(appConfig.largeFont ?? false);
        }

        public override void LargeFontChanged(bool isLarge)
        {
            AdaptFont(isLarge);
        }
        /// <summary>
        /// The panels are undocked first so their sizes can be read and set. The panels are docked
        /// again at the end, so the tab control keeps the size computed here.
        /// </summary>
        void AdaptFont(bool isLarge)
        {
            tpMain.Dock = DockStyle.None;
            tpParameter.Dock = DockStyle.None;

            int width = tpParameter.Width;
            int addRowHeight = isLarge ? 32 : 30;
            // GetNeedSize gets 10 for version 6 and up and 1 below that, and 0 or 3 as its last
            // argument. The row height is 32 for large font and 30 otherwise.
            Size boundSize = gridView1.GetNeedSize(
                version >= 6 ? 10 : 1, //макс строк 
                width,
                addRowHeight,
                0,
                version >= 6 ? 0 : 3);
            tpMain.SetHeightRow(roundPanel1, boundSize.Height);
            // Equal minimum and maximum sizes pin the pin panel to the computed bounds.
            roundPanel1.MinimumSize = roundPanel1.MaximumSize = boundSize;

            int buttWidth = 0;
            int buttHeight = 0;
            if (version < 7)
            {
                buttHeight = isLarge ? 6 : 6;
                buttWidth = isLarge ? 6 : 6;
            }
            else
            {
                buttWidth = isLarge ? 6 : 6;
                // The 35-pixel height margin applies only from version 7, when the tab header is
                // shown; earlier versions add 6 by 6.
                buttHeight = isLarge ? 35 : 35;
            }

            Size sizeTp = new Size(tpMain.Width, tpMain.Height);
            sizeTp = sizeTp + new Size(buttWidth, buttHeight);
            // Example: if tpMain is 400 by 300 on version 7, the tab control becomes 406 by 335.
            xtraTabControl1.Size = sizeTp;
            tpMain.Dock = DockStyle.Fill;
            tpParameter.Dock = DockStyle.Fill;
        }
        public IEnumerable<CommandEntry> GetReadCommands(DeviceReadType readFromDevType)
        {
            // The last argument is false here, while GetStatusCommands passes true for the same
            // list builder.
            return config.GetReadCommandList(this.GetModuleConfig(),
                this.isLoaded,
                this.agDevice,
                readFromDevType == DeviceReadType.Device, false);
        }

        public void ConfigReaded(IEnumerable<CommandEntry> commands)
        {
            // False selects configuration parsing; StatusConfigReaded passes true for status
            // replies. The notification and rebinding follow so the editors show the parsed
            // values.
            config.ParseCommandReplies(commands, false);
            config.NotifyConfigChanged();
            this.UpdateData();
        }
        public override void StatusConfigReaded(IEnumerable<CommandEntry> commands)
        {
            config.ParseCommandReplies(commands, true);
            config.NotifyConfigChanged();
        }
        private void UpdateData()
        {
            seBleRepeatPeriod.SetDataSource(config, nameof(config.bleRepeatPeriod));
            cheBleNamesBool.SetDataSource(config, nameof(config.bleNamesBool));
            cheBleCoordsBool.SetDataSource(config, nameof(config.bleCoordsBool));
            cheBlueLableBool.SetDataSource(config, nameof(config.blueLableBool));
            cheBlueRssi.SetDataSource(config, nameof(config.IsBlueRssi));
            gccBluePin.RefreshDataSource();
            gccBlackList.RefreshDataSource();
        }

        public bool BeforeWriteConfig()
        {
            // PostEditor commits a cell still being edited in either grid into the config lists;
            // without it the last typed pin or serial number would be left out of the write.
            gridView1.PostEditor();
            gvcBlackList.PostEditor();
            // The period is checked against the range 0 to 3600, the same maximum set on the spin
            // editor. The method then always returns true.
            config.bleRepeatPeriod = PeriodValidationHelper.GetVerifiedPeriodValueInt
                (config.bleRepeatPeriod, 0, ResourceTextUI.AgstMarkerAir_BeforeWriteConfig_PeriodWarningMessage, 3600, true);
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
        public IEnumerable<CommandEntry> GetDifferentConfig()
        {
            // Difference-only writes are not supported; callers must use GetFullConfig.
            throw new NotSupportedException();
        }
        public static void RegisterInterfaces(DryIoc.Container dc)
        {
            // Scoped reuse gives each resolution scope one shared config instance, and that
            // instance is the one injected into this control.
            dc.Register<AgstMarkerAirConfig>(Reuse.Scoped);
        }

        public override IEnumerable<CommandEntry> GetStatusCommands()
        {
            // The read mode comes from the device's current read type here, not from a caller
            // argument.
            return config.GetReadCommandList(this.GetModuleConfig(),
              this.isLoaded, this.agDevice, this.agDevice.DeviceReadType.Type == DeviceReadType.Device, true);
        }

        public void CloseControl()
        {
        }

        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // The number column shows 1-based row positions, so row handle 0 displays "1".
            if (e.Column == gcNumber)
                e.DisplayText = (e.RowHandle + 1).ToString();
        }

        private void gvcBlackList_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // The name column of the black list is filled the same way, with 1-based row numbers.
            if (e.Column == gcBlackListName)
                e.DisplayText = (e.RowHandle + 1).ToString();
        }
    }
}
