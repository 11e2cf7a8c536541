/*
 * Shows an NTP settings object in a vertical property grid, reads it from and writes it to the
 * device through that object's command lists, and keeps a file of suggested server addresses that
 * fills the address combo. On load the rows and lookup are set up and the grid is bound. Each
 * device read reloads the file, parses the replies and replays the address-type handler. Before a
 * write, any new server addresses may be merged into the file. A click on the test cell sends a
 * control command, and a two-second timer then polls its state until the state is final, locking
 * the related rows meanwhile.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraVerticalGrid.Rows;
using DryIoc;
using GSMConf.BaseControls;
using GSMConf.Configs.AGST;
using GSMConf.Controls.AuxiliaryUserControl;
using GSMConf.Controls.AuxiliaryUserControl.ControlExtention;
using GSMConf.CustomControl;
using GSMConf.CustomControl.AxuliaryControl;
using GSMConf.Devices;
using GSMConf.Domain;
using GSMConf.Domain.Device;
using GSMConf.FormHelper;
using LookUpEditWithHints;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using static GSMConf.Controls.RepositoryItemLookUpEditHintsExtention;

namespace GSMConf.Controls.AGSTControls {
    [ControlId("agst-ntptime")]
    public class AgstNtpSettings : BaseControl, IModuleControl {
        public string ServerList;
        /// <summary>
        /// Exposes the same injected config instance, typed as the base config, for code that only
        /// knows the base type.
        /// </summary>
        public Configs.BaseConfig MainConfig => this.config; 

        public int version { get; }
        public ModuleTreeItem treeNode { get; }

        protected ILogger<AgstNtpSettings> logger { get; set; }
        protected AgstNtpConfig config { get; set; }
        /// <summary>
        /// Lines of the server file as last read. BeforeWriteConfig compares against it to detect
        /// new addresses, so it must be loaded (by ConfigReaded or Form2_Closed) before a write.
        /// </summary>
        public string[] serverContent { get; set; }
        /// <summary>
        /// Hides the base member with its own timer, which is used only to poll the connection
        /// test; Tick and Interval are wired in the Load handler.
        /// </summary>
        public new Timer timer { get; set; } = new Timer();

        private readonly InvokeContainer invoker;

        /// <summary>
        /// The version comes from the module config and gates the control-address rows in Load; the
        /// tree node id is taken from ControlIdAttribute, falling back to the type name.
        /// </summary>
        public AgstNtpSettings(IAGDevice agDevice, ILogger<AgstNtpSettings> baseLogger, AgstNtpConfig config, InvokeContainer invoker, AppConfig appConfig) : base(agDevice, baseLogger, appConfig) {
            this.InitializeComponent();
            this.logger = baseLogger;
            this.config = config;
            this.invoker = invoker;
            this.config = config;
            version = GetModuleConfig().version;
            var att = GetType().GetCustomAttribute<ControlIdAttribute>();
            var id = att != null ? att.id : GetType().Name;
            treeNode = new ModuleTreeItem() { caption = ResourceTextUI.AgstNtpSettings_Tab, id = id, control = this };
        }

        public IEnumerable<CommandEntry> GetReadCommands(DeviceReadType readFromDevType) {
            // Profile mode is derived from the requested read type, not from the device's current
            // one.
            return config.GetReadCommandList(GetModuleConfig(),this.isLoaded, agDevice, readFromDevType == DeviceReadType.Profile);
        }

        /// <summary>
        /// Статический список Серверов
        /// </summary>
        private void SetServersFromFile() {
            // Reads the whole file synchronously on the UI thread; a missing or locked file throws
            // to the caller.
            serverContent = GetArrStr(File.ReadAllText(Session.StoragePath.ntpPath));
            ParseFileServers(serverContent);
        }

        /// <summary>
        /// Добавление списка предложенных серверов пользователя из файла
        /// </summary>
        /// <param name="str"></param>
        private void ParseFileServers(string[] str) {
            // The combo filled here is the one editor shared by the three server rows and the
            // control-address row, so all four offer the same list.
            rieCombo.FillingItems(str);
        }

        /// <summary>
        /// Splits only on CRLF and drops empty entries, e.g. "a\r\n\r\nb" gives ["a","b"]; a file
        /// using bare LF stays one entry.
        /// </summary>
        private static string[] GetArrStr(string str) {
            return str.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
        }

        public void ConfigReaded(IEnumerable<CommandEntry> commands) {
            // Closes any open cell editor before the bound object is reparsed and rebound.
            pgNTP.CloseEditor();
            // The file list is loaded before parsing so serverContent and the combo are ready when
            // the grid redraws.
            SetServersFromFile();
            config.ParseCommandReplies(commands);
            config.NotifyConfigChanged();
            pgNTP.SelectedObject = config;
            pgNTP.Refresh();
            // Replays the type-change handler with the parsed type so the address row's read-only
            // state and value match the device.
            RieServ_EditValueChanging(null, new ChangingEventArgs(null, config.typeAddressControl));
        }

        public bool BeforeWriteConfig() {
            bool result = true;
            // Commits the cell being edited so server1 to server3 hold what the user typed before
            // they are compared.
            pgNTP.PostEditor();
            try {
                //Если разрешена автоматическая запись
                if (appConfig.IsAutoSaveNewNtpServer) {
                    //Получаем сет адресов - в сет попадают только уникальные значения
                    var addressSet = new HashSet<string>(serverContent) { config.server1, config.server2, config.server3 };
                    //Если количество не равно - значит был добавлен новый уникальный адрес
                    if (serverContent.Length != addressSet.Count) {
                        AddServerToFile(addressSet.ToList());
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure here, including file I/O, is only logged; result stays true, so the
                // write goes ahead.
                logger.LogError(ResourceTextUI.AgstNtpSettings_BeforeWriteConfig_Exception, ex.Message);
                logger.LogDebug(ex, "Ошибка при записи в файл сервера");
            }            

            return result;
        }

        public void CloseControl() {
        }

        /// <summary>
        /// Добавление списка предложенных серверов пользователя в файл
        /// </summary>
        /// <param name="data">Список серверов</param>
        private void AddServerToFile(List<string> data) {
            // Rewrites the whole file in set order, then reads it back so the combo shows what is
            // actually on disk.
            File.WriteAllText(Session.StoragePath.ntpPath, string.Join("\r\n", data));
            ParseFileServers(GetArrStr(File.ReadAllText(Session.StoragePath.ntpPath)));
            pgNTP.Refresh();
        }

        public void BeforeControlShow() {
            // Status polling starts when the control is shown; its commands come from
            // GetStatusCommands and replies go to StatusConfigReaded.
            this.StartUpdateControlStatus();
        }

        public IEnumerable<CommandEntry> GetFullConfig(bool isProfile) {
            return config.GetFullCommandsToWrite(GetModuleConfig(), isProfile);
        }

        public IEnumerable<CommandEntry> GetDifferentConfig() {
            // Only full writes are supported; callers must use GetFullConfig.
            throw new NotSupportedException();
        }
        public static void RegisterInterfaces(DryIoc.Container dc) {
            // Scoped reuse gives one config instance per container scope, shared by everything
            // resolved in it.
            dc.Register<AgstNtpConfig>(Reuse.Scoped);
        }

        //Обновление полей, статусного поля для автоматической отправки команд
        public override IEnumerable<CommandEntry> GetStatusCommands() {
            // Same call as GetReadCommands with an extra true flag, and profile mode taken from
            // the device's current read type.
            return config.GetReadCommandList(GetModuleConfig(), this.isLoaded, agDevice, agDevice.DeviceReadType.Type == DeviceReadType.Profile, true);
        }

        //Возвращение обновленного панели состояния
        public override void StatusConfigReaded(IEnumerable<CommandEntry> commands) {
            // Replies are parsed with the status flag, then all grid properties are redrawn to
            // show the new values.
            config.ParseCommandReplies(commands, true);
            config.NotifyConfigChanged();
            pgNTP.RefreshAllProperties();
        }

        private void AgstNtpSettings_Load(object sender, EventArgs e) {
            timer.Tick += Timer_Tick;
            // The test state is polled every 2000 ms once the timer is started.
            timer.Interval = 2000;
            //Проверка на AGST 4 поколения
            if (!DevTypeIs(TypeDevevice.AGSTM4Router)) {
                // The Wi-Fi row is shown only for the AGSTM4Router device type.
                rowWifi.Visible = false;
            }
            // Control-address rows are hidden for module version 1 or lower, and also in profile
            // mode.
            if (version < 2 || agDevice.DeviceReadType.Type == DeviceReadType.Profile) {
                rowTypeControl.Visible = false;
                category1.Visible = false;
                rowControlAddres.Visible = false;
                rowStateControl.Visible = false;
                rowTest.Visible = false;
            }
            //Заполнение списка выбора
            var dataLue = new List<LueDataType<int>>() {
                new LueDataType<int>(1, ResourceTextUI.AgstNtpSettings_AgstNtpSettings_Source_Server1),
                new LueDataType<int>(2, ResourceTextUI.AgstNtpSettings_AgstNtpSettings_Source_Server2),
                new LueDataType<int>(3, ResourceTextUI.AgstNtpSettings_AgstNtpSettings_Source_Server3),
                new LueDataType<int>(4, ResourceTextUI.AgstNtpSettings_AgstNtpSettings_Source_Arbitrary)
            };

            InitRepositoryLookUp(ref rieTypeServer, dataLue);
            rieTypeServer.EditValueChanging += RieServ_EditValueChanging;
            rowServ.Properties.ToolTip = ConfiguratorTypeConstant.ToolTipNtp;
            pgNTP.SelectedObject = config;
            // Initial pass that sets the address row's state from the bound type.
            RieServ_EditValueChanging(null, new ChangingEventArgs(null, config.typeAddressControl));
            // Binds the checkbox to the app setting that BeforeWriteConfig reads.
            ControlHelper.SetDataSource(cheSaveNewServer, appConfig, nameof(AppConfig.IsAutoSaveNewNtpServer));
            MainForm.StyleChange += StyleChangedEvetn;
            // Called once directly so the button color is correct before the first style change.
            StyleChangedEvetn();
            AdaptFont(appConfig.largeFont.GetValueOrDefault());
        }

        public override void LargeFontChanged(bool isLarge) {
            AdaptFont(isLarge);
        }

        private void AdaptFont(bool isLarge) {
            // Width 550 with 26-pixel rows for large fonts, 490 with 22 otherwise.
            var width = isLarge ? 550 : 490;
            var rowsLarge = isLarge ? 26 : 22;
            Size size = pgNTP.GetNeedSize(width, 0, rowsLarge);
            tpMain.SetHeightRow(roundPanel1, size.Height);
            // Min and max size are pinned to the measured size so the panel neither stretches nor
            // shrinks with the layout.
            roundPanel1.MinimumSize = roundPanel1.MaximumSize = size;
        }

        //Изменение формата адресации контроллера
        private async void RieServ_EditValueChanging(object sender, ChangingEventArgs e) {
            // In profile mode the handler does nothing, so neither the query nor the type change
            // is applied.
            if (agDevice.DeviceReadType.Type != DeviceReadType.Profile) {
                var type = (int)e.NewValue;
                SetReadOnlyForCustom(type);
                // For a slot type, e.g. 2, it sends "NTPSERVER2" and on an ok reply copies the
                // reply text into addresValue; on any other reply the old address stays.
                if (type <= 3) {
                    var command = await agDevice.chat.ProcessCommandBlocked($"NTPSERVER{type}", 3);
                    if (command?.reply?.status is CommandResult.ok) {
                        config.addresValue = command.reply.reply;
                    }
                }
                // The type is stored only after the await, so during the query config still holds
                // the previous type.
                config.typeAddressControl = type;
                pgNTP.RefreshAllProperties();
            }
        }

        /// <summary>
        /// Выставление доступа к полю редактирования в зависимости от выбранного режима
        /// </summary>
        /// <param name="value">Тип устанавливаемого режима</param>
        private void SetReadOnlyForCustom(int value) {
            // Type 4 or more makes the address editable through the combo; 1 to 3 leave it
            // read-only with no editor, showing the value read from the device.
            rowControlAddres.Properties.ReadOnly = value >= 4 ? false : true;
            rowControlAddres.Properties.RowEdit = value >= 4 ? rieCombo : null;
        }

        private void propertyGridControl1_CellValueChanged(object sender, CellValueChangedEventArgs e) {
            config.NotifyConfigChanged();
        }

        #region File Control Management

        private void btnListServers_Click(object sender, System.EventArgs e) {
            // Opens a non-modal editor for the server file; the button stays disabled until it
            // closes, so only one is open.
            var fileForm = new AgstRoamingOperatorSettings("ntp.txt", this.invoker) {
                Text = ResourceTextUI.AgstNtpSettings_btnListServers_Click_TitleForm
            };
            fileForm.FormClosed += Form2_Closed;
            fileForm.Show(this);
            btnListServers.Enabled = false;
        }
        private void Form2_Closed(object sender, FormClosedEventArgs e) {
            // The file may have been edited, so the list and combo are reloaded from disk.
            serverContent = GetArrStr(File.ReadAllText(Session.StoragePath.ntpPath));
            ParseFileServers(serverContent);
            pgNTP.Refresh();
            pgNTP.RefreshAllProperties();
            btnListServers.Enabled = true;
        }

        private void pgNTP_MouseMove(object sender, MouseEventArgs e) {
            var pg = sender as PropertyGridNtrip;
            var info = pg.CalcHitInfo(e.Location);
            // Hand cursor only over the test row's value cell, the same hit test MouseDown uses.
            pg.Cursor = info.Row == rowTest && info.HitInfoType == HitInfoTypeEnum.ValueCell ? Cursors.Hand : Cursors.Default;
        }

        private async void pgNTP_MouseDown(object sender, MouseEventArgs e) {
            // Commits pending edits so GenerateNtpCommand sees the current type and address.
            pgNTP.PostEditor();
            var info  = (sender as PropertyGridNtrip).CalcHitInfo(e.Location);
            //Активация команды тестового соединения
            if (info.Row == rowTest && info.HitInfoType == HitInfoTypeEnum.ValueCell && rowTest.Properties.ReadOnly != true) {
                // Rows are locked before the command is sent; only an ok reply starts polling, any
                // other reply unlocks them again.
                SetReadOnlyRow(true);
                var answerNTP = await agDevice.chat.ProcessCommandBlocked(config.GenerateNtpCommand(), 2);
                if (answerNTP?.reply?.status == CommandResult.ok) {
                    config.ParseNTPCONTROL(answerNTP?.reply);
                    timer.Start();
                    rowTest.Properties.ReadOnly = true;
                }
                else {
                    logger.LogWarning(ResourceTextUI.AgstNtpSettings_pgNTP_MouseDown_CommandNotOk, answerNTP?.baseCommand, answerNTP?.reply?.status);
                    SetReadOnlyRow(false);
                }
                config.NotifyConfigChanged();
                pgNTP.RefreshAllProperties();
            }
        }

        /// <summary>
        /// Таймер опросчика состояний тестового соединения
        /// </summary>
        private async void Timer_Tick(object sender, EventArgs e) {
            // States 0 and 1 keep polling; 2 or more stops the timer and unlocks the rows, and 3
            // also logs a warning.
            var answerNTP = await agDevice.chat.ProcessCommandBlocked($"GNTPCONTROL", 2);
            var test = config.ParseNTPCONTROL(answerNTP?.reply);
            if (test.type >= 2) {
                timer.Stop();
                SetReadOnlyRow(false);
                if (test.type == 3) {
                    logger.LogWarning(ResourceTextUI.AgstNtpSettings_Timer_Tick_Item13);
                }
            }
            config.NotifyConfigChanged();
            pgNTP.RefreshAllProperties();
        }

        /// <summary>
        /// On lock the address row is forced read-only; on unlock its state is recomputed from the
        /// current type instead of simply cleared.
        /// </summary>
        private void SetReadOnlyRow(bool read) {
            rowTest.Properties.ReadOnly = read;
            rowTypeControl.Properties.ReadOnly = read;
            rowTest.Properties.ReadOnly = read;
            // The test button's text editor is always read-only; only the button's Enabled state
            // and caption toggle.
            rieTest.ReadOnly = true;
            rieTest.Buttons.FirstOrDefault().Enabled = !read;
            rieTest.Buttons.FirstOrDefault().Caption = read ? ResourceTextUI.AgstNtpSettings_SetReadOnlyRow_rieTestCaption_Read : ResourceTextUI.AgstNtpSettings_SetReadOnlyRow_rieTestCaption_UnRead;
            if (read) {
                rowControlAddres.Properties.ReadOnly = read;
                return;
            }
            SetReadOnlyForCustom(config.typeAddressControl);
        }

        private void StyleChangedEvetn() {
            // Takes the WindowText color from the current skin so the button text stays readable
            // after a style change.
            rieTest.Buttons.FirstOrDefault().Appearance.ForeColor = DevExpress.Skins.CommonSkins.GetSkin(LookAndFeel).Colors["WindowText"];
        }
        #endregion

        #region Component Designer generated code

        private System.ComponentModel.IContainer components;
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow category;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowNav;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowServ;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowWifi;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow category2;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowServer1;
        private GSMConf.CustomControl.AxuliaryControl.PropertyGridNtrip pgNTP;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowServer2;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowServer3;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.SimpleButton btnListServers;
        private LookUpEditWithHints.RepositoryItemLookUpEditHints rieServ;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox rieCombo;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow category1;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowControlStatus;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowTest;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rieTest;
        private LookUpEditWithHints.RepositoryItemLookUpEditHints rieTypeServer;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowControlAddres;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowTypeControl;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowStateControl;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rieReadOnly;
        private DevExpress.Utils.Layout.TablePanel tpMain;
        private GSMConf.Controls.AuxiliaryUserControl.RoundPanel roundPanel1;
        private GSMConf.CustomControl.ToolTipControllerCustom toolTipControllerCustom1;
        private GSMConf.CustomControl.XtraScrollableControlCustom xtraScrollableControl1;
        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CheckEdit cheSaveNewServer;

        protected override void Dispose(bool disposing) {
            // Disposes only the designer components container, then defers to the base.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each row's FieldName must match a property name on the config object, because the grid
        /// binds rows to properties by that name.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AgstNtpSettings));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
            this.category = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowNav = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.rowServ = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowWifi = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.category2 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowServer1 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rieCombo = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.pgNTP = new GSMConf.CustomControl.AxuliaryControl.PropertyGridNtrip();
            this.rieServ = new LookUpEditWithHints.RepositoryItemLookUpEditHints();
            this.rieTest = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.rieTypeServer = new LookUpEditWithHints.RepositoryItemLookUpEditHints();
            this.rieReadOnly = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.rowServer2 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowServer3 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.category1 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowTypeControl = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowControlAddres = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowStateControl = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowTest = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.toolTipControllerCustom1 = new GSMConf.CustomControl.ToolTipControllerCustom(this.components);
            this.btnListServers = new DevExpress.XtraEditors.SimpleButton();
            this.tpMain = new DevExpress.Utils.Layout.TablePanel();
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.cheSaveNewServer = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.roundPanel1 = new GSMConf.Controls.AuxiliaryUserControl.RoundPanel();
            this.xtraScrollableControl1 = new GSMConf.CustomControl.XtraScrollableControlCustom();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pgNTP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieServ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieTest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieTypeServer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieReadOnly)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tpMain)).BeginInit();
            this.tpMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cheSaveNewServer.Properties)).BeginInit();
            this.roundPanel1.SuspendLayout();
            this.xtraScrollableControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // category
            // 
            this.category.AppearanceCell.Options.UseTextOptions = true;
            this.category.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.category.Name = "category";
            this.category.OptionsRow.AllowFocus = false;
            this.category.OptionsRow.AllowMove = false;
            this.category.OptionsRow.AllowSize = false;
            this.category.Properties.Caption = resources.GetString("category.Properties.Caption");
            this.category.Properties.ImageOptions.SvgImage = Resources.about;
            this.category.Properties.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.category.Properties.ToolTip = resources.GetString("category.Properties.ToolTip");
            // 
            // rowNav
            // 
            this.rowNav.Name = "rowNav";
            this.rowNav.OptionsRow.AllowMove = false;
            this.rowNav.OptionsRow.AllowSize = false;
            this.rowNav.Properties.Caption = resources.GetString("rowNav.Properties.Caption");
            this.rowNav.Properties.FieldName = "nav";
            this.rowNav.Properties.RowEdit = this.repositoryItemCheckEdit1;
            // 
            // repositoryItemCheckEdit1
            // 
            resources.ApplyResources(this.repositoryItemCheckEdit1, "repositoryItemCheckEdit1");
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // rowServ
            // 
            this.rowServ.Name = "rowServ";
            this.rowServ.OptionsRow.AllowMove = false;
            this.rowServ.OptionsRow.AllowSize = false;
            this.rowServ.Properties.Caption = resources.GetString("rowServ.Properties.Caption");
            this.rowServ.Properties.FieldName = "ntpGsm";
            this.rowServ.Properties.ImageOptions.SvgImage = Resources.about;
            this.rowServ.Properties.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.rowServ.Properties.RowEdit = this.repositoryItemCheckEdit1;
            this.rowServ.Properties.ToolTip = resources.GetString("rowServ.Properties.ToolTip");
            // 
            // rowWifi
            // 
            this.rowWifi.Name = "rowWifi";
            this.rowWifi.OptionsRow.AllowMove = false;
            this.rowWifi.OptionsRow.AllowSize = false;
            this.rowWifi.Properties.Caption = resources.GetString("rowWifi.Properties.Caption");
            this.rowWifi.Properties.FieldName = "ntpWifi";
            this.rowWifi.Properties.RowEdit = this.repositoryItemCheckEdit1;
            // 
            // category2
            // 
            this.category2.AppearanceCell.Options.UseTextOptions = true;
            this.category2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.category2.Name = "category2";
            this.category2.OptionsRow.AllowFocus = false;
            this.category2.OptionsRow.AllowMove = false;
            this.category2.OptionsRow.AllowSize = false;
            this.category2.Properties.Caption = resources.GetString("category2.Properties.Caption");
            // 
            // rowServer1
            // 
            this.rowServer1.Name = "rowServer1";
            this.rowServer1.OptionsRow.AllowMove = false;
            this.rowServer1.OptionsRow.AllowSize = false;
            this.rowServer1.Properties.Caption = resources.GetString("rowServer1.Properties.Caption");
            this.rowServer1.Properties.FieldName = "server1";
            this.rowServer1.Properties.RowEdit = this.rieCombo;
            // 
            // rieCombo
            // 
            this.rieCombo.AutoComplete = false;
            resources.ApplyResources(this.rieCombo, "rieCombo");
            this.rieCombo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieCombo.Buttons"))))});
            this.rieCombo.Name = "rieCombo";
            // 
            // pgNTP
            // 
            resources.ApplyResources(this.pgNTP, "pgNTP");
            this.pgNTP.Cursor = System.Windows.Forms.Cursors.Default;
            this.pgNTP.Name = "pgNTP";
            this.pgNTP.OptionsView.AllowReadOnlyRowAppearance = DevExpress.Utils.DefaultBoolean.True;
            this.pgNTP.OptionsView.FixRowHeaderPanelWidth = true;
            this.pgNTP.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.rieServ,
            this.rieCombo,
            this.rieTest,
            this.rieTypeServer,
            this.rieReadOnly});
            this.pgNTP.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.category,
            this.rowNav,
            this.rowServ,
            this.rowWifi,
            this.category2,
            this.rowServer1,
            this.rowServer2,
            this.rowServer3,
            this.category1,
            this.rowTypeControl,
            this.rowControlAddres,
            this.rowStateControl,
            this.rowTest});
            this.pgNTP.ToolTipController = this.toolTipControllerCustom1;
            this.pgNTP.CellValueChanged += new DevExpress.XtraVerticalGrid.Events.CellValueChangedEventHandler(this.propertyGridControl1_CellValueChanged);
            this.pgNTP.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pgNTP_MouseDown);
            this.pgNTP.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pgNTP_MouseMove);
            // 
            // rieServ
            // 
            resources.ApplyResources(this.rieServ, "rieServ");
            this.rieServ.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieServ.Buttons"))))});
            this.rieServ.Name = "rieServ";
            // 
            // rieTest
            // 
            resources.ApplyResources(this.rieTest, "rieTest");
            this.rieTest.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieTest.Buttons"))), resources.GetString("rieTest.Buttons1"), ((int)(resources.GetObject("rieTest.Buttons2"))), ((bool)(resources.GetObject("rieTest.Buttons3"))), ((bool)(resources.GetObject("rieTest.Buttons4"))), ((bool)(resources.GetObject("rieTest.Buttons5"))), editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, resources.GetString("rieTest.Buttons6"), resources.GetObject("rieTest.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("rieTest.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("rieTest.Buttons9"))))});
            this.rieTest.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.rieTest.Name = "rieTest";
            this.rieTest.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // rieTypeServer
            // 
            resources.ApplyResources(this.rieTypeServer, "rieTypeServer");
            this.rieTypeServer.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieTypeServer.Buttons"))))});
            this.rieTypeServer.Name = "rieTypeServer";
            // 
            // rieReadOnly
            // 
            resources.ApplyResources(this.rieReadOnly, "rieReadOnly");
            this.rieReadOnly.Name = "rieReadOnly";
            this.rieReadOnly.ReadOnly = true;
            this.rieReadOnly.UseReadOnlyAppearance = false;
            // 
            // rowServer2
            // 
            this.rowServer2.Name = "rowServer2";
            this.rowServer2.OptionsRow.AllowMove = false;
            this.rowServer2.OptionsRow.AllowSize = false;
            this.rowServer2.Properties.Caption = resources.GetString("rowServer2.Properties.Caption");
            this.rowServer2.Properties.FieldName = "server2";
            this.rowServer2.Properties.RowEdit = this.rieCombo;
            // 
            // rowServer3
            // 
            this.rowServer3.Name = "rowServer3";
            this.rowServer3.OptionsRow.AllowMove = false;
            this.rowServer3.OptionsRow.AllowSize = false;
            this.rowServer3.Properties.Caption = resources.GetString("rowServer3.Properties.Caption");
            this.rowServer3.Properties.FieldName = "server3";
            this.rowServer3.Properties.RowEdit = this.rieCombo;
            // 
            // category1
            // 
            this.category1.AppearanceCell.Options.UseTextOptions = true;
            this.category1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.category1.Name = "category1";
            this.category1.OptionsRow.AllowFocus = false;
            this.category1.OptionsRow.AllowSize = false;
            this.category1.Properties.Caption = resources.GetString("category1.Properties.Caption");
            // 
            // rowTypeControl
            // 
            resources.ApplyResources(this.rowTypeControl, "rowTypeControl");
            this.rowTypeControl.Name = "rowTypeControl";
            this.rowTypeControl.Properties.Caption = resources.GetString("rowTypeControl.Properties.Caption");
            this.rowTypeControl.Properties.FieldName = "typeAddressControl";
            this.rowTypeControl.Properties.ImageOptions.SvgImage = Resources.about;
            this.rowTypeControl.Properties.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.rowTypeControl.Properties.RowEdit = this.rieTypeServer;
            this.rowTypeControl.Properties.ToolTip = resources.GetString("rowTypeControl.Properties.ToolTip");
            // 
            // rowControlAddres
            // 
            resources.ApplyResources(this.rowControlAddres, "rowControlAddres");
            this.rowControlAddres.Name = "rowControlAddres";
            this.rowControlAddres.Properties.Caption = resources.GetString("rowControlAddres.Properties.Caption");
            this.rowControlAddres.Properties.FieldName = "addresValue";
            this.rowControlAddres.Properties.RowEdit = this.rieCombo;
            // 
            // rowStateControl
            // 
            resources.ApplyResources(this.rowStateControl, "rowStateControl");
            this.rowStateControl.Name = "rowStateControl";
            this.rowStateControl.Properties.Caption = resources.GetString("rowStateControl.Properties.Caption");
            this.rowStateControl.Properties.FieldName = "stateControl";
            this.rowStateControl.Properties.ReadOnly = false;
            this.rowStateControl.Properties.RowEdit = this.rieReadOnly;
            // 
            // rowTest
            // 
            this.rowTest.Name = "rowTest";
            this.rowTest.Properties.Caption = resources.GetString("rowTest.Properties.Caption");
            this.rowTest.Properties.RowEdit = this.rieTest;
            // 
            // toolTipControllerCustom1
            // 
            this.toolTipControllerCustom1.LongDuration = 30000;
            // 
            // btnListServers
            // 
            this.tablePanel1.SetColumn(this.btnListServers, 2);
            resources.ApplyResources(this.btnListServers, "btnListServers");
            this.btnListServers.Name = "btnListServers";
            this.tablePanel1.SetRow(this.btnListServers, 0);
            this.btnListServers.Click += new System.EventHandler(this.btnListServers_Click);
            // 
            // tpMain
            // 
            this.tpMain.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F)});
            this.tpMain.Controls.Add(this.tablePanel1);
            this.tpMain.Controls.Add(this.roundPanel1);
            resources.ApplyResources(this.tpMain, "tpMain");
            this.tpMain.Name = "tpMain";
            this.tpMain.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 74F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
            // 
            // tablePanel1
            // 
            resources.ApplyResources(this.tablePanel1, "tablePanel1");
            this.tpMain.SetColumn(this.tablePanel1, 0);
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 25.7F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 34.3F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F)});
            this.tablePanel1.Controls.Add(this.cheSaveNewServer);
            this.tablePanel1.Controls.Add(this.labelControl1);
            this.tablePanel1.Controls.Add(this.btnListServers);
            this.tablePanel1.Name = "tablePanel1";
            this.tpMain.SetRow(this.tablePanel1, 0);
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            // 
            // cheSaveNewServer
            // 
            this.tablePanel1.SetColumn(this.cheSaveNewServer, 1);
            resources.ApplyResources(this.cheSaveNewServer, "cheSaveNewServer");
            this.cheSaveNewServer.Name = "cheSaveNewServer";
            this.cheSaveNewServer.Properties.AutoWidth = true;
            this.cheSaveNewServer.Properties.Caption = resources.GetString("cheSaveNewServer.Properties.Caption");
            this.tablePanel1.SetRow(this.cheSaveNewServer, 0);
            // 
            // labelControl1
            // 
            this.tablePanel1.SetColumn(this.labelControl1, 0);
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl1.ImageOptions.SvgImage = Resources.about;
            this.labelControl1.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.labelControl1.Name = "labelControl1";
            this.tablePanel1.SetRow(this.labelControl1, 0);
            this.labelControl1.ToolTipController = this.toolTipControllerCustom1;
            // 
            // roundPanel1
            // 
            this.roundPanel1.BorderStyle = default(DevExpress.XtraEditors.RoundedSkinPanel.RoundedBorderStyle);
            this.tpMain.SetColumn(this.roundPanel1, 1);
            this.roundPanel1.Controls.Add(this.pgNTP);
            resources.ApplyResources(this.roundPanel1, "roundPanel1");
            this.roundPanel1.Name = "roundPanel1";
            this.tpMain.SetRow(this.roundPanel1, 1);
            this.roundPanel1.TabStop = false;
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Controls.Add(this.tpMain);
            resources.ApplyResources(this.xtraScrollableControl1, "xtraScrollableControl1");
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.TabStop = false;
            // 
            // AgstNtpSettings
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraScrollableControl1);
            this.Name = "AgstNtpSettings";
            this.Load += new System.EventHandler(this.AgstNtpSettings_Load);
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pgNTP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieServ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieTest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieTypeServer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieReadOnly)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tpMain)).EndInit();
            this.tpMain.ResumeLayout(false);
            this.tpMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cheSaveNewServer.Properties)).EndInit();
            this.roundPanel1.ResumeLayout(false);
            this.xtraScrollableControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
