/*
 * A Windows Forms module control connects a programmable-modules config object to the device read
 * and write flow. Its constructor builds a tree node under which the control is listed. Read
 * requests ask the config for commands, and the replies are parsed back into the config, which
 * then raises a change notification. Writes take their commands from the same config.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DryIoc;
using Container = DryIoc.Container;
using GSMConf.BaseControls;
using GSMConf.Configs;
using GSMConf.Configs.AGST;
using GSMConf.Devices;
using GSMConf.Domain;
using GSMConf.Domain.Device;
using Microsoft.Extensions.Logging;

namespace GSMConf.Controls.AGSTControls
{
    [ControlId("agst-prog_modules")]
    public class AgstProgModulesSettings : BaseControl, IModuleControl
    {
        private System.ComponentModel.IContainer components;

        protected ILogger<AgstProgModulesSettings> logger { get; set; }
        protected AgstProgModulesConfig config { get; set; }
        protected ToolTip hint = new ToolTip();
        public int version { get { return 1; } }

        #region IModuleControl

        public BaseConfig MainConfig { get { return this.config; } }

        public ModuleTreeItem treeNode { get; }

        public AgstProgModulesSettings(IAGDevice agDevice, ILogger<AgstProgModulesSettings> logger, AgstProgModulesConfig config, AppConfig appConfig) : base(agDevice, logger, appConfig)
        {
            this.logger = logger;
            this.config = config;

            InitializeComponent();

            // GetCustomAttribute gives null when the class has no ControlId attribute, so the key
            // falls back to the type name.
            var attr = (ControlIdAttribute)this.GetType().GetCustomAttribute(typeof(ControlIdAttribute));
            var key = attr != null ? attr.id : this.GetType().Name;

            treeNode = new ModuleTreeItem
            {
                caption = ResourceTextUI.AgstProgModulesSettings_Tab,
                id = key,
                control = this
            };
        }

        /// <summary>
        /// Only DeviceReadType.SpecRead sets the special-read flag. The loaded state and the device
        /// are passed through, so the config decides which commands to request.
        /// </summary>
        public IEnumerable<CommandEntry> GetReadCommands(DeviceReadType readFromDevType)
        {
            return this.config.GetReadCommandList(GetModuleConfig(), isLoaded, agDevice, readFromDevType == DeviceReadType.SpecRead, false);
        }

        public void ConfigReaded(IEnumerable<CommandEntry> commands)
        {
            // Replies are parsed before the notification, so listeners see the updated values.
            this.config.ParseCommandReplies(commands, false);
            this.config.NotifyConfigChanged();
        }

        public bool BeforeWriteConfig()
        {
            // Always returns true, so this control never blocks a write.
            return true;
        }

        public void BeforeControlShow()
        {
        }

        public void CloseControl()
        {

        }

        public IEnumerable<CommandEntry> GetFullConfig(bool isProfile)
        {
            // GetModuleConfig() and isProfile are passed to the config, which builds the write
            // commands.
            return this.config.GetFullCommandsToWrite(this.GetModuleConfig(), isProfile);
        }

        public IEnumerable<CommandEntry> GetDifferentConfig()
        {
            throw new NotImplementedException();
        }

        #endregion

        public static void RegisterInterfaces(Container dc)
        {
            // Scoped reuse gives one config instance per container scope, shared by everything
            // resolved in that scope.
            dc.Register<AgstProgModulesConfig>(Reuse.Scoped);
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on explicit disposal, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated layout, which loads the control's properties from its resource file.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AgstProgModulesSettings));
            this.SuspendLayout();
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "AgstProgModulesSettings";
            this.ResumeLayout(false);
        }

    }
}
