/*
 * Shows and edits a device's analog-input settings as a grid bound to config.analogInputs, plus a
 * period field bound to the config's "period" value. The host drives it through IModuleControl: it
 * collects read commands, feeds replies back to ConfigReaded or StatusConfigReaded, and asks for
 * write commands, while config does the command building and parsing. Grid drawing and tooltips
 * use the row's nmb text to pick a wire colour, and that nmb is rewritten from the visible row
 * position while drawing. Status polling starts in BeforeControlShow and is restarted whenever the
 * control is hidden.
 */
#nullable enable
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DryIoc;
using GSMConf.BaseControls;
using GSMConf.Configs;
using GSMConf.Configs.AGST;
using GSMConf.CustomControl;
using GSMConf.Devices;
using GSMConf.Domain;
using GSMConf.Domain.Device;
using GSMConf.FormHelper;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace GSMConf.Controls.AGSTControls
{
    [ControlId("agst-analog_input")]
    public partial class AgstAnalogInputsSettings : BaseControl, IModuleControl, IDisposable
    {
        private readonly InvokeContainer invoker;
        private readonly ILogger<AgstAnalogInputsSettings> logger;

        public AgstAnalogInputsSettings(IAGDevice agDevice, ILogger<AgstAnalogInputsSettings> baseLogger, AgstAnalogInputsConfig config, InvokeContainer invoker, AppConfig appConfig) : base(agDevice, baseLogger, appConfig)
        {
            InitializeComponent();

            this.logger = baseLogger;
            this.config = config;
            this.invoker = invoker;

            // The tree node id comes from the ControlId attribute when present, otherwise from the
            // type name.
            var cia = GetType().GetCustomAttribute<ControlIdAttribute>();
            var controlId = cia != null ? cia.id : GetType().Name;
            treeNode = new ModuleTreeItem
            {
                caption = ResourceTextUI.AgstAnalogInputsSettings_Tab,
                id = controlId,
                control = this
            };

            // Replaces the tooltip controller set in InitializeComponent so the row tooltips below
            // are supplied by this handler.
            gcAnInp.ToolTipController = new ToolTipControllerCustom();
            gcAnInp.ToolTipController.GetActiveObjectInfo += ToolTipController_GetActiveObjectInfo;

            // Only in Reconnect mode does the control register itself for input updates and add a
            // communication panel; version is already 2 here because property initializers run
            // before the constructor body.
            if (agDevice.DeviceReadType.Type == DeviceReadType.Reconnect)
            {
                agDevice.InputControlsList.Add(this);
                invoker.mainForm.ProfileManagerSession.CommunicationControlSession.AddCommunicationControls(agDevice, new UserControlAnalogInputs(agDevice, baseLogger, config, invoker, appConfig, version, this));
            }
        }
        public BaseConfig MainConfig => config;

        public ModuleTreeItem treeNode { get; }

        AgstAnalogInputsConfig config { get; set; }
        public int version { get; } = 2;

        /// <summary>
        /// Обработчик событий изменения значения порога
        /// </summary>
        private void luTePorog_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            TextEdit le = (TextEdit)sender;
            // Non-numeric text is left as typed; only parsed values outside 100..10000 are clamped
            // to the nearer limit, posted to the row and explained in a hint.
            if (int.TryParse(le.Text, out int value))
            {
                if (value < 100)
                {
                    le.Text = "100";
                    this.gvAnInp.PostEditor();
                    gcAnInp.ToolTipController.ShowHint(ResourceTextUI.AgstAnalogInputsSettings_luTePorog_Validating_AnInpLess100);
                }
                else if (value > 10000)
                {
                    le.Text = "10000";
                    this.gvAnInp.PostEditor();
                    gcAnInp.ToolTipController.ShowHint(ResourceTextUI.AgstAnalogInputsSettings_luTePorog_Validating_More10000);

                }
            }
        }

        private void pgAnalogInp_CustomDrawRowValueCell(object sender, DevExpress.XtraVerticalGrid.Events.CustomDrawRowValueCellEventArgs e)
        {
        }

        private void AgstAnalogInputsSettings_Load(object sender, EventArgs e)
        {
            // Binds the grid directly to the config list, so cell edits change config.analogInputs
            // in place.
            this.gcAnInp.DataSource = config.analogInputs;
        }

        private void rieTbPorog_EditValueChanged(object sender, EventArgs e)
        {
            // Pushes the track bar value into the row first, then refreshes so the numeric
            // threshold column shows the new value during dragging.
            this.gvAnInp.PostEditor();
            this.gcAnInp.RefreshDataSource();
        }

        private void gvAnInp_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            int rowIndex = gvAnInp.GetDataSourceRowIndex(e.RowHandle);

            // Draws the colour icon at the cell's top-left when GetColorName returns a name; rows
            // without a colour stay blank.
            if (e.Column == gcNmb)
            {
                int rowIndexEditor = gvAnInp.GetDataSourceRowIndex(e.RowHandle);
                var name = GetColorName(rowIndexEditor, true);
                if (!string.IsNullOrEmpty(name))
                {
                    e.Cache.DrawImage(invoker.mainForm.svgToolIcons.GetImage(name, new Size(32, 18)), e.Bounds.X, e.Bounds.Y);
                }
            }
            else if (e.Column == gcNumber)
            {
                // The displayed number is the row handle plus one (handle 0 shows "1") and is
                // written back into nmb, so nmb follows visual order and drives GetColorName.
                e.DisplayText = (e.RowHandle + 1).ToString();
                if (config.analogInputs[rowIndex].nmb != e.DisplayText)
                {
                    config.analogInputs[rowIndex].nmb = e.DisplayText;
                }
            }
            else if (e.Column == gcPorog || e.Column == gcPorogTrackBar)
            {
                // Threshold cells use the skin's normal text colour when the input is used as
                // digital and its disabled colour otherwise.
                e.Appearance.ForeColor = config.analogInputs[rowIndex].IsAsDigital ? CommonSkins.GetSkin(LookAndFeel).Colors["WindowText"] : CommonSkins.GetSkin(LookAndFeel).Colors["DisabledText"];
            }
        }


        private void ToolTipController_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            if (e.SelectedControl != gcAnInp) return;

            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hi = gvAnInp.CalcHitInfo(e.ControlMousePosition);

            // Tooltips are only produced for data rows in the colour column.
            if (!hi.InRow || hi.Column == null || hi.Column != gcNmb) return;

            SuperToolTipSetupArgs args = new SuperToolTipSetupArgs();
            args.Title.Text = string.Empty;

            int rowIndexEditor = gvAnInp.GetDataSourceRowIndex(hi.RowHandle);
            args.Contents.Text = GetColorName(rowIndexEditor, false);
            e.Info = new ToolTipControlInfo();
            // The object key combines hit area and row handle, so moving to another row counts as
            // a new object and the tooltip text is rebuilt.
            e.Info.Object = hi.HitTest.ToString() + hi.RowHandle.ToString();
            e.Info.ToolTipType = ToolTipType.SuperTip;
            e.Info.SuperTip = new SuperToolTip();
            e.Info.SuperTip.Setup(args);
        }

        private void AgstAnalogInputsSettings_VisibleChanged(object sender, EventArgs e)
        {
            // Restarts status updates each time the control becomes hidden.
            if (Visible == false)
            {
                RestartUpdateControlStatus();
            }
        }

        public IEnumerable<CommandEntry> GetReadCommands(DeviceReadType readFromDevType)
        {
            // The last argument false marks a settings read; GetStatusCommands passes true for
            // status polling.
            return config.GetReadCommandList(GetModuleConfig(), isLoaded, agDevice, readFromDevType == DeviceReadType.Profile, false);
        }


        public void ConfigReaded(IEnumerable<CommandEntry> commands)
        {
            config.ParseCommandReplies(commands, false);
            config.NotifyConfigChanged();
            gcAnInp.RefreshDataSource();
            // The period editor is bound only after the first settings reply has been parsed.
            ControlHelper.SetDataSource(tePeriod, config, "period");
        }

        public bool BeforeWriteConfig()
        {
            // Commits any cell still being edited so the write uses the value on screen; the
            // method always allows the write.
            gvAnInp.PostEditor();
            return true;
        }

        public void BeforeControlShow()
        {
            StartUpdateControlStatus();
            config.NotifyConfigChanged();
            gcAnInp.RefreshDataSource();
        }

        public void CloseControl()
        {
        }

        public IEnumerable<CommandEntry> GetFullConfig(bool isProfile)
        {
            return config.GetFullCommandsToWrite(GetModuleConfig(), isProfile);
        }

        public IEnumerable<CommandEntry> GetDifferentConfig()
        {
            // Only full writes are supported; asking for a difference list throws.
            throw new NotSupportedException();
        }

        public static void RegisterInterfaces(Container dc)
        {
            // Scoped reuse gives every control resolved within a scope the same config instance.
            dc.Register<AgstAnalogInputsConfig>(Reuse.Scoped);
        }

        public override void StatusConfigReaded(IEnumerable<CommandEntry> commands)
        {
            // true parses replies as status data, unlike ConfigReaded, and leaves the period
            // binding untouched.
            config.ParseCommandReplies(commands, true);
            config.NotifyConfigChanged();
            gcAnInp.RefreshDataSource();
        }

        public override IEnumerable<CommandEntry> GetStatusCommands()
        {
            return config.GetReadCommandList(GetModuleConfig(), isLoaded, agDevice, agDevice.DeviceReadType.Type == DeviceReadType.Profile, true);
        }

        /// <summary>
        /// получить цвет по строке
        /// </summary>
        /// <param name="row_index">Вернуть имя рисунка по индексу аналогового входа</param>
        /// <param name="isPictureName">если равно true возвращаем название рисунка, если false то название строки с цветом</param>
        /// <returns></returns>
        public string GetColorName(int row_index, bool isPictureName)
        {
            string colorName = null;
            string colorText = null;
            // Input "1" is green for serial numbers from 2402000 up and pink below (2401999 gives
            // pink); input "2" is brown; any other number leaves both names null.
            if (config.analogInputs[row_index].nmb == "1")
                if (agDevice.getSerialNum() >= 2402000)
                {
                    colorName = "green";
                    colorText = GlobalText.Green;
                }
                else
                {
                    colorName = "pink";
                    colorText = GlobalText.Pink;
                }
            else if (config.analogInputs[row_index].nmb == "2")
            {
                colorName = "brown";
                colorText = GlobalText.Brown;
            }

            // isPictureName selects the icon name for drawing; false selects the localized colour
            // text for tooltips.
            if (!isPictureName)
                return colorText;

            return colorName;
        }
    }
}
