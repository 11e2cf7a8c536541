/*
 * Builds the settings page that picks a device's USB CDC mode and shows a COM logging panel
 * beneath it. A property grid edits the injected config through one lookup row bound to its
 * cdcMode. On Load the lookup offers only the modes the device type, module config version and
 * installed modules allow. The logging panel gets a CdcModeCompliance object that reads the
 * current mode through a callback. Reading, writing and parsing device commands go to the config,
 * and an unknown mode is reset to "0" before writing.
 */
using DevExpress.Utils.Layout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraVerticalGrid.Rows;
using DryIoc;
using IContainer = System.ComponentModel.IContainer;
using GSMConf.BaseControls;
using GSMConf.Configs;
using GSMConf.Configs.AGST;
using GSMConf.Controls.AuxiliaryUserControl.ComLogging;
using GSMConf.CustomControl;
using GSMConf.Devices;
using GSMConf.Domain;
using GSMConf.Domain.Device;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;


namespace GSMConf.Controls.AGSTControls
{
    /// <summary>
    /// The constructor reads this id for the tree node and falls back to the class name if the
    /// attribute is absent.
    /// </summary>
    [ControlId("agst-usb_cdc")]
    public class AgstUsbCdcSettings : BaseControl, IModuleControl
    {
        protected ILogger<AgstUsbCdcSettings> logger { get; set; }
        protected AgstUsbCdcConfig config { get; set; }
        private readonly InvokeContainer invoker;
        /// <summary>
        /// The debug mode (3) is offered on every device, while the script mode (9) needs version 5
        /// or later and module 61.
        /// </summary>
        public const int CDC_T_DEBUG = 3;
        public const int CDC_T_SCRIPT = 9;

        private IContainer components;
        private PropertyGridControlCustom pgInterfaces;
        private EditorRow cdcRow;
        private RepositoryItemLookUpEdit luCdc;
        private ComLoggingUserControl comLoggingUserControl1;
        private GroupControl gcRead;
        private GroupControl gcSetting;
        private TablePanel tpMain;

        /// <summary>
        /// The tree node is built after InitializeComponent, and its id is "agst-usb_cdc", taken
        /// from the ControlId attribute.
        /// </summary>
        public AgstUsbCdcSettings(IAGDevice agDevice, ILogger<AgstUsbCdcSettings> logger, AgstUsbCdcConfig config, InvokeContainer invoker, AppConfig appConfig) : base(agDevice, logger, appConfig)
        {
            this.logger = logger;
            this.config = config;
            this.invoker = invoker;
            InitializeComponent();
            var caunterId = this.GetType().GetCustomAttribute<ControlIdAttribute>();
            string id = caunterId?.id ?? this.GetType().Name;
            treeNode = new ModuleTreeItem
            {
                caption = ResourceTextUI.AgstUsbCdcSettings_Tab,
                id = id,
                control = this
            };
        }

        /// <summary>
        /// This is the same config instance that the grid edits and that the read and write methods
        /// use.
        /// </summary>
        public BaseConfig MainConfig => config;

        public ModuleTreeItem treeNode { get; }
        /// <summary>
        /// Every known mode, keyed by the string form that config.cdcMode stores. BeforeWriteConfig
        /// checks against this full set, not against the subset shown in the lookup.
        /// </summary>
        public static readonly Dictionary<string, string> ModeCdc = new Dictionary<string, string> {
            { "0", ResourceTextUI.AgstUsbCdcSettings_ModeCdc0 },
            { "1", ResourceTextUI.AgstUsbCdcSettings_ModeCdc1 },
            { "2", ResourceTextUI.AgstUsbCdcSettings_ModeCdc2 },
            { $"{CDC_T_DEBUG}", ResourceTextUI.AgstUsbCdcSettings_ModeCdc_CdcTDebug},
            { "4", ResourceTextUI.AgstUsbCdcSettings_ModeCdc4 },
            { "5", ResourceTextUI.AgstUsbCdcSettings_ModeCdc5 },
            { "6", ResourceTextUI.AgstUsbCdcSettings_ModeCdc6 },
            { "7", ResourceTextUI.AgstUsbCdcSettings_ModeCdc7 },
            { "8", ResourceTextUI.AgstUsbCdcSettings_ModeCdc8 },
            { $"{CDC_T_SCRIPT}", ResourceTextUI.AgstUsbCdcSettings_ModeCdc_CdcTScript }
        };

