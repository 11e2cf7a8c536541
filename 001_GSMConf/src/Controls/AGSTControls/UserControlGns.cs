/*
 * Shows live GNSS receiver status and, when available, NTRIP status for a device, as read-only
 * indicators. GetStatusCommands builds one polling list with NTRIP commands first, stores their
 * count in ntripcommandsCount, then appends navigation commands. StatusConfigReaded uses that
 * count to split the replies, so each reply batch must answer the list from the latest
 * GetStatusCommands call. On Load every LabelIndicator is bound to the navigation config. NTRIP
 * state is copied into that config so its labels refresh too. The configuration read and write
 * members return null or do nothing, so this module adds no commands to those operations.
 */
namespace GSMConf.Controls.AGSTControls
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;

    using DevExpress.XtraEditors;

    using GSMConf.BaseControls;
    using GSMConf.Configs;
    using GSMConf.Configs.AGST;
    using GSMConf.Controls.AuxiliaryUserControl;
    using GSMConf.Devices;
    using GSMConf.Domain;
    using GSMConf.Domain.Device;
    using GSMConf.FormHelper;

    using Microsoft.Extensions.Logging;

    /// <summary>
    /// Модуль 'GPS' конфигурирования устройства.
    /// </summary>
    public class UserControlGns : BaseControl, IModuleControl
    {
        /// <summary>
        /// Gives access to the main form's status image arrays used by both picture edits.
        /// </summary>
        private readonly InvokeContainer invoker;

        /// <summary>
        /// Supplies the module config passed to the navigation read command list.
        /// </summary>
        private readonly BaseControl parentControl;

        private bool notUpdate;

        private IContainer components;

        private PictureEdit NavStatusPicEdit;

        private PictureEdit AntStatusPicEdit;

        private LabelIndicator lblState;

        private GroupControl groupControl1;

        private GroupControl groupControl2;

        private LabelIndicator lblSatelites;

        private LabelIndicator lblCourse;

        private LabelIndicator lblAltitude;

        private LabelIndicator lblHDOP;

        private LabelIndicator lblSpeed;

        private LabelIndicator lblbCoords;

        private LabelIndicator lblTime;

        private LabelIndicator lblTypeNavigation;

        private LabelIndicator lblReceiverType;

        private LabelIndicator lblMode;

        private LabelIndicator lblAntStatus;

        private LabelIndicator lblNtripState;

        private LabelIndicator labelNtripTrafic;

        private GroupControl gcNTRIP;

        private DevExpress.Utils.Layout.TablePanel tablePanel1;

        private DevExpress.Utils.Layout.TablePanel tablePanel3;

        private DevExpress.Utils.Layout.TablePanel tablePanel2;

        private DevExpress.Utils.Layout.TablePanel tablePanel4;

        private DevExpress.Utils.Layout.TablePanel tablePanel6;

        private DevExpress.Utils.Layout.TablePanel tablePanel5;

        /// <summary>
        /// Возвращает основной конфиг.
        /// </summary>
        public BaseConfig MainConfig => this.config;

        /// <summary>
        /// Возвращает элемент дерева модулей.
        /// </summary>
        public ModuleTreeItem treeNode { get; }

        /// <summary>
        /// Версия.
        /// </summary>
        public int version { get; } = 1;

        /// <summary>
        /// NTRIP конфиг
        /// </summary>
        public AgstNTRIPConfig confNTRIP { get; set; }

        /// <summary>
        /// Количество команд NTRIP.
        /// </summary>
        public int ntripcommandsCount { get; set; }

        /// <summary>
        /// Основной конфиг
        /// </summary>
        public readonly AgstNavigationConfig config;

        /// <summary>
        /// Initializes a new instance of the <see cref="UserControlGns"/> class.
        /// </summary>
        /// <param name="agDevice">
        /// Устройство.
        /// </param>
        /// <param name="baseLogger">
        /// Логгер.
        /// </param>
        /// <param name="invoker">
        /// Invoke.
        /// </param>
        /// <param name="config">
        /// Конфигурация GNS.
        /// </param>
        /// <param name="confNTRIP">
        /// Конфигурация NTRIP.
        /// </param>
        /// <param name="appConfig">
        /// Конфигурация приложения.
        /// </param>
        /// <param name="version">
        /// Версия.
        /// </param>
        /// <param name="parentControl">
        /// Родительский контрол.
        /// </param>
        public UserControlGns(
            IAGDevice agDevice, 
            ILogger baseLogger,
            InvokeContainer invoker,
            AgstNavigationConfig config,
            AgstNTRIPConfig confNTRIP,
            AppConfig appConfig,
            int version,
            BaseControl parentControl)
            : base(agDevice, baseLogger, appConfig)
        {
            // Runs first so that the labels and picture edits exist before the Load handler binds
            // them.
            this.InitializeComponent();
            this.parentControl = parentControl;
            this.version = version;
            this.invoker = invoker;
            this.config = config;
            this.confNTRIP = confNTRIP;

            // Image setup and label binding are deferred to Load rather than done here.
            this.Load += this.UserControl_Load;

            this.Tag = ResourceTextUI.UserControlGns_Tab;

        }

        private void UserControl_Load(object sender, EventArgs e)
        {
            // Index 0 is the default image shown until the first status reply arrives;
            // StatusConfigReaded also falls back to it.
            this.NavStatusPicEdit.SvgImage = this.invoker.mainForm.navStatusImages[0];
            this.AntStatusPicEdit.SvgImage = this.invoker.mainForm.antStatusImages[0];

            this.notUpdate = false;
            // The walk is recursive, so labels nested inside group controls and table panels are
            // reached. Each label shows the config property named by its FieldName, for example
            // "Hdop". The NTRIP labels are bound to config as well, not to confNTRIP.
            ControlHelper.RecoursiveSetAction(this, d =>
            {
                if (d is LabelIndicator control)
                {
                    control.SetSelectedObject(this.config);
                    this.config.PropertyChangedOptional += control.PropertyChanged;
                }
            });

            // The NTRIP group stays hidden when ContainsModule(51) is false.
            if (!ContainsModule(51))
            {
                this.gcNTRIP.Visible = false;
            }
        }

        /// <inheritdoc />
        public IEnumerable<CommandEntry> GetReadCommands(DeviceReadType readFromDevType)
        {
            // Returns null rather than an empty sequence, so this module contributes no read
            // commands.
            return null;
        }



        /// <inheritdoc />
        public void ConfigReaded(IEnumerable<CommandEntry> commands)
        {
        }

        /// <inheritdoc />
        public bool BeforeWriteConfig()
        {
            // Never blocks a write, since this module has nothing to validate.
            return true;
        }

        /// <inheritdoc />
        public void BeforeControlShow()
        {
        }

        /// <inheritdoc />
        public IEnumerable<CommandEntry> GetFullConfig(bool isProfile)
        {
            return null;
        }

        /// <inheritdoc />
        public IEnumerable<CommandEntry> GetDifferentConfig()
        {
            return null;
        }

        /// <summary>
        /// Регистрация контейнера.
        /// </summary>
        /// <param name="dc">Контейнер.</param>
        public static void RegisterInterfaces(DryIoc.Container dc)
        {

        }

        /// <inheritdoc />
        public void CloseControl()
        {
        }

        /// <inheritdoc />
        public override void StatusConfigReaded(IEnumerable<CommandEntry> commands)
        {
            // Replies arrive in the order GetStatusCommands built them, with NTRIP first. With 3
            // NTRIP and 5 navigation commands, Skip(3) gives config the 5 navigation replies and
            // Take(3) gives confNTRIP the 3 NTRIP ones. With a count of 0, config gets everything
            // and confNTRIP gets an empty sequence.
            config.ParseCommandReplies(commands.Skip(this.ntripcommandsCount), true);
            confNTRIP.ParseCommandReplies(commands.Take(this.ntripcommandsCount), true);

            // Only the exact value "A" selects image 1; any other value, including null, shows
            // image 0.
            this.NavStatusPicEdit.SvgImage = this.config._navStatus == "A"
                ? this.invoker.mainForm.navStatusImages[1]
                : this.invoker.mainForm.navStatusImages[0];

            // Statuses "1" to "3" map to the image with the same index; anything else falls back
            // to image 0.
            switch (this.config._antStatus)
            {
                case "1":
                    this.AntStatusPicEdit.SvgImage = this.invoker.mainForm.antStatusImages[1];
                    break;
                case "2":
                    this.AntStatusPicEdit.SvgImage = this.invoker.mainForm.antStatusImages[2];
                    break;
                case "3":
                    this.AntStatusPicEdit.SvgImage = this.invoker.mainForm.antStatusImages[3];
                    break;
                default:
                    this.AntStatusPicEdit.SvgImage = this.invoker.mainForm.antStatusImages[0];
                    break;
            }

            // Copied into config because the NTRIP labels were bound to config on Load and only
            // react to its property changes.
            this.config.ntripStatus = this.confNTRIP.curState;
            this.config.ntripData = this.confNTRIP.inputData;
        }

        /// <inheritdoc />
        public override IEnumerable<CommandEntry> GetStatusCommands()
        {
            List<CommandEntry> entries = new List<CommandEntry>();
            // NTRIP commands are added only when confNTRIP and its ConfigModule are both non-null;
            // otherwise the count stays 0.
            if (this.confNTRIP?.ConfigModule != null)
            {
                entries.AddRange(this.confNTRIP.GetReadCommandList(
                    this.confNTRIP?.ConfigModule,
                    this.isLoaded,
                    this.agDevice,
                    this.agDevice.DeviceReadType.Type == DeviceReadType.ExtHandler, true));
            }
            // Recorded before the navigation commands are appended, so it counts NTRIP entries
            // only. A later call overwrites it, which changes how the next reply batch is split.
            this.ntripcommandsCount = entries.Count;

            entries.AddRange(this.config.GetReadCommandList(
                this.parentControl.GetModuleConfig(),
                this.isLoaded,
                this.agDevice,
                this.agDevice.DeviceReadType.Type == DeviceReadType.ExtHandler, true));

            return entries;
        }

        /// <inheritdoc />
        protected override void Dispose(bool disposing)
        {
            // Releases designer components only on an explicit dispose, not from a finalizer.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: tablePanel3 stacks a row with the two 64×64 status pictures above
        /// tablePanel2. tablePanel2 holds the state, position and NTRIP groups. Each label's
        /// FieldName names the config property it shows, and Suffix appends a unit such as "м" or
        /// "°".
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(UserControlGns));
            this.NavStatusPicEdit = new PictureEdit();
            this.AntStatusPicEdit = new PictureEdit();
            this.gcNTRIP = new GroupControl();
            this.tablePanel6 = new DevExpress.Utils.Layout.TablePanel();
            this.lblNtripState = new LabelIndicator();
            this.labelNtripTrafic = new LabelIndicator();
            this.groupControl2 = new GroupControl();
            this.tablePanel4 = new DevExpress.Utils.Layout.TablePanel();
            this.lblHDOP = new LabelIndicator();
            this.lblAltitude = new LabelIndicator();
            this.lblSpeed = new LabelIndicator();
            this.lblSatelites = new LabelIndicator();
            this.lblbCoords = new LabelIndicator();
            this.lblCourse = new LabelIndicator();
            this.groupControl1 = new GroupControl();
            this.tablePanel5 = new DevExpress.Utils.Layout.TablePanel();
            this.lblMode = new LabelIndicator();
            this.lblTypeNavigation = new LabelIndicator();
            this.lblTime = new LabelIndicator();
            this.lblReceiverType = new LabelIndicator();
            this.lblState = new LabelIndicator();
            this.lblAntStatus = new LabelIndicator();
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.tablePanel2 = new DevExpress.Utils.Layout.TablePanel();
            this.tablePanel3 = new DevExpress.Utils.Layout.TablePanel();
            ((ISupportInitialize)this.NavStatusPicEdit.Properties).BeginInit();
            ((ISupportInitialize)this.AntStatusPicEdit.Properties).BeginInit();
            ((ISupportInitialize)this.gcNTRIP).BeginInit();
            this.gcNTRIP.SuspendLayout();
            ((ISupportInitialize)this.tablePanel6).BeginInit();
            this.tablePanel6.SuspendLayout();
            ((ISupportInitialize)this.groupControl2).BeginInit();
            this.groupControl2.SuspendLayout();
            ((ISupportInitialize)this.tablePanel4).BeginInit();
            this.tablePanel4.SuspendLayout();
            ((ISupportInitialize)this.groupControl1).BeginInit();
            this.groupControl1.SuspendLayout();
            ((ISupportInitialize)this.tablePanel5).BeginInit();
            this.tablePanel5.SuspendLayout();
            ((ISupportInitialize)this.tablePanel1).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((ISupportInitialize)this.tablePanel2).BeginInit();
            this.tablePanel2.SuspendLayout();
            ((ISupportInitialize)this.tablePanel3).BeginInit();
            this.tablePanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // NavStatusPicEdit
            // 
            this.tablePanel1.SetColumn(this.NavStatusPicEdit, 0);
            resources.ApplyResources(this.NavStatusPicEdit, "NavStatusPicEdit");
            this.NavStatusPicEdit.Name = "NavStatusPicEdit";
            this.NavStatusPicEdit.Properties.Appearance.BackColor = Color.Transparent;
            this.NavStatusPicEdit.Properties.Appearance.Options.UseBackColor = true;
            this.NavStatusPicEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.NavStatusPicEdit.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.NavStatusPicEdit.Properties.SvgImageSize = new Size(64, 64);
            this.tablePanel1.SetRow(this.NavStatusPicEdit, 0);
            // 
            // AntStatusPicEdit
            // 
            this.tablePanel1.SetColumn(this.AntStatusPicEdit, 1);
            resources.ApplyResources(this.AntStatusPicEdit, "AntStatusPicEdit");
            this.AntStatusPicEdit.Name = "AntStatusPicEdit";
            this.AntStatusPicEdit.Properties.Appearance.BackColor = Color.Transparent;
            this.AntStatusPicEdit.Properties.Appearance.Options.UseBackColor = true;
            this.AntStatusPicEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.AntStatusPicEdit.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.AntStatusPicEdit.Properties.SvgImageSize = new Size(64, 64);
            this.tablePanel1.SetRow(this.AntStatusPicEdit, 0);
            // 
            // gcNTRIP
            // 
            this.gcNTRIP.AppearanceCaption.FontStyleDelta = (FontStyle)resources.GetObject("gcNTRIP.AppearanceCaption.FontStyleDelta");
            this.gcNTRIP.AppearanceCaption.Options.UseFont = true;
            resources.ApplyResources(this.gcNTRIP, "gcNTRIP");
            this.tablePanel2.SetColumn(this.gcNTRIP, 1);
            this.gcNTRIP.Controls.Add(this.tablePanel6);
            this.gcNTRIP.Name = "gcNTRIP";
            this.tablePanel2.SetRow(this.gcNTRIP, 0);
            // 
            // tablePanel6
            // 
            resources.ApplyResources(this.tablePanel6, "tablePanel6");
            this.tablePanel6.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[]
            {
                new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F)
            });
            this.tablePanel6.Controls.Add(this.lblNtripState);
            this.tablePanel6.Controls.Add(this.labelNtripTrafic);
            this.tablePanel6.Name = "tablePanel6";
            this.tablePanel6.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[]
            {
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)
            });
            // 
            // lblNtripState
            // 
            this.lblNtripState._isClipboard = false;
            resources.ApplyResources(this.lblNtripState, "lblNtripState");
            this.tablePanel6.SetColumn(this.lblNtripState, 0);
            this.lblNtripState.FieldName = "ntripStatus";
            this.lblNtripState.IsClipboard = false;
            this.lblNtripState.Name = "lblNtripState";
            this.tablePanel6.SetRow(this.lblNtripState, 1);
            this.lblNtripState.Suffix = null;
            // 
            // labelNtripTrafic
            // 
            this.labelNtripTrafic._isClipboard = false;
            resources.ApplyResources(this.labelNtripTrafic, "labelNtripTrafic");
            this.tablePanel6.SetColumn(this.labelNtripTrafic, 0);
            this.labelNtripTrafic.FieldName = "ntripData";
            this.labelNtripTrafic.IsClipboard = false;
            this.labelNtripTrafic.Name = "labelNtripTrafic";
            this.tablePanel6.SetRow(this.labelNtripTrafic, 0);
            this.labelNtripTrafic.Suffix = null;
            // 
            // groupControl2
            // 
            this.groupControl2.AppearanceCaption.FontStyleDelta = (FontStyle)resources.GetObject("groupControl2.AppearanceCaption.FontStyleDelta");
            this.groupControl2.AppearanceCaption.Options.UseFont = true;
            resources.ApplyResources(this.groupControl2, "groupControl2");
            this.tablePanel2.SetColumn(this.groupControl2, 0);
            this.groupControl2.Controls.Add(this.tablePanel4);
            this.groupControl2.Name = "groupControl2";
            this.tablePanel2.SetRow(this.groupControl2, 1);
            // 
            // tablePanel4
            // 
            resources.ApplyResources(this.tablePanel4, "tablePanel4");
            this.tablePanel4.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[]
            {
                new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
                new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 34.3F)
            });
            this.tablePanel4.Controls.Add(this.lblHDOP);
            this.tablePanel4.Controls.Add(this.lblAltitude);
            this.tablePanel4.Controls.Add(this.lblSpeed);
            this.tablePanel4.Controls.Add(this.lblSatelites);
            this.tablePanel4.Controls.Add(this.lblbCoords);
            this.tablePanel4.Controls.Add(this.lblCourse);
            this.tablePanel4.Name = "tablePanel4";
            this.tablePanel4.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[]
            {
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)
            });
            // 
            // lblHDOP
            // 
            this.lblHDOP._isClipboard = false;
            resources.ApplyResources(this.lblHDOP, "lblHDOP");
            this.tablePanel4.SetColumn(this.lblHDOP, 0);
            this.lblHDOP.FieldName = "Hdop";
            this.lblHDOP.IsClipboard = false;
            this.lblHDOP.Name = "lblHDOP";
            this.tablePanel4.SetRow(this.lblHDOP, 2);
            this.lblHDOP.Suffix = null;
            // 
            // lblAltitude
            // 
            this.lblAltitude._isClipboard = false;
            resources.ApplyResources(this.lblAltitude, "lblAltitude");
            this.tablePanel4.SetColumn(this.lblAltitude, 0);
            this.lblAltitude.FieldName = "Alt";
            this.lblAltitude.IsClipboard = false;
            this.lblAltitude.Name = "lblAltitude";
            this.tablePanel4.SetRow(this.lblAltitude, 0);
            this.lblAltitude.Suffix = "м";
            // 
            // lblSpeed
            // 
            this.lblSpeed._isClipboard = false;
            resources.ApplyResources(this.lblSpeed, "lblSpeed");
            this.tablePanel4.SetColumn(this.lblSpeed, 0);
            this.lblSpeed.FieldName = "Speed";
            this.lblSpeed.IsClipboard = false;
            this.lblSpeed.Name = "lblSpeed";
            this.tablePanel4.SetRow(this.lblSpeed, 1);
            this.lblSpeed.Suffix = "км/ч";
            // 
            // lblSatelites
            // 
            this.lblSatelites._isClipboard = false;
            resources.ApplyResources(this.lblSatelites, "lblSatelites");
            this.tablePanel4.SetColumn(this.lblSatelites, 1);
            this.lblSatelites.FieldName = "Sattelites";
            this.lblSatelites.IsClipboard = false;
            this.lblSatelites.Name = "lblSatelites";
            this.tablePanel4.SetRow(this.lblSatelites, 2);
            this.lblSatelites.Suffix = null;
            // 
            // lblbCoords
            // 
            this.lblbCoords._isClipboard = true;
            resources.ApplyResources(this.lblbCoords, "lblbCoords");
            this.tablePanel4.SetColumn(this.lblbCoords, 1);
            this.lblbCoords.FieldName = "Coords";
            this.lblbCoords.Name = "lblbCoords";
            this.tablePanel4.SetRow(this.lblbCoords, 0);
            this.lblbCoords.Suffix = null;
            // 
            // lblCourse
            // 
            this.lblCourse._isClipboard = false;
            resources.ApplyResources(this.lblCourse, "lblCourse");
            this.tablePanel4.SetColumn(this.lblCourse, 1);
            this.lblCourse.FieldName = "Course";
            this.lblCourse.IsClipboard = false;
            this.lblCourse.Name = "lblCourse";
            this.tablePanel4.SetRow(this.lblCourse, 1);
            this.lblCourse.Suffix = "°";
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.FontStyleDelta = (FontStyle)resources.GetObject("groupControl1.AppearanceCaption.FontStyleDelta");
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            resources.ApplyResources(this.groupControl1, "groupControl1");
            this.tablePanel2.SetColumn(this.groupControl1, 0);
            this.groupControl1.Controls.Add(this.tablePanel5);
            this.groupControl1.Name = "groupControl1";
            this.tablePanel2.SetRow(this.groupControl1, 0);
            // 
            // tablePanel5
            // 
            resources.ApplyResources(this.tablePanel5, "tablePanel5");
            this.tablePanel5.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[]
            {
                new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F),
                new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F)
            });
            this.tablePanel5.Controls.Add(this.lblMode);
            this.tablePanel5.Controls.Add(this.lblTypeNavigation);
            this.tablePanel5.Controls.Add(this.lblTime);
            this.tablePanel5.Controls.Add(this.lblReceiverType);
            this.tablePanel5.Controls.Add(this.lblState);
            this.tablePanel5.Controls.Add(this.lblAntStatus);
            this.tablePanel5.Name = "tablePanel5";
            this.tablePanel5.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[]
            {
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)
            });
            // 
            // lblMode
            // 
            this.lblMode._isClipboard = false;
            resources.ApplyResources(this.lblMode, "lblMode");
            this.tablePanel5.SetColumn(this.lblMode, 1);
            this.lblMode.FieldName = "NavSystem";
            this.lblMode.IsClipboard = false;
            this.lblMode.Name = "lblMode";
            this.tablePanel5.SetRow(this.lblMode, 2);
            this.lblMode.Suffix = null;
            // 
            // lblTypeNavigation
            // 
            this.lblTypeNavigation._isClipboard = false;
            resources.ApplyResources(this.lblTypeNavigation, "lblTypeNavigation");
            this.tablePanel5.SetColumn(this.lblTypeNavigation, 1);
            this.lblTypeNavigation.FieldName = "NavType";
            this.lblTypeNavigation.IsClipboard = false;
            this.lblTypeNavigation.Name = "lblTypeNavigation";
            this.tablePanel5.SetRow(this.lblTypeNavigation, 1);
            this.lblTypeNavigation.Suffix = null;
            // 
            // lblTime
            // 
            this.lblTime._isClipboard = false;
            resources.ApplyResources(this.lblTime, "lblTime");
            this.tablePanel5.SetColumn(this.lblTime, 0);
            this.lblTime.FieldName = "DateTime";
            this.lblTime.IsClipboard = false;
            this.lblTime.Name = "lblTime";
            this.tablePanel5.SetRow(this.lblTime, 2);
            this.lblTime.Suffix = null;
            // 
            // lblReceiverType
            // 
            this.lblReceiverType._isClipboard = false;
            resources.ApplyResources(this.lblReceiverType, "lblReceiverType");
            this.tablePanel5.SetColumn(this.lblReceiverType, 1);
            this.lblReceiverType.FieldName = "ReceiverType";
            this.lblReceiverType.IsClipboard = false;
            this.lblReceiverType.Name = "lblReceiverType";
            this.tablePanel5.SetRow(this.lblReceiverType, 0);
            this.lblReceiverType.Suffix = null;
            // 
            // lblState
            // 
            this.lblState._isClipboard = false;
            resources.ApplyResources(this.lblState, "lblState");
            this.tablePanel5.SetColumn(this.lblState, 0);
            this.lblState.FieldName = "NavStatus";
            this.lblState.IsClipboard = false;
            this.lblState.Name = "lblState";
            this.tablePanel5.SetRow(this.lblState, 0);
            this.lblState.Suffix = null;
            // 
            // lblAntStatus
            // 
            this.lblAntStatus._isClipboard = false;
            resources.ApplyResources(this.lblAntStatus, "lblAntStatus");
            this.tablePanel5.SetColumn(this.lblAntStatus, 0);
            this.lblAntStatus.FieldName = "AntStatus";
            this.lblAntStatus.IsClipboard = false;
            this.lblAntStatus.Name = "lblAntStatus";
            this.tablePanel5.SetRow(this.lblAntStatus, 1);
            this.lblAntStatus.Suffix = null;
            // 
            // tablePanel1
            // 
            resources.ApplyResources(this.tablePanel1, "tablePanel1");
            this.tablePanel3.SetColumn(this.tablePanel1, 0);
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[]
            {
                new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 22.1F),
                new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 37.9F),
                new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 50F)
            });
            this.tablePanel1.Controls.Add(this.AntStatusPicEdit);
            this.tablePanel1.Controls.Add(this.NavStatusPicEdit);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel3.SetRow(this.tablePanel1, 0);
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[]
            {
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)
            });
            // 
            // tablePanel2
            // 
            this.tablePanel3.SetColumn(this.tablePanel2, 0);
            this.tablePanel2.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[]
            {
                new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F),
                new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F),
                new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 50F)
            });
            this.tablePanel2.Controls.Add(this.groupControl2);
            this.tablePanel2.Controls.Add(this.gcNTRIP);
            this.tablePanel2.Controls.Add(this.groupControl1);
            resources.ApplyResources(this.tablePanel2, "tablePanel2");
            this.tablePanel2.Name = "tablePanel2";
            this.tablePanel3.SetRow(this.tablePanel2, 1);
            this.tablePanel2.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[]
            {
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)
            });
            // 
            // tablePanel3
            // 
            this.tablePanel3.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[]
            {
                new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F)
            });
            this.tablePanel3.Controls.Add(this.tablePanel1);
            this.tablePanel3.Controls.Add(this.tablePanel2);
            resources.ApplyResources(this.tablePanel3, "tablePanel3");
            this.tablePanel3.Name = "tablePanel3";
            this.tablePanel3.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[]
            {
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 242F),
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)
            });
            // 
            // UserControlGns
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tablePanel3);
            this.Name = "UserControlGns";
            ((ISupportInitialize)this.NavStatusPicEdit.Properties).EndInit();
            ((ISupportInitialize)this.AntStatusPicEdit.Properties).EndInit();
            ((ISupportInitialize)this.gcNTRIP).EndInit();
            this.gcNTRIP.ResumeLayout(false);
            this.gcNTRIP.PerformLayout();
            ((ISupportInitialize)this.tablePanel6).EndInit();
            this.tablePanel6.ResumeLayout(false);
            this.tablePanel6.PerformLayout();
            ((ISupportInitialize)this.groupControl2).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((ISupportInitialize)this.tablePanel4).EndInit();
            this.tablePanel4.ResumeLayout(false);
            this.tablePanel4.PerformLayout();
            ((ISupportInitialize)this.groupControl1).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((ISupportInitialize)this.tablePanel5).EndInit();
            this.tablePanel5.ResumeLayout(false);
            this.tablePanel5.PerformLayout();
            ((ISupportInitialize)this.tablePanel1).EndInit();
            this.tablePanel1.ResumeLayout(false);
            ((ISupportInitialize)this.tablePanel2).EndInit();
            this.tablePanel2.ResumeLayout(false);
            this.tablePanel2.PerformLayout();
            ((ISupportInitialize)this.tablePanel3).EndInit();
            this.tablePanel3.ResumeLayout(false);
            this.tablePanel3.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
