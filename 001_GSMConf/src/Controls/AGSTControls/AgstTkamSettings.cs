using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DryIoc;
using GSMConf.BaseControls;
using GSMConf.Configs;
using GSMConf.Configs.AGST;
using GSMConf.Controls.AuxiliaryUserControl;
using GSMConf.Controls.AuxiliaryUserControl.ControlExtention;
using GSMConf.CustomControl;
using GSMConf.Domain;
using GSMConf.Domain.Device;
using GSMConf.FormHelper;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using static GSMConf.Controls.AuxiliaryUserControl.ControlMessageExtention;

namespace GSMConf.Controls.AGSTControls
{
    [ControlId("agst-tkam")]
    public partial class AgstTkamSettings : BaseControl, IModuleControl
    {
        public BaseConfig MainConfig { get { return config; } }//свойство для передачи модуля выше по цепочке 
        public ModuleTreeItem treeNode { get; }
        protected Microsoft.Extensions.Logging.ILogger<AgstTkamSettings> logger { get; set; }
        protected AgstTkamConfig config { get; set; }
        private readonly InvokeContainer invoker;
        public int version { get; } = 3;

        // ДЛЯ КАМЕРЫ
        public AgstTkamSettings(Devices.IAGDevice agDevice, Microsoft.Extensions.Logging.ILogger<AgstTkamSettings> logger, AgstTkamConfig config, InvokeContainer invoker, AppConfig appConfig) : base(agDevice, logger, appConfig)
        {
            this.logger = logger;
            this.config = config;
            this.invoker = invoker;
            InitializeComponent();

            var cia = this.GetType().GetCustomAttribute<ControlIdAttribute>();
            var id = cia != null ? cia.id : this.GetType().Name;

            // ДЛЯ КАМЕРЫ
            treeNode = new ModuleTreeItem()
            {
                caption = GetCaptionFromAlvavio(ResourceTextUI.AgstTkamSettings_Alvavio_Tab,
                                                 ResourceTextUI.AgstTkamSettings_Tab),
                id = id,
                control = this
            };

            // The module config's version replaces the default of 3. Below 3 the firmware and
            // serial columns are hidden on load.
            this.version = GetModuleConfig().version;

            //Открытие подчинённой сетки во всём окне (по умолчанию)
            gvTkam.MasterRowGetRelationDisplayCaption += GvTkam_MasterRowGetRelationDisplayCaption;
            gvTkam.MasterRowGetLevelDefaultView += GvTkam_MasterRowGetLevelDefaultView;
        }
        private void GvTkam_MasterRowGetLevelDefaultView(object sender, MasterRowGetLevelDefaultViewEventArgs e)
        {
            e.DefaultView = gridView1;
        }

        private void GvTkam_MasterRowGetRelationDisplayCaption(object sender, MasterRowGetRelationNameEventArgs e)
        {
            e.RelationName = ResourceTextUI.AgstTkamSettings_GvTkam_MasterRowGetRelationDisplayCaption_RelationName;
        }


        private void AgstTkamSettings_Load(object sender, EventArgs e)
        {
            gvTkam.OptionsView.ShowDetailButtons = true;//показывать кнопки (+-) в левом краю ячеек

            // This starts with a hex mask. ConfigReaded replaces it to match the current format.
            TextEditMaskExtention.AddMask(rieCmbAddress, "[0-9A-Fa-f]{0,2}", gcAddr, false);

            tePeriod.ToolTipController = new ToolTipControllerCustom();

            gcTkam.DataSource = config.tkams;

            if (this.version < 3)
            {
                gcVersion.Visible = false;
                gcSerial.Visible = false;
            }
        }