        /// <summary>
        /// Set once per Load from the module config, so later changes to that config are not seen
        /// until the control loads again.
        /// </summary>
        public int version { get; private set; }

        private void AgstInterfacesSettings_Load(object sender, EventArgs e)
        {
            version = GetModuleConfig().version;

            // Modes 0 to 3 are offered on every device, and the checks below append more in key
            // order.
            List<LueDataType<string>> cdcModes = new List<LueDataType<string>> {
                new LueDataType<string>("0", ModeCdc["0"]),
                new LueDataType<string>("1", ModeCdc["1"]),
                new LueDataType<string>("2", ModeCdc["2"]),
                new LueDataType<string>($"{CDC_T_DEBUG}", ModeCdc[$"{CDC_T_DEBUG}"])
            };
            if (DevTypeIs(TypeDevevice.SX1)) {
                cdcModes.Add(new LueDataType<string>("4", ModeCdc["4"]));
            }
            if (DevTypeIs(TypeDevevice.CP7))
            {
                cdcModes.Add(new LueDataType<string>("5", ModeCdc["5"]));
            }
            // For example, version 2 with module 51 adds mode 6, but version 1 does not, even when
            // module 51 is present.
            if (version >= 2 && ContainsModule(51))
            {
                cdcModes.Add(new LueDataType<string>("6", ModeCdc["6"]));
            }
            // Automation devices get mode 7 at any version, and every other device gets it from
            // version 4.
            if (DevTypeIs(TypeDevevice.Automation) || version >= 4)
            {
                cdcModes.Add(new LueDataType<string>("7", ModeCdc["7"]));
            }
            if (version >= 3 && ContainsModule(19))
            {
                cdcModes.Add(new LueDataType<string>("8", ModeCdc["8"]));
            }
            if (version >= 5 && ContainsModule(61))
            {
                cdcModes.Add(new LueDataType<string>($"{CDC_T_SCRIPT}", ModeCdc[$"{CDC_T_SCRIPT}"]));
            }
            // Sizing the dropdown to the list shows every option without scrolling and replaces
            // the designer's default of 5. For example, 4 base modes plus modes 7 and 8 gives 6
            // rows.
            luCdc.DropDownRows = cdcModes.Count;
            luCdc.DataSource = cdcModes;

            // объект для конфигурации в PropertyGrid
            pgInterfaces.SelectedObject = config;

            // формируем меню дополнительных настроек для логгера, передаем тип сессии - это для цсда
            CdcModeCompliance loggingSettings = new CdcModeCompliance(agDevice, config, logger);
            // Passing a delegate, not the value, lets the logger read cdcMode as it is when called
            // instead of a copy taken at Load.
            loggingSettings.Initialize(GetCdcMode);

            // инициализируем модуль основных настроек нашими настройка цсда и важными параметрами
            comLoggingUserControl1.Initialize(loggingSettings, agDevice, logger, Session.StoragePath.appDataDir, true);
            comLoggingUserControl1.ChangeFullScreen += a => ChangeFullScrean(a);

            // Whenever the device read type is anything other than None, the logging group is
            // hidden.
            if (agDevice.DeviceReadType.Type != DeviceReadType.None)
            {
                this.gcRead.Visible = false;
            }
            AdaptFont(appConfig.largeFont.GetValueOrDefault());
        }

        // изменение шрифта
        public override void LargeFontChanged(bool isLarge)
        {
            AdaptFont(isLarge);
        }

        // изменение шрифта
        private void AdaptFont(bool isLarge)
        {
            comLoggingUserControl1.AdaptFont(isLarge);
        }

        // получить команды для чтения конфигурации
        public IEnumerable<CommandEntry> GetReadCommands(DeviceReadType readFromDevType)
        {
            // The restart flag is true only for ReadingWithRestart.
            bool isFlagRead = readFromDevType == DeviceReadType.ReadingWithRestart;
            return config.GetReadCommandList(GetModuleConfig(), isLoaded, agDevice, isFlagRead, false);
        }

        // конфигурация прочитана
        public void ConfigReaded(IEnumerable<CommandEntry> commands)
        {
            // The replies are parsed first and listeners are notified next, then the grid is
            // refreshed so it shows the values read.
            config.ParseCommandReplies(commands, false);
            config.NotifyConfigChanged();
            pgInterfaces.UpdateData();
        }

