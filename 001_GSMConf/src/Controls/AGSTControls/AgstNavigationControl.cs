/*
 * Hosts the GNS user control that the communication session supplies for this device, docked to
 * fill the whole control. On load it fetches that control and subscribes to the session's change
 * event, so it fetches it again each time the session signals a change. Visibility changes switch
 * the hosted control's status updating between its start and restart calls. As a module it adds no
 * commands: the read and full-config lists are null and the pre-write check always passes.
 */
using DevExpress.XtraEditors;
using GSMConf.BaseControls;
using GSMConf.Configs;
using GSMConf.Devices;
using GSMConf.Domain;
using GSMConf.Domain.Device;
using Microsoft.Extensions.Logging;
using System.Collections.Generic;
using System.Reflection;
using System.Text.Json;
using System.Windows.Forms;

namespace GSMConf.Controls.AGSTControls
{
    [ControlIdAttribute("agst-navigation_control")]
    public partial class AgstNavigationControl : BaseControl, IModuleControl
    {
        private readonly InvokeContainer invoker;
        private UserControlGns _userControlGns;

        public AgstNavigationControl(IAGDevice agDevice, ILogger<AgstNavigationControl> logger, InvokeContainer invoker, AppConfig appConfig) : base(agDevice, logger, appConfig)
        {
            this.logger = logger;
            this.invoker = invoker;
            InitializeComponent();

            // The tree id comes from ControlIdAttribute and falls back to the type name. With the
            // attribute shown, it is "agst-navigation_control".
            var attr = GetType().GetCustomAttribute<ControlIdAttribute>();
            var id = attr != null ? attr.id : GetType().Name;
            treeNode = new ModuleTreeItem()
            {
                caption = ResourceTextUI.AgstNavigationControl_Tab,
                id = id,
                control = this
            };
        }

        public BaseConfig MainConfig => null;

        public ModuleTreeItem treeNode { get; }

        public IEnumerable<CommandEntry> GetReadCommands(DeviceReadType readFromDevType) => null;

        public void ConfigReaded(IEnumerable<CommandEntry> commands)
        {
        }

        public bool BeforeWriteConfig()
        {
            return true;
        }

        /// <summary>
        /// This has no effect until Load has run and the session has returned a control.
        /// </summary>
        public void BeforeControlShow()
        {
            if (_userControlGns != null)
            {
                _userControlGns.StartUpdateControlStatus();
                _userControlGns.BeforeControlShow();
            }
        }

        public void CloseControl()
        {
        }

        public IEnumerable<CommandEntry> GetFullConfig(bool isProfile) => null;

        public int version { get; } = 1;

        private void AgstNavigationControl_Load(object sender, System.EventArgs e)
        {
            UpdateControlGns();
            invoker.mainForm.ProfileManagerSession.CommunicationControlSession.ChangeUserControlGns += ChangeUserControlGns;
        }

        private void ChangeUserControlGns()
        {
            UpdateControlGns();
        }

        private void UpdateControlGns()
        {
            _userControlGns = invoker.mainForm.ProfileManagerSession.CommunicationControlSession.GetUserControlGns(agDevice);
            if (_userControlGns != null)
            {
                // Clearing first keeps at most one hosted child, so a replacement control never
                // stacks on the previous one.
                if (Controls.Count > 0) Controls.Clear();
                Controls.Add(_userControlGns);
                _userControlGns.Dock = DockStyle.Fill;
            }
            else
            {
                // A null result removes any previously hosted control, leaving this control empty
                // while the field is null.
                Controls.Clear();
            }
        }

        private void AgstNavigationControl_VisibleChanged(object sender, System.EventArgs e)
        {
            if(_userControlGns != null)
            {
                // When hidden, the hosted control's status updating is restarted. When shown, it
                // is started.
                if(!Visible)
                {
                    _userControlGns.RestartUpdateControlStatus();
                }
                else
                {
                    _userControlGns.StartUpdateControlStatus();
                }
            }
        }
    }
}