        private void gvTkam_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            int ind = gvTkam.GetDataSourceRowIndex(e.RowHandle);
            //index хранит номер элемента в сетке, подставленный в новую ячейку (если ведётся работа с новой строкой)
            if (e.Column == gcNmb)
            {
                // The row number is always shown as handle + 1 (the first row shows "1"). It is
                // written back to nmb only when it differs, so repeated paints do not keep
                // reassigning it.
                e.DisplayText = (e.RowHandle + 1).ToString();
                if (config.tkams[gvTkam.GetDataSourceRowIndex(e.RowHandle)].nmb != e.DisplayText)
                {
                    config.tkams[gvTkam.GetDataSourceRowIndex(e.RowHandle)].nmb = e.DisplayText;
                }

            }
            else if (e.Column == gcAddr)
            {
                return;
            }
            else
            if (!(e.Column == gcAddr || e.Column == gcNmb || e.Column == gcClr))
            {
                int addr;
                int serNumCmd = config.tkams[ind].serNumCmd;

                if (dd.Instance.formatHEX == 2)
                {
                    // Если требуется вывод десятичных значений добавленных адресов
                    Int32.TryParse(config.tkams[ind].addr, out addr);
                }
                else if (!Int32.TryParse(config.tkams[ind].addr, NumberStyles.HexNumber, CultureInfo.InvariantCulture.NumberFormat, out addr))
                {
                    addr = 255;
                }

                // In hex mode a failed parse becomes 255, and in decimal mode it becomes 0. Both
                // fall outside 1..254, so a row with an empty address and no serNumCmd is greyed
                // out.
                if (addr < 1 || addr > 254) //вне диапазона адресов
                {
                    if (serNumCmd <= 0)
                    {
                        //Это лист минус 1 (пустой адрес)
                        e.Appearance.ForeColor = DevExpress.Skins.CommonSkins.GetSkin(LookAndFeel).Colors[CommonColors.DisabledText];
                        return;
                    }
                }
                // Rows that have an address or a serNumCmd use warning colour when not isActual,
                // and normal text otherwise.
                if (!config.tkams[ind].isActual)
                {
                    e.Appearance.ForeColor = dd.Instance.Warning;
                }
                else
                    e.Appearance.ForeColor = DevExpress.Skins.CommonSkins.GetSkin(LookAndFeel).Colors[CommonColors.WindowText];
            }
        }

        private void AgstTkamSettings_VisibleChanged(object sender, EventArgs e)
        {
            // Status updates restart when the page is hidden, and BeforeControlShow starts them
            // when it is shown.
            if (!Visible)
                RestartUpdateControlStatus();
        }