        // перед тем как отправить конфигурацию, произойдет отправка этого метода
        public bool BeforeWriteConfig()
        {
            // магическое выполнение указанного события при изменении конфига
            pgInterfaces.PostEditor();
            bool result = true;
            // A mode outside ModeCdc, such as "12", is replaced by "0" with a warning. A mode that
            // is known but not offered for this device still passes, and the method always returns
            // true.
            if (!ModeCdc.ContainsKey(config.cdcMode))
            {
                config.cdcMode = "0";
                logger.LogWarning(ResourceTextUI.AgstUsbCdcSettings_BeforeWriteConfig_cdcMode_SetDefualt);
            }
            return result;
        }

        // перед отображением обновляем значени для PropertyGrid
        public void BeforeControlShow()
        {
            // Reloads the grid from config so edits made elsewhere appear before the page is
            // shown.
            pgInterfaces.UpdateData();
        }

        // формирование конфигурации для записи
        public IEnumerable<CommandEntry> GetFullConfig(bool isProfile)
        {
            // isProfile is passed to the config unchanged, and the config chooses the command set.
            return config.GetFullCommandsToWrite(GetModuleConfig(), isProfile);
        }

        // разницу в конфиге, не определяем
        public IEnumerable<CommandEntry> GetDifferentConfig()
        {
            throw new NotImplementedException();
        }

        public static void RegisterInterfaces(DryIoc.Container dc)
        {
            // Scoped reuse gives one config per container scope, and the constructor receives that
            // instance.
            dc.Register<AgstUsbCdcConfig>(Reuse.Scoped);
        }

        public void CloseControl()
        {
            // Closing the page disconnects the logger's COM connection.
            comLoggingUserControl1.DisconnectCom();
        }

        protected override void DisposedControl()
        {
            comLoggingUserControl1.Dispose();
        }

        private string GetCdcMode()
        {
            return config.cdcMode;
        }

        /// <summary>
        /// Every cell edit, not only a mode change, raises the config's change handler.
        /// </summary>
        private void pgInterfaces_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            config.BaseConfig_PropertyChanged();
        }

