/*
 * Shows one grid row per device server and keeps the rows current from the device's server-state
 * events. BeforeControlShow refills the shared statuses list from the module's server count and
 * subscribes to the connected device, and hiding the control unsubscribes it. On load the list is
 * bound to the grid, so each state update only changes row objects and then refreshes the grid.
 * The send button sends a disconnect command for the focused server, waits one second and then
 * requests a data send. The button is enabled again from the data-send callback.
 */
using DevExpress.Images;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DryIoc;
using GSMConf.BaseControls;
using GSMConf.Configs;
using GSMConf.Configs.AGST;
using GSMConf.CustomControl;
using GSMConf.Devices;
using GSMConf.Domain;
using GSMConf.Domain.Configs;
using GSMConf.Domain.Device;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace GSMConf.Controls.AGSTControls
{
    public partial class UserControlServers : BaseControl, IModuleControl
    {
        /// <summary>
        /// Gives access to the main form: its module tree, its device selector and the
        /// serverStateImages list, which holds three icons per server.
        /// </summary>
        private readonly InvokeContainer invoker;
        private readonly BaseControl parentControl;

        public const string NAME_CONTROL = "Servers";

        /// <summary>
        /// The configuration is exposed as BaseConfig. StatusConfigReaded and GetStatusCommands
        /// work on this same object.
        /// </summary>
        public BaseConfig MainConfig => config;

        public ModuleTreeItem treeNode { get; }

        private AgstServersConfig config { get; set; }

        /// <summary>
        /// The grid is bound to this one list instance on load. It is later cleared and refilled,
        /// never replaced, so the binding stays valid. Position i corresponds to srvIndex i.
        /// </summary>
        private readonly List<ServerUserControlStatus> statuses = new List<ServerUserControlStatus>();

        public int version { get; } = 1;

        /// <summary>
        /// The version argument overrides the default of 1. The custom tooltip controller set here
        /// is the one the command callbacks use to show hints.
        /// </summary>
        public UserControlServers(IAGDevice agDevice, ILogger baseLogger, AgstServersConfig config, InvokeContainer invoker, AppConfig appConfig, int version, BaseControl parentControl) : base(agDevice, baseLogger, appConfig)
        {
            InitializeComponent();
            this.parentControl = parentControl;
            this.version = version;
            this.config = config;
            this.invoker = invoker;
            this.Load += UserControl_Load;
            Tag = NAME_CONTROL;

            gcSrvControls.ToolTipController = new ToolTipControllerCustom();
        }

        #region Handlers

        private void DevStatus_OnUpdateServerState(SrvStatus status)
        {
            // Only the row whose srvIndex matches is updated. The list position i is also used to
            // pick config.servers[i] and to number the server in the log.
            for (int i = 0; i < statuses.Count; i++)
            {
                // Индесы должны совпадать, т.к. для SRV1
                if (status.srvIndex == statuses[i].srvIndex)
                {
                    // The state change is logged only when the focused module node in the main
                    // tree has one of the three listed devModuleId values.
                    string devModuleId = invoker.mainForm?.tvModules?.FocusedNode?.GetValue("devModuleId")?.ToString();
                    if (statuses[i].CurrentState != status.CurrentState && (devModuleId == "1001" || devModuleId == "1010" || devModuleId == "1003"))
                    {
                        baseLogger.LogInformation(ResourceTextUI.UserControlServers_DevStatus_OnUpdateServerState_StatusServer, i + 1, EnumHelper.GetDescription(status.CurrentState));
                    }

                    statuses[i].MaxState = status.MaxState;
                    statuses[i].CurrentState = status.CurrentState;
                    statuses[i].serverMaxStateString = EnumHelper.GetDescription(status.MaxState);
                    // The setter clamps out-of-range values to 0 before they reach the track bar
                    // column.
                    statuses[i].serverCurrStateString = (int)status.CurrentState;
                    statuses[i].channel = EnumHelper.GetDescription((ServerChannel)status.channel);
                    statuses[i].media = EnumHelper.GetDescription((MediaStatus)status.media);

                    AgstServer server = config.servers[i];

                    int iconIndex;
                    Color color;
                    if (status.MaxState == ServerConnectionState.SERVER_STATUS_READY)
                    {
                        // Each server has three consecutive icons: base, base+1 and base+2, with
                        // base = srvIndex*3. For srvIndex 1 that gives 5 when ready, 4 when
                        // MaxState is 100 or more, and 3 otherwise.
                        iconIndex = status.srvIndex * 3 + 2;
                        color = StatusColors.Instance.Success;
                    }
                    else if ((int)status.MaxState >= 100)
                    {
                        iconIndex = status.srvIndex * 3 + 1;
                        color = StatusColors.Instance.Error;
                    }
                    else
                    {
                        iconIndex = status.srvIndex * 3;
                        color = StatusColors.Instance.Error;
                    }
                    statuses[i].svgImage = invoker.mainForm.serverStateImages[iconIndex];
                    statuses[i].color = color;
                    statuses[i].records = server.records;

                    // A server with every address, domain and port empty, primary and reserve, is
                    // shown as not used with the disabled skin color. The break leaves the loop
                    // before the CurrentState checks can override this.
                    if (string.IsNullOrEmpty(server.ip) && string.IsNullOrEmpty(server.domain) && string.IsNullOrEmpty(server.port)
                        && string.IsNullOrEmpty(server.rIp) && string.IsNullOrEmpty(server.rDomain) && string.IsNullOrEmpty(server.rPort))
                    {
                        iconIndex = status.srvIndex * 3;
                        statuses[i].svgImage = invoker.mainForm.serverStateImages[iconIndex];
                        statuses[i].serverMaxStateString = ResourceTextUI.UserControlServers_DevStatus_OnUpdateServerState_ServerNotUsed;
                        color = CommonSkins.GetSkin(LookAndFeel).Colors["DisabledText"];
                        statuses[i].color = color;
                        break;
                    }

                    // These CurrentState checks override the icon, color and text chosen from
                    // MaxState. States up to DATASEND show as a warning, and states from
                    // ERROR_UNDEFINED up show as an error, using the current state's description
                    // as the text.
                    if (statuses[i].CurrentState <= ServerConnectionState.SERVER_STATUS_DATASEND)
                    {
                        iconIndex = status.srvIndex * 3 + 1;
                        color = StatusColors.Instance.Warning;
                        statuses[i].serverMaxStateString = EnumHelper.GetDescription(status.CurrentState);
                        statuses[i].svgImage = invoker.mainForm.serverStateImages[iconIndex];
                        statuses[i].color = color;
                        break;
                    }
                    else if (statuses[i].CurrentState >= ServerConnectionState.SERVER_ERROR_UNDEFINED)
                    {
                        iconIndex = status.srvIndex * 3 + 1;
                        color = StatusColors.Instance.Error;
                        statuses[i].serverMaxStateString = EnumHelper.GetDescription(status.CurrentState);
                        statuses[i].svgImage = invoker.mainForm.serverStateImages[iconIndex];
                        statuses[i].color = color;
                        break;
                    }
                }
            }

            // The rows are changed in place, so the grid needs an explicit refresh to redraw them.
            gcSrvControls.RefreshDataSource();
            gcSrvControls.Refresh();
        }

        private void UserControl_Load(object sender, EventArgs e)
        {
            gcSrvControls.DataSource = statuses;

            gcChannel.VisibleIndex = 2;
            gcMedia.VisibleIndex = 3;


            // The records column is shown only when the module config version is 5 or higher.
            // Otherwise it is hidden.
            if (parentControl.GetModuleConfig().version < 5)
            {
                gcRecords.Visible = false;
            }
            else
            {
                gcRecords.VisibleIndex = 5;
            }
        }

        private void UserControlServers_VisibleChanged(object sender, EventArgs e)
        {
            // Отписываемся только когда контрол не видно
            if (!Visible)
            {
                var dev = invoker.mainForm.devicesEdit.EditValue as ConnectedDeviceItem;
                if (dev != null)
                {
                    dev.devStatus.OnUpdateServerState -= DevStatus_OnUpdateServerState;
                }
            }
        }

        private void gvSrvControls_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Every cell takes its row's color. For example, a media cell showing the MEDIAMODE_0
            // description turns warning-colored unless the row is greyed out as not used.
            ServerUserControlStatus current = gvSrvControls.GetRow(e.RowHandle) as ServerUserControlStatus;
            e.Appearance.ForeColor = current.color;
            if (e.Column == gcMedia && current.media == EnumHelper.GetDescription(MediaMode.MEDIAMODE_0) &&
                current.color != CommonSkins.GetSkin(LookAndFeel).Colors["DisabledText"])
            {
                e.Appearance.ForeColor = StatusColors.Instance.Warning;
            }
        }

        private async void SendBtn_Click(object sender, EventArgs e)
        {
            // The button stays disabled until cmdFinished re-enables it one second after the
            // data-send reply. The disconnect callback does not re-enable it.
            SendBtn.Buttons[0].Enabled = false;
            // The focused data-source row picks the server. Commands use a 1-based number, so
            // srvIndex 0 sends SRV1DISCONNECT; and then DATASEND=1;.
            var index = statuses[gvSrvControls.GetFocusedDataSourceRowIndex()].srvIndex;
            agDevice.chat.ProcessCommand($"SRV{index + 1}DISCONNECT;", cmdDiscFinished, new ChatContext(), false);
            baseLogger.LogInformation($"SRV{index + 1}DISCONNECT;");
            await Task.Delay(1000);
            agDevice.chat.ProcessCommand($"DATASEND={index + 1};", cmdFinished, new ChatContext(), false);
            baseLogger.LogInformation($"DATASEND={index + 1};");
        }

        #endregion

        #region Interfaces methods

        public IEnumerable<CommandEntry> GetReadCommands(DeviceReadType readFromDevType)
        {
            // This control contributes no read commands. Its data comes from status commands and
            // device events.
            return null;
        }

        public void ConfigReaded(IEnumerable<CommandEntry> commands)
        {
        }

        public void CloseControl()
        {
        }

        public bool BeforeWriteConfig()
        {
            return true;
        }

        public void BeforeControlShow()
        {
            // The row list is rebuilt each time the control is shown. A missing or unparsable
            // Amount parameter gives 0 rows.
            statuses.Clear();
            int serversAmount = 0;
            var module = parentControl.GetModuleConfig();
            if (module != null)
            {
                if (module.confParams.ContainsKey(HardModuleParamType.Amount))
                {
                    int.TryParse(module.confParams[HardModuleParamType.Amount], out serversAmount);
                }
            }

            for (int i = 0; i < serversAmount; i++)
            {
                // Each new row starts with the first icon of its server's trio, index i*3.
                statuses.Add(new ServerUserControlStatus(i, invoker.mainForm.serverStateImages[i * 3]));
            }

            var dev = invoker.mainForm.devicesEdit.EditValue as ConnectedDeviceItem;
            if (dev != null)
            {
                // This is paired with the unsubscribe in UserControlServers_VisibleChanged.
                // Updates arrive only while a ConnectedDeviceItem is selected.
                dev.devStatus.OnUpdateServerState += DevStatus_OnUpdateServerState;
            }
        }

        public IEnumerable<CommandEntry> GetFullConfig(bool isProfile)
        {
            return null;
        }

        public static void RegisterInterfaces(DryIoc.Container dc)
        {
        }
        #endregion

        #region Overrides

        public override void StatusConfigReaded(IEnumerable<CommandEntry> commands)
        {
            // Replies are parsed into the shared config, and then listeners are notified that it
            // changed.
            config.ParseCommandReplies(commands, true);
            // Сигнализируем, что пришла новая конфигурация с устройства.
            config.NotifyConfigChanged();
        }

        public override IEnumerable<CommandEntry> GetStatusCommands()
        {
            // The status commands are built from the config, using the parent's module config, the
            // loaded flag and whether the device is being read as ConfigDevice.
            return config.GetReadCommandList(parentControl.GetModuleConfig(), isLoaded, agDevice, agDevice.DeviceReadType.Type == DeviceReadType.ConfigDevice, true);
        }

        private void cmdDiscFinished(CommandEntry command)
        {
            var ansText = $@"{command.command} {GlobalText.Answer} {command.reply.reply} : {command.reply.status}";
            // A DataSendFinished reply is logged only at debug level and shows an empty hint. An
            // OK reply is logged as information, and any other status as an error.
            if (command.reply.status == CommandResult.DataSendFinished)
            {
                baseLogger.LogDebug(@"{baseCommand} - статус ответа на отключения от сервера {status}", command.baseCommand, command.reply.status);
                ansText = "";
            }
            else
            {
                if (command.reply.status == CommandResult.ResultOK)
                {
                    baseLogger.LogInformation(ansText);
                }
                else
                {
                    baseLogger.LogError(ansText);
                }
            }
            gcSrvControls.ToolTipController.ShowHint(ansText);
        }

        private async void cmdFinished(CommandEntry command)
        {
            var ansText = $@"{command.command} {GlobalText.Answer} {command.reply.reply} : {command.reply.status}";
            if (command.reply.status == CommandResult.DataSendFinished)
            {
                baseLogger.LogDebug(@"{baseCommand} - статус ответа на внеочередную отправку на сервер {status}", command.baseCommand, command.reply.status);
                ansText = "";
            }
            else
            {
                if (command.reply.status == CommandResult.ResultOK)
                {
                    baseLogger.LogInformation(ansText);
                }
                else
                {
                    baseLogger.LogError(ansText);
                }
            }
            // The button is re-enabled one second after the reply arrives, which sets a minimum
            // interval between manual sends.
            await Task.Delay(1000);
            SendBtn.Buttons[0].Enabled = true;
            gcSrvControls.ToolTipController.ShowHint(ansText);
        }

        public override void LargeFontChanged(bool isLarge)
        {
            AdaptFont(isLarge);
        }

        private void AdaptFont(bool isLarge)
        {
            // The control height is fixed for three rows. Large font gives 30*3+72 = 162 and
            // normal font gives 31*3+67 = 160. Width 0 in MinimumSize and MaximumSize leaves the
            // width unconstrained.
            var normalRowHeight = isLarge ? 30 : 31;
            int rows = 3;
            var normalHeight = isLarge ? 72 : 67;
            Size size = new Size(0, normalRowHeight * rows + normalHeight);
            MinimumSize = MaximumSize = size;

            // Icons are 5 pixels smaller than the row height, so 25 with large font and 26 with
            // normal font.
            var picSize = normalRowHeight - (isLarge ? 5 : 5);
            pictureEdit.SvgImageSize = new Size(picSize, picSize);

            gvSrvControls.RowHeight = normalRowHeight;
        }
        #endregion
    }

    /// <summary>
    /// This row model adds display fields to SrvStatus: text, channel, media, icon and color, all
    /// bound to grid columns by name.
    /// </summary>
    public class ServerUserControlStatus : SrvStatus
    {
        public int serverCurrStateString
        {
            get => currVal;
            // Values above SERVER_STATUS_READY are stored as 0. The track bar column bound to this
            // property has a maximum of 5.
            set => currVal = value <= (int)ServerConnectionState.SERVER_STATUS_READY ? value : 0;
        }
        public string channel { get; set; }
        public string media { get; set; }
        public string serverMaxStateString { get; set; }
        public SvgImage svgImage { get; set; }
        public Color color { get; set; }

        private int currVal = 0;

        public ServerUserControlStatus(int index, SvgImage image)
        {
            this.srvIndex = index;
            this.svgImage = image;
        }
    }
}
