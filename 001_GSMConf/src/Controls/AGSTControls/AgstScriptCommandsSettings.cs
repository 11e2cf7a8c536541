/*
 * A grid-based module control that lists the script entries of an AgstScriptCommandConfig, lets
 * the user edit each script's name and command text, and exchanges them with the device as command
 * lists. GetReadCommands and GetStatusCommands build the read lists. ConfigReaded and
 * StatusConfigReaded parse the replies back into the config and refresh the grid. Before a write,
 * BeforeWriteConfig rejects command text longer than 255 characters, and GetFullConfig then builds
 * the commands to send. The draw and edit handlers index config.scripts by grid row handle.
 */
using System.Collections.Generic;
using System;
using DevExpress.XtraGrid.Views.Base;
using GSMConf.Configs.AGST;
using DevExpress.XtraEditors.Controls;
using GSMConf.Configs;
using GSMConf.Devices;
using GSMConf.Domain;
using GSMConf.BaseControls;
using GSMConf.Domain.Device;
using Microsoft.Extensions.Logging;
using System.Reflection;
using DryIoc;

namespace GSMConf.Controls.AGSTControls
{
    [ControlId("agst-scripts")]
    public partial class AgstScriptCommandsSettings : BaseControl, IModuleControl
    {
        private readonly InvokeContainer invoker;
        public AgstScriptCommandsSettings(IAGDevice agDevice, ILogger<AgstScriptCommandsSettings> baseLogger, AgstScriptCommandConfig config, InvokeContainer invoker, AppConfig appConfig) : base(agDevice, baseLogger, appConfig)
        {
            InitializeComponent();
            logger = baseLogger;

            this.config = config;
            this.invoker = invoker;
            this.config = config;

            // Takes the id from the ControlId attribute, "agst-scripts" here, and falls back to
            // the type name when the attribute is missing.
            var moduleId = GetType().GetCustomAttribute<ControlIdAttribute>()?.id ?? GetType().Name;
            treeNode = new ModuleTreeItem { caption = ResourceTextUI.AgstScriptCommandsSettings_Tab, id = moduleId, control = this };
        }

        public BaseConfig MainConfig => config;
        public ModuleTreeItem treeNode { get; }
        private ILogger<AgstScriptCommandsSettings> logger { get; set; }
        private AgstScriptCommandConfig config { get; set; }

        public void CloseControl()
        {
           
        }

        /// <summary>
        /// The last argument is true only when the read comes from the device itself.
        /// </summary>
        public IEnumerable<CommandEntry> GetReadCommands(DeviceReadType readFromDevType)
        {
            return config.GetReadCommandList(GetModuleConfig(), isLoaded, agDevice, readFromDevType == DeviceReadType.Device);
        }

        /// <summary>
        /// Parses the replies into the config, raises its change notification, then refreshes the
        /// grid so the bound rows show the new values.
        /// </summary>
        public void ConfigReaded(IEnumerable<CommandEntry> commands)
        {
            config.ParseCommandReplies(commands);
            config.NotifyConfigChanged();
            gcScripts.RefreshDataSource();
        }

        /// <summary>
        /// Posts any pending cell edit first so the length check sees it. Every script is checked,
        /// so each one that is too long logs its own 1-based number: a third script of 300
        /// characters logs 3 and makes the result false. A null script or null command text gives a
        /// null length, which compares false and passes.
        /// </summary>
        public bool BeforeWriteConfig()
        {
            bool result = true;
            int num = 1;
            gvScripts.PostEditor();
            foreach (AgstScripts commands in config.scripts)
            {
                if (commands?.commands?.Length > 255)
                {
                    logger.LogWarning(ResourceTextUI.AgstScriptCommandsSettings_BeforeWriteConfig_ScriptCommands_OutOfRange,num);
                    result = false;
                }
                num++;
            }
            return result;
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
            // Scoped reuse gives one config instance per container scope, so the config is shared
            // by everything resolved in that scope.
            dc.Register<AgstScriptCommandConfig>(Reuse.Scoped);
        }

        public int version { get; } = 1;

        #region Device

        public override IEnumerable<CommandEntry> GetStatusCommands()
        {
            // Builds the same read list as GetReadCommands, plus a trailing true flag for a status
            // read, and takes the device flag from the device's current read type.
            return config.GetReadCommandList(GetModuleConfig(), isLoaded, agDevice, agDevice.DeviceReadType.Type == DeviceReadType.Device, true);
        }

        public override void StatusConfigReaded(IEnumerable<CommandEntry> commands)
        {
            // The true flag parses these replies as status data.
            config.ParseCommandReplies(commands, true);
            config.NotifyConfigChanged();
            gcScripts.RefreshDataSource();
        }

	    #endregion
	    #region Events

	    private void AgstScriptCommandsSettings_Load(object sender, System.EventArgs e)
        {
            // Binds the config's own scripts list, so grid edits change those objects in place.
            gcScripts.DataSource = config.scripts;
            config.BaseConfig_PropertyChanged();
        }

        private void gvScripts_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column == gcNmb)
            {
                // The number column has no bound field, so it shows the row handle plus one.
                e.DisplayText = (e.RowHandle + 1).ToString();
            }
            // Counts that parse to an integer above 255 are drawn in the warning colour, matching
            // the limit in BeforeWriteConfig. Non-numeric counts keep the default colour.
            if (e.Column == gcCount && int.TryParse(config.scripts[e.RowHandle].countSymbols, out int count) && count > 255)
            {
                e.Appearance.ForeColor = dd.Instance.Warning;
            }
        }

        private void gvScripts_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            gvScripts.PostEditor();
            config.BaseConfig_PropertyChanged();
        }

        private void gvScripts_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column == gcCommands)
            {
                // Pushes the text into the script while it is still being edited, so the count
                // column can be redrawn as the user types.
                config.scripts[e.RowHandle].commands = e.Value.ToString();
                gvScripts.RefreshRowCell(e.RowHandle, gcCount);
            }
        }

        private void rieClear_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Clears both the name and the command text of the focused row, then refreshes the
            // whole grid.
            var script = gvScripts.GetFocusedRow() as AgstScripts;
            script.commands = "";
            script.name = "";
            gcScripts.RefreshDataSource();
        }

	    #endregion
    }
}
