/*
 * Runs a settings tab that binds three vertical grids (driving-event thresholds and times, speed
 * thresholds, tilt) plus a vehicle-type combo and a mobile checkbox to one AgstDrivingQalityConfig
 * instance. The constructor stores the injected services and builds the tree node. The Load
 * handler fills the combo, sets the input masks and attaches the config to every grid. Device
 * exchange goes through the IModuleControl methods: GetReadCommands asks the config for read
 * commands, and ConfigReaded parses the replies, refreshes the grids and binds the combo and
 * checkbox. BeforeWriteConfig commits pending edits into the config before GetFullConfig builds
 * the write commands.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using GSMConf.Configs;
using GSMConf.Configs.AGST;
using GSMConf.Controls.AuxiliaryUserControl.ControlExtention;
using GSMConf.CustomControl;
using GSMConf.Devices;
using GSMConf.Domain;
using GSMConf.Domain.Device;

using GSMConf.BaseControls;
using GSMConf.FormHelper;

using System.Globalization;
 
namespace GSMConf.Controls.AGSTControls
{
    /// <summary>
    /// Класс устанавливает настройки качества вождения
    /// </summary>
    [ControlId("agst-driving_qality")]
    public partial class AgstDrivingQalitySettings : BaseControl, IModuleControl, IDisposable
    {
        /// <summary>
        /// Exposes the same config instance that the grids edit, typed as BaseConfig.
        /// </summary>
        public BaseConfig MainConfig => config;

        private readonly InvokeContainer invoker;

        public int version { get; } = 2;

        /// <summary>
        /// Built once in the constructor; it carries this control so the module tree can show it.
        /// </summary>
        public ModuleTreeItem treeNode { get; }
        protected ILogger<AgstDrivingQalitySettings> logger { get; set; }
        protected AgstDrivingQalityConfig config { get; set; }
        /// <summary>
        /// Конструктор
        /// </summary>
        public AgstDrivingQalitySettings(IAGDevice agDevice, ILogger<AgstDrivingQalitySettings> logger, AgstDrivingQalityConfig config,
            InvokeContainer invoker, AppConfig appConfig) : base(agDevice, logger, appConfig)
        {
            this.logger = logger;
            this.config = config;
            this.invoker = invoker;
            InitializeComponent();
            // Attached after InitializeComponent, because the grid field is only created there.
            pgDrivingQ.RecordCellStyle += pgDrivingQ_RecordCellStyle;
            this.StyleChanged += AgstDrivingQalitySettings_StyleChanged;
            // Reads the ControlId attribute, which is "agst-driving_qality" for this class, and
            // falls back to the class name when the attribute is absent.
            var attrName = (ControlIdAttribute)this.GetType().GetCustomAttribute(typeof(ControlIdAttribute));
            string id = attrName?.id ?? this.GetType().Name;

            treeNode = new ModuleTreeItem()
            {
                caption = ResourceTextUI.AgstDrivingQalitySettings_Tab,
                id = id,
                control = this
            };
        }

        private void AgstDrivingQalitySettings_Load(object sender, EventArgs e)
        {
            // The order of the items matters: the selected index is stored as config.vechType, so
            // Off is 0 and Other is 4.
            cbVechType.Properties.Items.Add(ResourceTextUI.AgstDrivingQalitySettings_VechType_Off);
            cbVechType.Properties.Items.Add(ResourceTextUI.AgstDrivingQalitySettings_VechType_Sport);
            cbVechType.Properties.Items.Add(ResourceTextUI.AgstDrivingQalitySettings_VechType_Lite);
            cbVechType.Properties.Items.Add(ResourceTextUI.AgstDrivingQalitySettings_VechType_Cargo);
            cbVechType.Properties.Items.Add(ResourceTextUI.AgstDrivingQalitySettings_VechType_Other);

            //Маска ввода простого значения
            porogMask.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            // Accepts up to four integer digits, a dot or a comma, and at most one fractional
            // digit, e.g. "12.5" or "7,0". The validators turn the comma into a dot before
            // parsing.
            porogMask.Mask.EditMask = @"\d{0,4}((\.{1})|(\,{1}))(\d{0,1})";
            //Маска ввода времени
            timeMask.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            // Digits only, at most eight, so a time can never carry a sign and always fits in an
            // int.
            timeMask.Mask.EditMask = @"\d{0,8}";      //Целые числа


            riePorog.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            riePorog.Mask.EditMask = @"\d{0,4}((\.{1})|(\,{1}))(\d{0,1})";
            riePorog.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Strong;

            // Accepts two digits whose first is 1 to 8, which gives 10 through 89.
            rieTiltPorog.AddMask(@"([1-8][0-9])");
            // Module configs below version 2 have no mobile setting, so the checkbox and its table
            // row are hidden and the label and combo are moved to Y 10.
            if (GetModuleConfig().version < 2)
            {
                lblType.Location = new Point(lblType.Location.X, 10);
                cbVechType.Location = new Point(cbVechType.Location.X, 10);
                chkMobile.Visible = false;
                tablePanel5.SetRowVisible(chkMobile, false);
            }

            // All three grids share one config object. Each grid shows only the properties named
            // by its rows' FieldName values.
            pgDrivingQ.SelectedObject = config;
            pgSpeedLimits.SelectedObject = config;
            pgTilt.SelectedObject = config;
            toolTipController1.AddClientControl(chkMobile);
            toolTipController1.AddClientControl(pgTilt);
            labelControl1.ToolTip = chkMobile.ToolTip;
            // Replaces the 30000 ms delay set at design time.
            toolTipController1.AutoPopDelay = 100000000;
        }

        private void AgstDrivingQalitySettings_StyleChanged(object sender, EventArgs e)
        {
            pgDrivingQ.Refresh();
        }

        private void pgDrivingQ_RecordCellStyle(object sender, DevExpress.XtraVerticalGrid.Events.GetCustomRowCellStyleEventArgs e)
        {
            // Only the header row holding Caption1 and Caption2 gets the custom text colour; all
            // other rows keep the default style.
            if (e.Row != rowCaption)
            {
                return;
            }

            e.Appearance.ForeColor = dd.Text;
            e.Appearance.Options.UseForeColor = true;
        }

        private void pgDrivingQ_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            e.Valid = false;
            string errText = "";
            try
            {
                // In a multi-editor row, cell 0 is the threshold column and any other index is the
                // time column.
                if (pgDrivingQ.FocusedRecordCellIndex == 0)
                {
                    //значения колонки с порогами, это значение больше 0

                    errText = ResourceTextUI.AgstDrivingQalitySettings_pgDrivingQ_ValidatingEditor_Positive;

                    // The comma is swapped for a dot and the invariant culture is used, so "2,5"
                    // and "2.5" both give 2.5. A value of 0 or "0.0" fails the greater-than-zero
                    // test.
                    if (double.Parse(e.Value.ToString().Replace(',', '.'), CultureInfo.InvariantCulture) > 0)
                    {
                        e.Valid = true;
                    }
                }
                else
                {
                    //значения колонки с временем, это целое положительное число

                    errText = ResourceTextUI.AgstDrivingQalitySettings_pgDrivingQ_ValidatingEditor_IntPositive;

                    // Zero is accepted as a time, because the test is ">= 0".
                    if (int.Parse(e.Value.ToString()) >= 0)
                    {
                        e.Valid = true;
                    }

                }
            }
            catch (Exception)
            {

            }

            // Parse exceptions, such as those from empty text, are swallowed above. They leave
            // Valid false, so the message chosen for the focused column is shown.
            if (!e.Valid)
            {
                e.ErrorText = errText;
            }
        }

        private void pgDrivingQ_InvalidValueException(object sender, InvalidValueExceptionEventArgs e)
        {
            // Shows the ErrorText set by the validator as an error message.
            e.ExceptionMode = ExceptionMode.DisplayError;
        }

        private void cbVechType_EditValueChanged(object sender, EventArgs e)
        {
            // Stores the raw index, which is -1 when nothing is selected. All three grids are then
            // reloaded from the config.
            config.vechType = cbVechType.SelectedIndex;

            pgTilt.UpdateData();
            pgDrivingQ.UpdateData();
            pgSpeedLimits.UpdateData();
        }

        public IEnumerable<CommandEntry> GetReadCommands(DeviceReadType readFromDevType)
        {
            // The last argument is true only for a read from the device itself.
            return config.GetReadCommandList(GetModuleConfig(), isLoaded, agDevice, readFromDevType == DeviceReadType.FromDevice);
        }

        public void ConfigReaded(IEnumerable<CommandEntry> commands)
        {
            // Replies are parsed and the change is announced before the grids reload, so the grids
            // show the parsed values.
            config.ParseCommandReplies(commands);
            config.NotifyConfigChanged();

            pgDrivingQ.UpdateData();
            pgSpeedLimits.UpdateData();

            // The bindings are set here, after parsing, so the combo and checkbox start from the
            // device values.
            ControlHelper.SetDataSource(cbVechType, config, nameof(config.vechType));
            ControlHelper.SetDataSource(chkMobile, config, nameof(config.drvMobile));
        }

        public bool BeforeWriteConfig()
        {
            config.NotifyConfigChanged();
            // Called with nulls to copy the checkbox value into drvMobile even if no
            // CheckedChanged event fired. PostEditor then commits any cell still being edited, so
            // typed text reaches the config before GetFullConfig runs. The method always returns
            // true.
            chkMobile_CheckedChanged(null, null);
            pgDrivingQ.PostEditor();
            pgSpeedLimits.PostEditor();
            pgTilt.PostEditor();
            return true;
        }

        public void CloseControl()
        {
        }

        public void BeforeControlShow()
        {
        }

        public IEnumerable<CommandEntry> GetFullConfig(bool isProfile)
        {
            return config.GetFullCommandsToWrite(GetModuleConfig(), isProfile);
        }

        public IEnumerable<CommandEntry> GetDifferentConfig()
        {
            throw new NotSupportedException();
        }

        public static void RegisterInterfaces(DryIoc.Container dc)
        {
            // Scoped reuse gives one config per container scope, so the instance injected here is
            // shared within that scope.
            dc.Register<AgstDrivingQalityConfig>(DryIoc.Reuse.Scoped);
        }

        private void splitContainer1_Panel2_Paint(object sender, PaintEventArgs e)
        {

        }

        private void pgDrivingQ_CellValueChanged(object sender, DevExpress.XtraVerticalGrid.Events.CellValueChangedEventArgs e)
        {

            // Re-syncs the combo from config.vechType after a grid edit, then notifies the config
            // of the change.
            cbVechType.SelectedIndex = config.vechType;

            config.BaseConfig_PropertyChanged();
        }

        private void pgSpeedLimits_CellValueChanged(object sender, DevExpress.XtraVerticalGrid.Events.CellValueChangedEventArgs e)
        {
            // Same steps as for the driving grid: re-sync the combo, then notify the config.
            cbVechType.SelectedIndex = config.vechType;
            config.BaseConfig_PropertyChanged();
        }

        private void cbVechType_SelectedIndexChanged(object sender, EventArgs e)
        {
            config.BaseConfig_PropertyChanged();
        }

        private void pgSpeedLimits_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            e.Valid = false;
            string errText = "";
            try
            {
                if (pgSpeedLimits.FocusedRecordCellIndex == 0)
                {
                    //значения колонки с порогами, это значение больше 0

                    errText = ResourceTextUI.AgstDrivingQalitySettings_pgDrivingQ_ValidatingEditor_Positive;

                    // Same threshold rule as the driving grid: the comma is normalised and the
                    // value must be greater than zero.
                    if (double.Parse(e.Value.ToString().Replace(',', '.'), CultureInfo.InvariantCulture) > 0)
                    {
                        e.Valid = true;
                    }
                }
                else
                {
                    //значения колонки с временем, это целое положительное число

                    errText = ResourceTextUI.AgstDrivingQalitySettings_pgDrivingQ_ValidatingEditor_IntPositive;

                    if (int.Parse(e.Value.ToString()) >= 0)
                    {
                        e.Valid = true;
                    }

                }
            }
            catch (Exception)
            {

            }

            if (!e.Valid)
            {
                e.ErrorText = errText;
            }
        }

        private void chkMobile_CheckedChanged(object sender, EventArgs e)
        {
            // EditValue is 1 when checked and 0 when unchecked. If the text is not an integer,
            // drvMobile keeps its old value.
            if (int.TryParse(chkMobile.EditValue.ToString(), out int valMobile))
                config.drvMobile = valMobile;
        }

        private void pgTilt_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            e.Valid = false;
            string errText = "";
            try
            {
                if (pgDrivingQ.FocusedRecordCellIndex == 0)
                {
                    errText = ResourceTextUI.AgstDrivingQalitySettings_pgDrivingQ_ValidatingEditor_Positive;
                    // The threshold cell only needs non-empty text here, because the input mask
                    // already limits its digits.
                    if (!string.IsNullOrEmpty(e.Value.ToString()))
                    {
                        e.Valid = true;
                    }
                }

                else
                {
                    errText = ResourceTextUI.AgstDrivingQalitySettings_pgDrivingQ_ValidatingEditor_IntPositive;
                    if (int.Parse(e.Value.ToString()) >= 0)
                    {
                        e.Valid = true;
                    }
                }
            }
            catch (Exception)
            {

            }

            if (!e.Valid)
            {
                e.ErrorText = errText;
            }
        }
    }
}