        private void ChangeFullScrean(bool isFullScrean)
        {
            // Full screen hides the settings row, drops the logging group's border and top
            // padding, and returns all three when it ends. In both cases the Dock is set to None
            // and then Fill to make the logger lay out again inside the changed group.
            if (isFullScrean)
            {
                tpMain.SetRowVisible(gcSetting, 1, false);
                comLoggingUserControl1.Dock = DockStyle.None;
                gcRead.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                comLoggingUserControl1.Dock = DockStyle.Fill;
                tpMain.Padding = new Padding(3, 0, 3, 4);
            }
            else
            {
                tpMain.SetRowVisible(gcSetting, 1, true);
                comLoggingUserControl1.Dock = DockStyle.None;
                gcRead.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
                comLoggingUserControl1.Dock = DockStyle.Fill;
                tpMain.Padding = new Padding(3, 4, 3, 4);
            }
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
        /// tpMain has one column and three rows: relative 114 for settings, a fixed 5-pixel gap,
        /// and relative 26 for logging. The grid's cdcRow binds field cdcMode through luCdc, which
        /// stores the item's id and shows its name. The Load handler that fills the lookup is wired
        /// here.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AgstUsbCdcSettings));
            this.pgInterfaces = new PropertyGridControlCustom();
            this.luCdc = new RepositoryItemLookUpEdit();
            this.cdcRow = new EditorRow();
            this.comLoggingUserControl1 = new ComLoggingUserControl();
            this.gcSetting = new GroupControl();
            this.gcRead = new GroupControl();
            this.tpMain = new TablePanel();
            ((ISupportInitialize)(this.pgInterfaces)).BeginInit();
            ((ISupportInitialize)(this.luCdc)).BeginInit();
            ((ISupportInitialize)(this.gcSetting)).BeginInit();
            this.gcSetting.SuspendLayout();
            ((ISupportInitialize)(this.gcRead)).BeginInit();
            this.gcRead.SuspendLayout();
            ((ISupportInitialize)(this.tpMain)).BeginInit();
            this.tpMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // pgInterfaces
            // 
            resources.ApplyResources(this.pgInterfaces, "pgInterfaces");
            this.pgInterfaces.Cursor = Cursors.Default;
            this.pgInterfaces.Name = "pgInterfaces";
            this.pgInterfaces.OptionsBehavior.PropertySort = DevExpress.XtraVerticalGrid.PropertySort.NoSort;
            this.pgInterfaces.OptionsBehavior.UseTabKey = false;
            this.pgInterfaces.OptionsView.AllowReadOnlyRowAppearance = DevExpress.Utils.DefaultBoolean.True;
            this.pgInterfaces.RepositoryItems.AddRange(new RepositoryItem[] {
            this.luCdc});
            this.pgInterfaces.Rows.AddRange(new BaseRow[] {
            this.cdcRow});
            this.pgInterfaces.CellValueChanged += new CellValueChangedEventHandler(this.pgInterfaces_CellValueChanged);
            // 
            // luCdc
            // 
            this.luCdc.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("luCdc.Buttons"))))});
            this.luCdc.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("luCdc.Columns"), resources.GetString("luCdc.Columns1"))});
            this.luCdc.DisplayMember = "name";
            this.luCdc.DropDownRows = 5;
            this.luCdc.Name = "luCdc";
            this.luCdc.ShowFooter = false;
            this.luCdc.ShowHeader = false;
            this.luCdc.ValueMember = "id";
            // 
            // cdcRow
            // 
            this.cdcRow.Name = "cdcRow";
            this.cdcRow.OptionsRow.AllowSize = false;
            this.cdcRow.Properties.Caption = resources.GetString("cdcRow.Properties.Caption");
            this.cdcRow.Properties.FieldName = "cdcMode";
            this.cdcRow.Properties.RowEdit = this.luCdc;
            // 
            // comLoggingUserControl1
            // 
            resources.ApplyResources(this.comLoggingUserControl1, "comLoggingUserControl1");
            this.comLoggingUserControl1.Name = "comLoggingUserControl1";
            // 
            // gcSetting
            // 
            this.gcSetting.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("gcSetting.AppearanceCaption.Font")));
            this.gcSetting.AppearanceCaption.Options.UseFont = true;
            resources.ApplyResources(this.gcSetting, "gcSetting");
            this.tpMain.SetColumn(this.gcSetting, 0);
            this.gcSetting.Controls.Add(this.pgInterfaces);
            this.gcSetting.Name = "gcSetting";
            this.tpMain.SetRow(this.gcSetting, 0);
            // 
            // gcRead
            // 
            this.gcRead.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("gcRead.AppearanceCaption.Font")));
            this.gcRead.AppearanceCaption.Options.UseFont = true;
            resources.ApplyResources(this.gcRead, "gcRead");
            this.tpMain.SetColumn(this.gcRead, 0);
            this.gcRead.Controls.Add(this.comLoggingUserControl1);
            this.gcRead.CustomHeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.gcRead.Name = "gcRead";
            this.tpMain.SetRow(this.gcRead, 2);
            // 
            // tpMain
            // 
            resources.ApplyResources(this.tpMain, "tpMain");
            this.tpMain.Columns.AddRange(new TablePanelColumn[] {
            new TablePanelColumn(TablePanelEntityStyle.Relative, 17.6F)});
            this.tpMain.Controls.Add(this.gcSetting);
            this.tpMain.Controls.Add(this.gcRead);
            this.tpMain.Name = "tpMain";
            this.tpMain.Rows.AddRange(new TablePanelRow[] {
            new TablePanelRow(TablePanelEntityStyle.Relative, 114F),
            new TablePanelRow(TablePanelEntityStyle.Absolute, 5F),
            new TablePanelRow(TablePanelEntityStyle.Relative, 26F)});
            // 
            // AgstUsbCdcSettings
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tpMain);
            this.Name = "AgstUsbCdcSettings";
            this.Load += new EventHandler(this.AgstInterfacesSettings_Load);
            ((ISupportInitialize)(this.pgInterfaces)).EndInit();
            ((ISupportInitialize)(this.luCdc)).EndInit();
            ((ISupportInitialize)(this.gcSetting)).EndInit();
            this.gcSetting.ResumeLayout(false);
            ((ISupportInitialize)(this.gcRead)).EndInit();
            this.gcRead.ResumeLayout(false);
            this.gcRead.PerformLayout();
            ((ISupportInitialize)(this.tpMain)).EndInit();
            this.tpMain.ResumeLayout(false);
            this.tpMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
