/*
 * Collects the communication panels that belong to one device and shows them together on a single
 * page. The constructor builds the page's tree entry and fetches the panel list once from the
 * profile manager session. When the page is shown, it stacks the panels top-docked and starts each
 * one. Its read, write and config members return null, return true or do nothing, so the page adds
 * no commands of its own.
 */
using DevExpress.XtraVerticalGrid.Rows;
using DryIoc;
using GSMConf.BaseControls;
using GSMConf.Configs;
using GSMConf.Devices;
using GSMConf.Domain;
using GSMConf.Domain.Device;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace GSMConf.Controls.AGSTControls
{
    [ControlId("agst-allcontrol")]
    public partial class AgstAllControl : BaseControl, IModuleControl
    {
        /// <summary>
        /// Filled once in the constructor. BeforeControlShow casts each entry to BaseControl, so an
        /// entry that is not a BaseControl throws there.
        /// </summary>
        internal List<IModuleControl> controls;

        public BaseConfig MainConfig => null;
        public ModuleTreeItem treeNode { get; }
        protected ILogger<AgstAllControl> logger { get; set; }
        private readonly InvokeContainer invoker;
        public int version { get; } = 1;

        public AgstAllControl(IAGDevice agDevice, ILogger<AgstAllControl> logger, InvokeContainer invoker, AppConfig appConfig) : base(agDevice, logger, appConfig)
        {
            this.logger = logger;
            this.invoker = invoker;
            InitializeComponent();
            var controlId = GetType().GetCustomAttribute<ControlIdAttribute>();
            // The page id comes from the ControlId attribute, here "agst-allcontrol". Without the
            // attribute it falls back to the class name.
            String id = controlId != null ? controlId.id : GetType().Name;
            treeNode = new ModuleTreeItem()
            {
                caption = ResourceTextUI.AgstAllControl_Tab,
                id = id,
                control = this
            };
            // The invoker's mainForm and its profile manager session must already exist when this
            // constructor runs.
            controls = invoker.mainForm.ProfileManagerSession.CommunicationControlSession.GetCommunicationControls(agDevice);
        }

        public IEnumerable<CommandEntry> GetReadCommands(DeviceReadType readFromDevType)
        {
            // Callers get null, not an empty sequence.
            IEnumerable<CommandEntry> retVal = null;
            return retVal;
        }

        public void ConfigReaded(IEnumerable<CommandEntry> commands)
        {

        }

        public bool BeforeWriteConfig()
        {
            return true;
        }

        public void BeforeControlShow()
        {
            foreach (BaseControl control in controls)
            {
                // The panels are shown on this page, one under another.
                control.Dock = DockStyle.Top;
                Controls.Add(control);
                // Each panel starts its status updates before its own BeforeControlShow runs.
                control.StartUpdateControlStatus();
                (control as IModuleControl).BeforeControlShow();
            }
        }

        public IEnumerable<CommandEntry> GetFullConfig(bool isProfile)
        {
            return null;
        }

        public IEnumerable<CommandEntry> GetDifferentConfig()
        {
            return null;
        }

        public void CloseControl()
        {

        }

        public static void RegisterInterfaces(Container dc)
        {
        }
    }
}