        private void rieClrBtn_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            int rowIndex = gvTkam.GetFocusedDataSourceRowIndex();
            // Clearing stores the 255 "empty" marker in the current display format. Both "255" and
            // "FF" parse to 255, so BeforeWriteConfig skips the row and the clear cell switches to
            // rieEmptyBtn.
            config.tkams[rowIndex].addr = (dd.Instance.formatHEX == 2) ? "255" : "FF";
            config.tkams[rowIndex].unsequreState = "";
            config.NotifyConfigChanged();
            gcTkam.RefreshDataSource();
            tePeriod.Focus();
        }

        private void gvTkam_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            int ind = gvTkam.GetDataSourceRowIndex(e.RowHandle);
            //index хранит номер элемента в сетке, подставленный в новую ячейку (если ведётся работа с новой строкой)
            if (e.Column == gcClr)
            {
                // Both spellings of the empty marker are checked because addresses may be held in
                // decimal or in hex.
                if (config.tkams[ind].addr == "FF" || config.tkams[ind].addr == "255")//в новой строке показывается кнопка в ячейке по умолчанию, поэтому надо сразу указать
                    e.RepositoryItem = rieEmptyBtn;
                else e.RepositoryItem = rieClrBtn;

            }
        }



        public IEnumerable<CommandEntry> GetReadCommands(DeviceReadType readFromDevType)
        {
            // A full read passes false as the last argument and a status poll passes true. Here
            // the connection type comes from the argument, while the status poll takes it from the
            // device.
            return config.GetReadCommandList(
                GetModuleConfig(),
                isLoaded,
                agDevice,
                readFromDevType == DeviceReadType.FT232,
                false);
        }

        public void ConfigReaded(IEnumerable<CommandEntry> commands)
        {
            config.ParseCommandReplies(commands);
            config.NotifyConfigChanged();

            gcTkam.RefreshDataSource();
            rieCmbAddress.Items.Clear();
            // The address editor is rebuilt on every read because the display format may have
            // changed. The old mask is reset first so that a hex mask does not stay on in decimal
            // mode.
            gcAddr.ToolTip = (dd.Instance.formatHEX == 2) ? tooltipForDec : tooltipForHex;
            if (dd.Instance.formatHEX != 2)
            {
                // These suggestions are exactly the valid range 192..199 in hex.
                List<string> hexAddr = new List<string> { "C0", "C1", "C2", "C3", "C4", "C5", "C6", "C7" };
                RepositoryItemComboBoxExtention.FillingItems(rieCmbAddress, hexAddr);
                rieCmbAddress.ResetMaskSettings();
                TextEditMaskExtention.AddMask(rieCmbAddress, "[0-9A-Fa-f]{0,2}", gcAddr, false);
                gcAddr.Caption = ResourceTextUI.AgstTkamSettings_ConfigReaded_AddresHex;
            }
            else
            {
                // These are the same valid addresses in decimal, and the mask allows up to three
                // digits.
                List<string> decAddr = new List<string> { "192", "193", "194", "195", "196", "197", "198", "199" };
                RepositoryItemComboBoxExtention.FillingItems(rieCmbAddress, decAddr);
                rieCmbAddress.ResetMaskSettings();
                TextEditMaskExtention.AddMask(rieCmbAddress, "[0-9]{0,3}", gcAddr, false);
                gcAddr.Caption = ResourceTextUI.AgstTkamSettings_ConfigReaded_Addres;
            }

            config?.gvTkamBle?.RefreshData();

            // The period box is bound only after the replies are parsed, so it shows the value
            // just read.
            FormHelper.ControlHelper.SetDataSource(tePeriod, config, nameof(config.period));
            config.InvokeConfigReaded(commands);
        }

        public bool BeforeWriteConfig()
        {
            bool retValue = true;
            // This commits a cell that is still being edited, so the value the user just typed is
            // the one validated.
            gvTkam.PostEditor();
            config?.gvTkamBle?.PostEditor();
            config.NotifyConfigChanged();
            // The polling period must be 0..3600 inclusive.
            if (config.period < 0 || config.period > 3600)
            {
                ShowErrorMsgAndSetFocus(ResourceTextUI.AgstTkamSettings_BeforeWriteConfig_PeriodOutOfRange, invoker, tePeriod,
                                        retValue, GetModuleConfig(), agDevice);
                retValue = false;
            }

            HashSet<int> checkDublicateAddr = new HashSet<int>();
            for (int i = 0; i < config.tkams.Count; i++)
            {
                // A null address becomes "" so that ToUpper below cannot throw.
                if (String.IsNullOrEmpty(config.tkams[i].addr))
                {
                    config.tkams[i].addr = "";
                }
                // Upper-casing makes a typed "ff" match the "FF" checks that pick the clear
                // button.
                config.tkams[i].addr = config.tkams[i].addr.ToUpper();

                int addr;
                // TryParse sets addr to 0 when it fails, so an empty or unparseable address counts
                // as "not set". It is skipped below without an error.
                if (dd.Instance.formatHEX == 2)
                {
                    // Если требуется вывод десятичных значений добавленных адресов
                    Int32.TryParse(config.tkams[i].addr, out addr);
                }
                else
                {
                    Int32.TryParse(config.tkams[i].addr, NumberStyles.HexNumber, CultureInfo.InvariantCulture.NumberFormat, out addr);
                }

                // Valid camera addresses are 192..199, which is C0..C7 in hex (C0 = 12*16 = 192).
                // The values 0 and 255 are let through here because they mark a slot with no
                // address.
                if ((addr < 192 || addr > 199) && addr != 0 && addr != 255)
                {
                    ShowErrorMsgAndSetFocus(String.Format(ResourceTextUI.AgstTkamSettings_BeforeWriteConfig_AddresOutOfRange, i + 1),
                                            invoker, gvTkam, i, "addr", retValue, GetModuleConfig(), agDevice);
                    // The loop keeps going after an error, so every row is checked before false is
                    // returned.
                    retValue = false;
                }

                // Slots marked 0 or 255 are kept out of the duplicate check, so any number of
                // empty slots is allowed.
                switch (addr)
                {
                    case 0:   //0 -- адрес ATC не определён
                        continue;   //пустые адреса не записываются в команды
                    case 255: //255 -- адрес ATC содержит ошибку
                        continue;
                }

                if (config.tkams[i].addr != "255")
                {
                    if (checkDublicateAddr.Contains(addr))
                    {
                        ShowErrorMsgAndSetFocus(String.Format(ResourceTextUI.AgstTkamSettings_BeforeWriteConfig_DublicateAddres,
                                                 config.tkams[i].addr), invoker, gvTkam, i, "addr", retValue, GetModuleConfig(), agDevice);
                        retValue = false;
                    }
                    else
                        checkDublicateAddr.Add(addr);
                }
            }

            return retValue;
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
            // Scoped reuse gives one shared AgstTkamConfig per container scope.
            dc.Register<AgstTkamConfig>(Reuse.Scoped);
        }
        
        public override IEnumerable<CommandEntry> GetStatusCommands()
        {
            return config.GetReadCommandList(
                GetModuleConfig(),
                isLoaded,
                agDevice,
                agDevice.DeviceReadType.Type == DeviceReadType.FT232,
                true);
        }

        public override void StatusConfigReaded(IEnumerable<CommandEntry> commands)
        {
            // The true flag parses the replies as status data.
            config.ParseCommandReplies(commands, true);
            config.NotifyConfigChanged();
            gcTkam.RefreshDataSource();
        }

        public void CloseControl()
        {
        }

        private void gvTkam_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            gcTkam.Refresh();
            gvTkam.PostEditor();
        }

        private void btnCollapse_Click(object sender, EventArgs e)
        {
            gvTkam.CollapseAllDetails();
        }
    }
}
