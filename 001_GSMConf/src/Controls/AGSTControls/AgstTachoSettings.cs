/*
 * A DevExpress vertical grid control that edits one tachograph configuration object and shows the
 * status read back from the device. The constructor binds the injected AgstTachoConfig to the
 * grid. The Load handler then builds the lookup lists, trimmed by the bus counts in the sibling
 * RS-232, RS-485 and CAN configs, by module version and by device type. Callers get read, status
 * and write command lists from the config through the IModuleControl methods and hand replies back
 * through ConfigReaded or StatusConfigReaded. While the control is shown, timer1 probes indexed
 * GTACHODI and GTACHOTCO commands when a source is set to the algorithm option. Editing the mode
 * or a source also writes settings into the sibling bus configs.
 */
#pragma warning disable 618

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid.Rows;
using GSMConf.BaseControls;
using GSMConf.Configs;
using GSMConf.Controls.AuxiliaryUserControl;
using GSMConf.CustomControl;
using GSMConf.Devices;
using GSMConf.Domain;
using GSMConf.Domain.Command;
using GSMConf.Domain.Device;
using GSMConf.Configs.AGST;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using DryIoc;
using IContainer = System.ComponentModel.IContainer;
using ImTools;
using LookUpEditWithHints;

namespace GSMConf.Controls.AGSTControls
{
    /// <summary>
    /// The constructor reads the ControlId value back by reflection and uses it as the tree node
    /// id; without the attribute the type name is used.
    /// </summary>
    [ControlId("agst-tacho")]
    public class AgstTachoSettings : BaseControl, IModuleControl
    {
        private readonly InvokeContainer invoker;
        /// <summary>
        /// Protocol version passed to config.GetDriverID and config.GetTCO on every call. It is
        /// separate from the module version that the Load handler reads from GetModuleConfig.
        /// </summary>
        public int version { get; } = 3;

        /// <summary>
        /// Hides the base config member with the tacho-specific type. MainConfig returns this same
        /// object, and the grid edits it through Tacho.
        /// </summary>
        protected new AgstTachoConfig config { get; set; }
        /// <summary>
        /// Sibling bus configs. Mode and source edits write into them, and their bus counts decide
        /// which lookup entries the Load handler keeps.
        /// </summary>
        protected AgstRS232Config confrs232 { get; set; }
        protected AgstRs485Config confrs485 { get; set; }
        protected AgstCanConfig canConf { get; set; }
        public BaseConfig MainConfig => config;
        /// <summary>
        /// A one-item list, so the vertical grid shows the single config as one record and edits
        /// land directly on config.
        /// </summary>
        public BindingList<AgstTachoConfig> Tacho { get; set; } = new BindingList<AgstTachoConfig>();
        /// <summary>
        /// Tree entry built in the constructor; its control member points back to this instance.
        /// </summary>
        public ModuleTreeItem treeNode { get; }
        /// <summary>
        /// Hides the base logger with a typed one, assigned from the same injected logger that the
        /// base constructor receives.
        /// </summary>
        protected new ILogger<AgstTachoSettings> logger { get; set; }

        public AgstTachoSettings(
            IAGDevice agDevice,
            ILogger<AgstTachoSettings> baseLogger,
            AgstTachoConfig config,
            AgstRS232Config confRS232,
            AgstRs485Config confrs485,
            AgstCanConfig canConf,
            InvokeContainer invoker,
            AppConfig appConfig)
            : base(agDevice, baseLogger, appConfig)
        {
            // Creates the grid, rows and repository items before any field is set, so vgTacho
            // exists when it is bound below.
            InitializeComponent();
            logger = baseLogger;

            this.config = config;
            this.invoker = invoker;
            this.confrs232 = confRS232;
            this.confrs485 = confrs485;
            this.canConf = canConf;

            // For this class the id is "agst-tacho"; the type name is used only when no ControlId
            // attribute is found.
            var controlId = GetType()
                .GetCustomAttribute<ControlIdAttribute>()?.id ?? GetType().Name;

            this.treeNode = new ModuleTreeItem
            {
                caption = ResourceTextUI.AgstTachoSettings_Tab,
                id = controlId,
                control = this
            };

            // The grid reads and writes the config members named by each row's FieldName on this
            // single object.
            Tacho.Add(config);
            vgTacho.DataSource = Tacho;
            // Adds timer1 to the device's timersNeedOf list, paired with false, so the device
            // object holds a reference to this control's polling timer.
            agDevice.timersNeedOf.Add(new Tuple<bool, Timer>(false, timer1));
        }

        /// <summary>
        /// Runs before a new DI source is committed and switches on the matching CAN bus: can1Bind
        /// marks the first bus active, can2DI0Reception the second. Any exception from the cast or
        /// the bus lookup is logged, the message at error level and the details at debug level. The
        /// edit is not cancelled.
        /// </summary>
        private void RieSourceDI_EditValueChanging(object sender, ChangingEventArgs e)
        {
            try
            {
                if ((MxDSetSource)e.NewValue == MxDSetSource.can1Bind && canConf != null)
                {
                    // The Load handler drops can1Bind from the list when there are no CAN buses,
                    // and can2DI0Reception when there are fewer than two, so these indexes refer
                    // to buses listed in canConf.
                    canConf.CANBuses[0].active = "1";
                    logger.LogInformation(ResourceTextUI.AgstTachoSettings_RieSourceDI_EditValueChanging_active1);
                }

                if ((MxDSetSource)e.NewValue == MxDSetSource.can2DI0Reception && canConf != null)
                {
                    canConf.CANBuses[1].active = "1";
                    logger.LogInformation(ResourceTextUI.AgstTachoSettings_RieSourceDI_EditValueChanging_active2);
                }
            }
            catch (Exception ex)
            {
                logger.LogError(ResourceTextUI.AgstTachoSettings_RieSourceDI_EditValueChanging_Exception);
                logger.LogDebug(ex, ResourceTextUI.AgstTachoSettings_RieSourceDI_EditValueChanging_Exception);
            }
        }

        /// <summary>
        /// PostEditor pushes the editor's value into config.mode before the checks below read it;
        /// without it they would see the previous mode.
        /// </summary>
        private void RieMode_EditValueChanged(object sender, EventArgs e)
        {
            vgTacho.PostEditor();
            config.NotifyConfigChanged();

            // Only the first RS-232 binding is touched. The VDO RS-232 mode sets it to mode "4",
            // 9600 baud and format "3". Any other tacho mode resets a binding left at "4" back to
            // "0", and bindings at other modes are left alone.
            if (confrs232.bindRS232s?.Count > 0)
            {
                if (config.mode == (int)TachoMode.TM_VDO_RS232_1)
                {
                    confrs232.bindRS232s[0].mode = "4";
                    confrs232.bindRS232s[0].baudrate = 9600;
                    confrs232.bindRS232s[0].format = "3";
                    config.NotifyConfigChanged();
                    confrs232.NotifyConfigChanged();
                }
                else if (confrs232.bindRS232s[0].mode == "4")
                {
                    confrs232.bindRS232s[0].mode = "0";
                }
            }

            // RS-485 settings follow one rule per bus: mode 1 sets the first bus and mode 2 sets
            // the second, each to 19200 baud and format 0. The return after the first case skips
            // the second check.
            if (confrs485.Rs485Buses?.Count > 0)
            {
                if (config.mode == (int)TachoMode.TM_SHTRIH_RS485_1)
                {
                    confrs485.Rs485Buses[0].baudrate = 19200;
                    confrs485.Rs485Buses[0].format = 0;
                    config.NotifyConfigChanged();
                    confrs485.NotifyConfigChanged();
                    return;
                }

                // The second bus is set only when at least two buses exist, so Rs485Buses[1] is in
                // range here.
                if (confrs485.Rs485Buses?.Count > 1 && config.mode == (int)TachoMode.TM_SHTRIH_RS485_2)
                {
                    confrs485.Rs485Buses[1].baudrate = 19200;
                    confrs485.Rs485Buses[1].format = 0;
                    config.NotifyConfigChanged();
                    confrs485.NotifyConfigChanged();
                }
            }
        }

        /// <summary>
        /// Shared change handler for most lookups. It commits the edit and raises the config change
        /// notification so bound views pick up the new value.
        /// </summary>
        private void RieSourceTCO_EditValueChanged(object sender, EventArgs e)
        {
            vgTacho.PostEditor();
            config.NotifyConfigChanged();
        }

        /// <summary>
        /// Builds the read list through the config. The last argument is true only when the caller
        /// asks for a parameter read.
        /// </summary>
        public IEnumerable<CommandEntry> GetReadCommands(DeviceReadType readFromDevType)
        {
            return config.GetReadCommandList(GetModuleConfig(), isLoaded, agDevice, readFromDevType == DeviceReadType.Param);
        }

        /// <summary>
        /// No teardown happens here. AgstTachoSettings_VisibleChanged stops timer1 when the control
        /// is hidden.
        /// </summary>
        public void CloseControl()
        {

        }

        /// <summary>
        /// Applies a full read's replies, resets index fields for certain sources, then probes
        /// GTACHODI (indexes 0 to 2) and GTACHOTCO (indexes 0 to 1) before notifying. Because it is
        /// async void, the caller continues at the first await and cannot observe completion or
        /// exceptions. The final NotifyConfigChanged runs only after both probes finish.
        /// </summary>
        public async void ConfigReaded(IEnumerable<CommandEntry> commands)
        {
            config.ParseCommandReplies(commands);

            // -1 marks the driver ID index as unknown. ForeachCommand writes a found index back
            // into getDriverID.
            if (config.sourceDI == (int)TypeRecIrb.algoritmDI)
            {
                config.getDriverID = -1;
            }

            if (config.sourceTCO == (int)TypeRecIrb.mxdCAN1Rec)
            {
                // -1 is the same value CheckTachoOff uses, and rieGetTCO lists -1 as an option so
                // the reset value has a caption.
                config.getTCO = -1;
            }

            // ForeachCommand either sends the command that the config builds or, when that command
            // is empty, probes indexed variants. Its bool result is ignored here.
            await ForeachCommand(
                "GTACHODI",
                config.GetDriverID,
                false,
                2);

            await ForeachCommand(
                "GTACHOTCO",
                config.GetTCO,
                false,
                1);

            config.NotifyConfigChanged();
        }

        /// <summary>
        /// Always allows the write; this control has no pre-write checks.
        /// </summary>
        public bool BeforeWriteConfig()
        {
            return true;
        }

        /// <summary>
        /// Starts polling and the base status refresh each time the control is about to show.
        /// AgstTachoSettings_VisibleChanged stops the timer again when the control hides.
        /// </summary>
        public void BeforeControlShow()
        {
            timer1.Start();
            StartUpdateControlStatus();
        }

        /// <summary>
        /// The write list comes from the config; isProfile is passed through unchanged.
        /// </summary>
        public IEnumerable<CommandEntry> GetFullConfig(bool isProfile)
        {
            return config.GetFullCommandsToWrite(GetModuleConfig(), isProfile);
        }

        /// <summary>
        /// A differences-only write throws NotSupportedException; only GetFullConfig produces write
        /// commands here.
        /// </summary>
        public IEnumerable<CommandEntry> GetDifferentConfig()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Scoped reuse makes DryIoc return the same AgstTachoConfig instance to every resolution
        /// within one scope, so this control and anything else resolved there share one config.
        /// </summary>
        public static void RegisterInterfaces(DryIoc.Container dc)
        {
            dc.Register<AgstTachoConfig>(Reuse.Scoped);
        }

        /// <summary>
        /// Uses the same builder as GetReadCommands with an extra true flag for status. The Param
        /// decision comes from the device's current read type, not from an argument.
        /// </summary>
        public override IEnumerable<CommandEntry> GetStatusCommands()
        {
            return config.GetReadCommandList(GetModuleConfig(), isLoaded, agDevice, agDevice.DeviceReadType.Type == DeviceReadType.Param, true);
        }

        /// <summary>
        /// Parses a status reply and clears fields for disabled sources. It then chooses how the
        /// twelve status rows render and colours read-only rows by reply timing before repainting.
        /// </summary>
        public override void StatusConfigReaded(IEnumerable<CommandEntry> commands)
        {
            config.ParseCommandReplies(commands, true);
            CheckTachoOff();

            // When sumtco is 0 the status rows lose their lookup editors and show the raw field
            // text. Any other value restores the code-to-caption lookups that the Load handler
            // built.
            if (config.sumtco == 0)
            {
                rowDriver1State.Properties.RowEdit = null;
                rowDriver2State.Properties.RowEdit = null;
                rowCard1.Properties.RowEdit = null;
                rowCard2.Properties.RowEdit = null;
                rowRelate1.Properties.RowEdit = null;
                rowRelate2.Properties.RowEdit = null;
                rowMotion.Properties.RowEdit = null;
                rowDirection.Properties.RowEdit = null;
                rowSysEvent.Properties.RowEdit = null;
                rowPerformance.Properties.RowEdit = null;
                rowHandlingInfo.Properties.RowEdit = null;
                rowOverspeed.Properties.RowEdit = null;
            }
            else
            {
                rowDriver1State.Properties.RowEdit = rieD1Work;
                rowDriver2State.Properties.RowEdit = rieD2Work;
                rowCard1.Properties.RowEdit = rieCard1;
                rowCard2.Properties.RowEdit = rieCard2;
                rowRelate1.Properties.RowEdit = rieRelateState1;
                rowRelate2.Properties.RowEdit = rieRelateState2;
                rowMotion.Properties.RowEdit = rieVehMotion;
                rowDirection.Properties.RowEdit = rieDirection;
                rowSysEvent.Properties.RowEdit = rieSysEvents;
                rowPerformance.Properties.RowEdit = riePerformance;
                rowOverspeed.Properties.RowEdit = rieOverspeed;
                rowHandlingInfo.Properties.RowEdit = rieHandling;
            }

            // Walks vgTacho.Rows and recolours only read-only EditorRow items. Rows with Index
            // below 8 turn to the warning colour when lastResponseID exceeds 20000, and rows with
            // Index above 8 when recvtime exceeds 1000; a row at Index 8 keeps its colour. For
            // example, lastResponseID 25000 with recvtime 500 warns only the first group.
            foreach (var row in vgTacho.Rows)
            {
                if (row is EditorRow er)
                {
                    if (er.Properties.ReadOnly == true)
                    {
                        if (er.Index < 8)
                        {
                            if (config.lastResponseID > 20000)
                            {
                                er.AppearanceCell.ForeColor = dd.Instance.Warning;
                            }
                            else
                            {
                                er.AppearanceCell.ForeColor = Control.DefaultForeColor;
                            }
                        }

                        if (er.Index > 8)
                        {
                            if (config.recvtime > 1000)
                            {
                                er.AppearanceCell.ForeColor = dd.Instance.Warning;
                            }
                            else
                            {
                                er.AppearanceCell.ForeColor = Control.DefaultForeColor;
                            }
                        }
                    }
                }
            }

            // Notifying before Refresh makes the grid repaint with both the new values and the new
            // colours.
            config.NotifyConfigChanged();
            vgTacho.Refresh();
        }

        /// <summary>
        /// Sends "GTACHOTRANSFER;" with argument 50 and logs the two driver dates from an OK reply.
        /// A null reply or null reply text does nothing, and a non-OK status is logged only at
        /// debug level.
        /// </summary>
        private async void simpleButton1_Click(object sender, EventArgs e)
        {
            var reply = await agDevice.chat.ProcessCommandBlocked("GTACHOTRANSFER;", 50);

            if (reply != null)
            {
                if (reply?.reply?.reply != null)
                {
                    if (reply.reply.status == CommandResult.OK)
                    {
                        string[] repl = reply?.reply?.reply?.Split(',');

                        // A reply with fewer than two fields, or a non-numeric field, is dropped
                        // without logging.
                        if (repl.Length >= 2 && int.TryParse(repl[0], out var days1) && int.TryParse(repl[1], out var days2))
                        {
                            // Each field is a day count since the Unix epoch, multiplied by 86400
                            // to get seconds: 19000 days gives 1,641,600,000 seconds.
                            string datedriver1 = DateTimeOffset.FromUnixTimeSeconds((days1 * 86400)).UtcDateTime.ToString();
                            string datedriver2 = DateTimeOffset.FromUnixTimeSeconds((days2 * 86400)).UtcDateTime.ToString();

                            // Only the exact text "0" is replaced by the no-date caption, after
                            // the epoch date was already computed for it; otherwise a 0 field
                            // would show the epoch start date.
                            if (repl[0] == "0") datedriver1 = ResourceTextUI.AgstTachoSettings_simpleButton1_Click_CommandNotDateDrivers;
                            if (repl[1] == "0") datedriver2 = ResourceTextUI.AgstTachoSettings_simpleButton1_Click_CommandNotDateDrivers;

                            logger.LogInformation(ResourceTextUI.AgstTachoSettings_simpleButton1_Click_CommandSuccessfully, datedriver1, datedriver2);
                        }
                    }
                    else
                    {
                        logger.LogDebug("Произошла ошибка - {status}", reply?.reply?.status);
                    }
                }
            }
        }

        /// <summary>
        /// Resolves one tacho value either by a direct command or by probing indexes. The method is
        /// first called in GetCommand mode with no reply. A non-empty result is sent, its reply is
        /// handed back in ParsingReply mode, and true is returned. Otherwise it sends basecmd=0; up
        /// to basecmd=maxlength; in order, for example GTACHODI=0; GTACHODI=1; GTACHODI=2;. It
        /// stops at the first reply that carries a value, stores that index and returns false.
        /// </summary>
        private async Task<bool> ForeachCommand(string basecmd, Func<int, CommandReplyEntry, CommandWorkActions, bool, string> method, bool isstatuscmd, int maxlength)
        {
            var cmd = method(version, null, CommandWorkActions.GetCommand, false);

            if (!string.IsNullOrEmpty(cmd))
            {
                // The argument 2 is passed unchanged to every ProcessCommandBlocked call in this
                // method; the config parses the reply's inner entry.
                var reply = await agDevice.chat.ProcessCommandBlocked(cmd, 2);
                method(version, reply.reply, CommandWorkActions.ParsingReply, isstatuscmd);
            }
            else
            {
                // type is kept across loop iterations, so a reply that matches neither shape keeps
                // the type from an earlier index.
                var type = 0;
                for (var i = 0; i <= maxlength; i++)
                {
                    var reply = await agDevice.chat.ProcessCommandBlocked($"{basecmd}={i};", 2);

                    if (reply?.reply != null)
                    {
                        if (reply.reply?.reply != null)
                        {
                            var repl = reply.reply?.reply.Split(',');

                            // Two to four comma fields mark the driver ID format, whose second
                            // field holds the values joined by '*'.
                            if (repl.Length > 1 && repl.Length < 5)
                            {
                                type = 1;
                                // Trace for "1,123*456*789": there are three comma fields, field 1
                                // splits into 123, 456 and 789, and the step below keeps only 123
                                // and 456.
                                repl = repl[1].Split('*');

                                if (repl.Length > 2)
                                {
                                    repl = new[] { repl[0], repl[1] };
                                }
                            }
                            else if (reply.reply.reply.Contains(":"))
                            {
                                // Reached only when the reply has 1 comma field or at least 5. For
                                // "T:0,3,0,0,1", the text between the first and second colon gives
                                // 0, 3, 0, 0 and 1, and the two positive values make sum 2. A
                                // colon reply with two to four comma fields takes the branch above
                                // instead.
                                repl = reply.reply?.reply.Split(':')[1].Split(',');
                                type = 2;
                            }

                            // sum counts positive integers. It also counts non-numeric, non-empty
                            // fields, but only when exactly two fields remain. Zeros and negatives
                            // never count, so a reply like "1,0*0" means no data at this index.
                            var sum = 0;
                            foreach (var item in repl)
                            {
                                if (int.TryParse(item, out var index))
                                {
                                    if (index > 0) sum++;
                                }
                                else if (!string.IsNullOrEmpty(item) && repl.Length == 2) sum++;
                            }

                            // A hit stores the index in the field that matches the reply shape,
                            // lets the config parse the reply, and returns false. With type still
                            // 0 the reply is parsed but no index is stored.
                            if (sum > 0)
                            {
                                if (type == 1) config.getDriverID = i;
                                if (type == 2) config.getTCO = i;
                                method(version, reply.reply, CommandWorkActions.ParsingReply, isstatuscmd);
                                return false;
                            }
                        }
                    }
                }
            }

            // Reached after a direct command, or when no probed index had data.
            return true;
        }

        /// <summary>
        /// Builds every lookup list from bus counts, module version and device type, attaches the
        /// lists to the repository items, and runs one poll. It runs when the control loads, after
        /// the constructor has bound the grid.
        /// </summary>
        private void AgstTachoSettings_Load(object sender, EventArgs e)
        {
            // This local version comes from the module config and hides the version property for
            // the rest of the handler.
            var version = GetModuleConfig().version;
            var lds = new List<LueDataType<int>>
            {
                new LueDataType<int>((int)TypeRecIrb.mxdiRec0, ResourceTextUI.AgstTachoSettings_AgstTachoSettings_Load_SourceTCO0),
                new LueDataType<int>((int)TypeRecIrb.mxdRS232Rec, ResourceTextUI.AgstTachoSettings_AgstTachoSettings_Load_SourceTCO1),
                new LueDataType<int>((int)TypeRecIrb.algoritmDI, ResourceTextUI.AgstTachoSettings_AgstTachoSettings_Load_SourceTCO3),
            };

            // num counts buses from 1. The first bus adds mxdCAN1Rec, and at version 3 or higher
            // each bus adds an entry with id num*4. Each entry is inserted before the last item,
            // so algoritmDI stays last. Two buses at version 3 give mxdiRec0, mxdRS232Rec,
            // mxdCAN1Rec, 4, 8, algoritmDI, and num ends one past the bus count.
            var num = 1;
            foreach (var gci in canConf.CANBuses)
            {
                if (num < 2)
                {
                    lds.Insert(lds.Count - 1, new LueDataType<int>((int)TypeRecIrb.mxdCAN1Rec, ResourceTextUI.AgstTachoSettings_AgstTachoSettings_Load_SourceTCO2));
                }

                if (version >= 3) lds.Insert(lds.Count - 1, new LueDataType<int>(num * 4, string.Format(ResourceTextUI.AgstTachoSettings_AgstTachoSettings_Load_SourceTCO_Can, num)));
                num++;
            }

            // aguf devices lose the tachostate and timer rows with their category. They also lose
            // lds[1], which is always mxdRS232Rec because every insert above lands after it.
            if (DevTypeIs(TypeDevevice.aguf))
            {
                categoryDDD.Visible = false;
                rowDDD.Visible = false;
                rowSourceDDD.Visible = false;
                rowD1.Visible = false;
                rowD2.Visible = false;
                lds.RemoveAt(1);
            }

            rieSourceTCO.DataSource = lds;
            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieSourceTCO, lds.ToArray(), null, RieSourceTCO_EditValueChanged, SearchMode.AutoFilter);

            var lds2 = EnumHelper.GetLueDataList<TachoMode, int>();

            // Removals run from index 5 down to 1, so each RemoveAt leaves the lower indexes
            // pointing at the entries they name. A null bus list makes ?.Count null, and both null
            // < 2 and null == 0 are false, so a null list removes nothing.
            if (confrs485.Rs485Buses?.Count < 2) lds2.RemoveAt(5);
            if (canConf.CANBuses?.Count < 2) lds2.RemoveAt(4);
            if (confrs232.bindRS232s?.Count == 0) lds2.RemoveAt(3);
            if (confrs485.Rs485Buses?.Count < 1) lds2.RemoveAt(2);
            if (canConf.CANBuses?.Count == 0) lds2.RemoveAt(1);

            // getrs feeds the read-only getTCO row. It includes -1 because that is the value
            // CheckTachoOff and ConfigReaded store when no index is known.
            var getrs = new LueDataType<int>[]
            {
                new LueDataType<int>(-1, ResourceTextUI.AgstTachoSettings_AgstTachoSettings_Load_ModeZeero),
                new LueDataType<int>((int)TachoMode.TM_OFF, ResourceTextUI.AgstTachoSettings_AgstTachoSettings_Load_Mode0),
                new LueDataType<int>((int)TachoMode.TM_SHTRIH_CAN_1, ResourceTextUI.AgstTachoSettings_AgstTachoSettings_Load_Mode1),
                new LueDataType<int>((int)TachoMode.TM_SHTRIH_RS485_1, ResourceTextUI.AgstTachoSettings_AgstTachoSettings_Load_Mode2),
                new LueDataType<int>((int)TachoMode.TM_VDO_RS232_1, ResourceTextUI.AgstTachoSettings_AgstTachoSettings_Load_Mode3),
            };

            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieMode, lds2.ToArray(), null, RieMode_EditValueChanged, SearchMode.AutoFilter);
            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieGetTCO, getrs, null, RieSourceTCO_EditValueChanged, SearchMode.AutoFilter);

            var lds3 = new List<LueDataType<int>>
            {
                new LueDataType<int>(((int)MxDSetSource.mxdDReceptionOff), ResourceTextUI.AgstTachoSettings_AgstTachoSettings_Load_SourceDI_0),
                new LueDataType<int>(((int)MxDSetSource.mxdRS232Reception), ResourceTextUI.AgstTachoSettings_AgstTachoSettings_Load_SourceDI_1),
                new LueDataType<int>(((int)MxDSetSource.can1DI0Reception), ResourceTextUI.AgstTachoSettings_AgstTachoSettings_Load_SourceDI_2),
                new LueDataType<int>(((int)MxDSetSource.rs232Bind), ResourceTextUI.AgstTachoSettings_AgstTachoSettings_Load_SourceDI_4),
                new LueDataType<int>(((int)MxDSetSource.module485Bind), ResourceTextUI.AgstTachoSettings_AgstTachoSettings_Load_SourceDI_8),
                new LueDataType<int>(((int)MxDSetSource.can1Bind), ResourceTextUI.AgstTachoSettings_AgstTachoSettings_Load_SourceDI_16),
                new LueDataType<int>(((int)MxDSetSource.can2Bind), ResourceTextUI.AgstTachoSettings_AgstTachoSettings_Load_SourceDI_32),
                new LueDataType<int>(((int)MxDSetSource.can2DI0Reception), ResourceTextUI.AgstTachoSettings_AgstTachoSettings_Load_SourceDI_64),
                new LueDataType<int>(((int)MxDSetSource.algoritmDI), ResourceTextUI.AgstTachoSettings_AgstTachoSettings_Load_SourceDI_7),
            };

            // CAN-based DI sources are dropped by bus count. Fewer than two buses removes the
            // second-bus options; no buses also removes the first-bus and bind options.
            if (canConf.CANBuses?.Count < 2)
            {
                lds3.Remove(lds3.FindFirst(s => s.id == ((int)MxDSetSource.can2Bind)));
                lds3.Remove(lds3.FindFirst(s => s.id == ((int)MxDSetSource.can2DI0Reception)));
            }

            if(canConf.CANBuses?.Count == 0)
            {
                lds3.Remove(lds3.FindFirst(s => s.id == ((int)MxDSetSource.can1Bind)));
                lds3.Remove(lds3.FindFirst(s => s.id == ((int)MxDSetSource.module485Bind)));
                lds3.Remove(lds3.FindFirst(s => s.id == ((int)MxDSetSource.rs232Bind)));
                lds3.Remove(lds3.FindFirst(s => s.id == ((int)MxDSetSource.can1DI0Reception)));
            }

            // Before version 3, ClearUnsupportedParams keeps the first four entries and the last.
            // From version 3, index 3 is dropped when at least five entries remain; with one or
            // more buses that entry is rs232Bind. With no buses only three entries remain, so
            // nothing is removed.
            if (version < 3) lds3 = ClearUnsupportedParams(3, num, lds3);
            if ((version >= 3) && (lds3.Count >= 5)) lds3.RemoveAt(3);

            // For aguf, index 1 is still mxdRS232Reception, because every earlier removal was at
            // index 3 or later or was made by id.
            if (DevTypeIs(TypeDevevice.aguf))
            {
                lds3.RemoveAt(1);
                lds3.Remove(lds3.FindFirst(s => s.id == ((int)MxDSetSource.can1DI0Reception)));
            }

            var getrs2 = new LueDataType<int>[]
            {
                new LueDataType<int>((int)TachoGetData.TachoOff, ResourceTextUI.AgstTachoSettings_AgstTachoSettings_Load_arrGetDi_Zeero, ResourceTextUI.AgstTachoSettings_AgstTachoSettings_Load_arrGetDi_Zeero_ToolTip, true),
                new LueDataType<int>((int)TachoGetData.Get0, ResourceTextUI.AgstTachoSettings_AgstTachoSettings_Load_arrGetDi0, ResourceTextUI.AgstTachoSettings_AgstTachoSettings_Load_arrGetDi0ToolTip, true),
                new LueDataType<int>((int)TachoGetData.Get1, ResourceTextUI.AgstTachoSettings_AgstTachoSettings_Load_arrGetDi1, ResourceTextUI.AgstTachoSettings_AgstTachoSettings_Load_arrGetDi1_ToolTip, true),
                new LueDataType<int>((int)TachoGetData.Get2, ResourceTextUI.AgstTachoSettings_AgstTachoSettings_Load_arrGetDi2, ResourceTextUI.AgstTachoSettings_AgstTachoSettings_Load_arrGetDi2_ToolTip, true),
                new LueDataType<int>((int)TachoGetData.Get3, ResourceTextUI.AgstTachoSettings_AgstTachoSettings_Load_arrGetDi3),
                new LueDataType<int>((int)TachoGetData.Get4, ResourceTextUI.AgstTachoSettings_AgstTachoSettings_Load_arrGetDi4),
                new LueDataType<int>((int)TachoGetData.Get5, ResourceTextUI.AgstTachoSettings_AgstTachoSettings_Load_arrGetDi5),
                new LueDataType<int>((int)TachoGetData.Get6, ResourceTextUI.AgstTachoSettings_AgstTachoSettings_Load_arrGetDi6),
            };

            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieSourceDI, lds3.ToArray(), null, RieSourceTCO_EditValueChanged, SearchMode.AutoFilter);
            // Subscribed after the list is set up, so it fires for the user's choices and sees the
            // new value before it is committed.
            rieSourceDI.EditValueChanging += RieSourceDI_EditValueChanging;
            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieGetDI, getrs2, null, RieSourceTCO_EditValueChanged, SearchMode.AutoFilter);

            // The status lookups map the numeric codes stored in config to captions. Codes missing
            // from a table, such as 4 and 5 in the driver-state table, have no caption entry.
            var getrs3 = new LueDataType<int>[]
            {
                new LueDataType<int>(0, ResourceTextUI.AgstTachoSettings_AgstTachoSettings_Load_tachostate0),
                new LueDataType<int>(1, ResourceTextUI.AgstTachoSettings_AgstTachoSettings_Load_tachostate1),
                new LueDataType<int>(2, ResourceTextUI.AgstTachoSettings_AgstTachoSettings_Load_tachostate2),
                new LueDataType<int>(3, ResourceTextUI.AgstTachoSettings_AgstTachoSettings_Load_tachostate3),
            };

            var getrs4 = new LueDataType<int>[]
            {
                new LueDataType<int>(0, ResourceTextUI.AgstTachoSettings_AgstTachoSettings_Load_driverState0),
                new LueDataType<int>(1, ResourceTextUI.AgstTachoSettings_AgstTachoSettings_Load_driverState1),
                new LueDataType<int>(2, ResourceTextUI.AgstTachoSettings_AgstTachoSettings_Load_driverState2),
                new LueDataType<int>(3, ResourceTextUI.AgstTachoSettings_AgstTachoSettings_Load_driverState3),
                new LueDataType<int>(6, ResourceTextUI.AgstTachoSettings_AgstTachoSettings_Load_driverState6),
                new LueDataType<int>(7, ResourceTextUI.AgstTachoSettings_AgstTachoSettings_Load_driverState7),
            };

            var getrs5 = new LueDataType<int>[]
            {
                new LueDataType<int>(0, ResourceTextUI.AgstTachoSettings_AgstTachoSettings_Load_relatedState0),
                new LueDataType<int>(1, ResourceTextUI.AgstTachoSettings_AgstTachoSettings_Load_relatedState1),
                new LueDataType<int>(2, ResourceTextUI.AgstTachoSettings_AgstTachoSettings_Load_relatedState2),
                new LueDataType<int>(3, ResourceTextUI.AgstTachoSettings_AgstTachoSettings_Load_relatedState3),
                new LueDataType<int>(4, ResourceTextUI.AgstTachoSettings_AgstTachoSettings_Load_relatedState4),
                new LueDataType<int>(5, ResourceTextUI.AgstTachoSettings_AgstTachoSettings_Load_relatedState5),
                new LueDataType<int>(6, ResourceTextUI.AgstTachoSettings_AgstTachoSettings_Load_relatedState6),
                new LueDataType<int>(8, ResourceTextUI.AgstTachoSettings_AgstTachoSettings_Load_relatedState8),
                new LueDataType<int>(9, ResourceTextUI.AgstTachoSettings_AgstTachoSettings_Load_relatedState9),
                new LueDataType<int>(10, ResourceTextUI.AgstTachoSettings_AgstTachoSettings_Load_relatedState10),
            };

            var getrs6 = new LueDataType<int>[]
            {
                new LueDataType<int>(0, ResourceTextUI.AgstTachoSettings_AgstTachoSettings_Load_cardDriver0),
                new LueDataType<int>(1, ResourceTextUI.AgstTachoSettings_AgstTachoSettings_Load_cardDriver1),
                new LueDataType<int>(2, ResourceTextUI.AgstTachoSettings_AgstTachoSettings_Load_cardDriver2),
                new LueDataType<int>(3, ResourceTextUI.AgstTachoSettings_AgstTachoSettings_Load_cardDriver3),
            };

            var getrs7 = new LueDataType<int>[]
            {
                new LueDataType<int>(0, ResourceTextUI.AgstTachoSettings_AgstTachoSettings_Load_vehMotion0),
                new LueDataType<int>(1, ResourceTextUI.AgstTachoSettings_AgstTachoSettings_Load_vehMotion1),
                new LueDataType<int>(2, ResourceTextUI.AgstTachoSettings_AgstTachoSettings_Load_vehMotion2),
                new LueDataType<int>(3, ResourceTextUI.AgstTachoSettings_AgstTachoSettings_Load_vehMotion3),
            };

            var getrs8 = new LueDataType<int>[]
            {
                new LueDataType<int>(0, ResourceTextUI.AgstTachoSettings_AgstTachoSettings_Load_overSpeed0),
                new LueDataType<int>(1, ResourceTextUI.AgstTachoSettings_AgstTachoSettings_Load_overSpeed1),
                new LueDataType<int>(2, ResourceTextUI.AgstTachoSettings_AgstTachoSettings_Load_overSpeed2),
                new LueDataType<int>(3, ResourceTextUI.AgstTachoSettings_AgstTachoSettings_Load_overSpeed3),
            };

            var getrs9 = new LueDataType<int>[]
            {
                new LueDataType<int>(0, ResourceTextUI.AgstTachoSettings_AgstTachoSettings_Load_sysEvent0),
                new LueDataType<int>(1, ResourceTextUI.AgstTachoSettings_AgstTachoSettings_Load_sysEvent1),
                new LueDataType<int>(2, ResourceTextUI.AgstTachoSettings_AgstTachoSettings_Load_sysEvent2),
                new LueDataType<int>(3, ResourceTextUI.AgstTachoSettings_AgstTachoSettings_Load_sysEvent3),
            };

            var getrs10 = new LueDataType<int>[]
            {
                new LueDataType<int>(0, ResourceTextUI.AgstTachoSettings_AgstTachoSettings_Load_handlingInfo0),
                new LueDataType<int>(1, ResourceTextUI.AgstTachoSettings_AgstTachoSettings_Load_handlingInfo1),
                new LueDataType<int>(2, ResourceTextUI.AgstTachoSettings_AgstTachoSettings_Load_handlingInfo2),
                new LueDataType<int>(3, ResourceTextUI.AgstTachoSettings_AgstTachoSettings_Load_handlingInfo3),
            };

            var getrs11 = new LueDataType<int>[]
            {
                new LueDataType<int>(0, ResourceTextUI.AgstTachoSettings_AgstTachoSettings_Load_tachoPerform0),
                new LueDataType<int>(1, ResourceTextUI.AgstTachoSettings_AgstTachoSettings_Load_tachoPerform1),
                new LueDataType<int>(2, ResourceTextUI.AgstTachoSettings_AgstTachoSettings_Load_tachoPerform2),
                new LueDataType<int>(3, ResourceTextUI.AgstTachoSettings_AgstTachoSettings_Load_tachoPerform3),
            };

            var getrs12 = new LueDataType<int>[]
            {
                new LueDataType<int>(0, ResourceTextUI.AgstTachoSettings_AgstTachoSettings_Load_dirIndicator0),
                new LueDataType<int>(1, ResourceTextUI.AgstTachoSettings_AgstTachoSettings_Load_dirIndicator1),
                new LueDataType<int>(2, ResourceTextUI.AgstTachoSettings_AgstTachoSettings_Load_dirIndicator2),
                new LueDataType<int>(3, ResourceTextUI.AgstTachoSettings_AgstTachoSettings_Load_dirIndicator3),
            };

            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieTachoState, getrs3, null, RieSourceTCO_EditValueChanged, SearchMode.AutoFilter);
            // Paired rows share one table: both driver work-state editors use getrs4, both
            // relate-state editors use getrs5, and both card editors use getrs6.
            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieD1Work, getrs4, null, RieSourceTCO_EditValueChanged, SearchMode.AutoFilter);
            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieD2Work, getrs4, null, RieSourceTCO_EditValueChanged, SearchMode.AutoFilter);
            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieRelateState1, getrs5, null, RieSourceTCO_EditValueChanged, SearchMode.AutoFilter);
            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieRelateState2, getrs5, null, RieSourceTCO_EditValueChanged, SearchMode.AutoFilter);
            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieCard1, getrs6, null, RieSourceTCO_EditValueChanged, SearchMode.AutoFilter);
            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieCard2, getrs6, null, RieSourceTCO_EditValueChanged, SearchMode.AutoFilter);
            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieHandling, getrs10, null, RieSourceTCO_EditValueChanged, SearchMode.AutoFilter);
            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieOverspeed, getrs8, null, RieSourceTCO_EditValueChanged, SearchMode.AutoFilter);
            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref riePerformance, getrs11, null, RieSourceTCO_EditValueChanged, SearchMode.AutoFilter);
            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieDirection, getrs12, null, RieSourceTCO_EditValueChanged, SearchMode.AutoFilter);
            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieSysEvents, getrs9, null, RieSourceTCO_EditValueChanged, SearchMode.AutoFilter);
            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieVehMotion, getrs7, null, RieSourceTCO_EditValueChanged, SearchMode.AutoFilter);

            // Modules below version 2 hide the tachostate row.
            if (GetModuleConfig().version < 2)
            {
                rowSourceDDD.Visible = false;
            }

            // Runs one poll now instead of waiting 1.5 seconds for the first tick; the call also
            // starts timer1 when it finishes.
            timer1_Tick(null, null);
        }

        /// <summary>
        /// Removes entries from the second-to-last down to index startindex+1, keeping indexes 0 to
        /// startindex and the last entry. With nine entries and startindex 3 it removes 7, 6, 5 and
        /// 4, leaving five. With five or fewer entries the loop does not run. The list is changed
        /// in place and also returned.
        /// </summary>
        private List<LueDataType<int>> ClearUnsupportedParams(int startindex, int i, List<LueDataType<int>> list)
        {
            for (var j = list.Count - 2; j > startindex; j--)
            {
                list.RemoveAt(j);
            }

            return list;
        }

        /// <summary>
        /// Stops the timer while the probes are awaited, so a slow reply cannot let the next tick
        /// start a second probe sequence, then starts it again at the end. A probe runs only for a
        /// source set to the algorithm option.
        /// </summary>
        private async void timer1_Tick(object sender, EventArgs e)
        {
            var refresh = false;
            timer1.Stop();

            if (config.sourceDI == (int)MxDSetSource.algoritmDI)
            {
                // true from ForeachCommand means a direct command was used or nothing was found. A
                // found index returns false and sets no repaint here.
                if (await ForeachCommand("GTACHODI", config.GetDriverID, true, 2))
                {
                    refresh = true;
                }
            }

            if (config.sourceTCO == (int)TypeRecIrb.algoritmDI)
            {
                if (await ForeachCommand("GTACHOTCO", config.GetTCO, true, 1))
                {
                    refresh = true;
                }
            }

            if (refresh)
            {
                try
                {
                    config.NotifyConfigChanged();
                    // Refresh is skipped while the grid has no window handle. Any exception is
                    // logged at debug level and the timer still restarts below.
                    if (vgTacho.Created) vgTacho.Refresh();
                }
                catch (Exception ex)
                {
                    logger.LogDebug(ex, $"Ошибка в TachoSettings.timer1_Tick ");
                }
            }

            timer1.Start();
        }

        private void AgstTachoSettings_VisibleChanged(object sender, EventArgs e)
        {
            // Only hiding is handled here; BeforeControlShow starts the timer when the control is
            // shown.
            if (!Visible)
            {
                timer1.Stop();
            }
        }

        /// <summary>
        /// Commits the new DI source, starts one poll without waiting for it, and clears driver
        /// values if reception is off. For any non-algorithm source, GetDriverID is called in
        /// GetCommand mode and its returned text is discarded before the notify and refresh.
        /// </summary>
        private void rieSourceDI_EditValueChanged(object sender, EventArgs e)
        {
            vgTacho.PostEditor();
            // timer1_Tick is async void, so the lines below run as soon as the tick reaches its
            // first await.
            timer1_Tick(null, null);
            CheckTachoOff();

            if (config.sourceDI != (int)MxDSetSource.algoritmDI)
            {
                config.GetDriverID(version, null, CommandWorkActions.GetCommand, false);
                config.NotifyConfigChanged();
                vgTacho.Refresh();
            }
        }

        /// <summary>
        /// Same sequence as rieSourceDI_EditValueChanged, applied to the TCO source through GetTCO.
        /// </summary>
        private void rieSourceTCO_EditValueChanged_1(object sender, EventArgs e)
        {
            vgTacho.PostEditor();
            timer1_Tick(null, null);
            CheckTachoOff();

            if (config.sourceTCO != (int)TypeRecIrb.algoritmDI)
            {
                config.GetTCO(version, null, CommandWorkActions.GetCommand, false);
                config.NotifyConfigChanged();
                vgTacho.Refresh();
            }
        }

        /// <summary>
        /// Clears driver data when DI reception is off and status data when the TCO source is
        /// mxdiRec0, resetting the matching index to -1. The TCO branch empties every field shown
        /// under category2 except getTCO, which is set to -1.
        /// </summary>
        private void CheckTachoOff()
        {
            if (config.sourceDI == (int)MxDSetSource.mxdDReceptionOff)
            {
                config.getDriverID = -1;
                config.driverid1 = string.Empty;
                config.driverid2 = string.Empty;
            }

            if (config.sourceTCO == (int)TypeRecIrb.mxdiRec0)
            {
                config.getTCO = -1;
                config.d1workstate = string.Empty;
                config.d2workstate = string.Empty;
                config.drecognize = string.Empty;
                config.d1timeRelated = string.Empty;
                config.d1Card = string.Empty;
                config.overspeed = string.Empty;
                config.d2timeRelated = string.Empty;
                config.d2Card = string.Empty;
                config.sysevent = string.Empty;
                config.handlingInfo = string.Empty;
                config.tachoPerform = string.Empty;
                config.dirIndicator = string.Empty;
                config.outSpeed = string.Empty;
                config.tachospeed = string.Empty;
            }

            // Refresh runs even when neither branch matched.
            vgTacho.Refresh();
        }

        private IContainer components;
        private SplitContainerControl splitContainerControl1;
        /// <summary>
        /// simpleButton1 sits in Panel1, and InitializeComponent sets the split container to show
        /// only Panel2.
        /// </summary>
        private SimpleButton simpleButton1;
        /// <summary>
        /// Vertical grid bound to Tacho. Each row's FieldName names a config member, such as mode,
        /// sourceDI or sourceTCO.
        /// </summary>
        private VGridControlCustom vgTacho;
        private CategoryRow category1;
        /// <summary>
        /// rowDDD edits mode through rieMode; the Load handler hides it for aguf devices.
        /// </summary>
        private EditorRow rowDDD;
        private EditorRow row20;
        private EditorRow row21;
        private CategoryRow category;
        private EditorRow row17;
        private EditorRow row19;
        /// <summary>
        /// StatusConfigReaded switches the RowEdit of the twelve status rows from rowDriver1State
        /// to rowDirection according to sumtco.
        /// </summary>
        private EditorRow rowDriver1State;
        private EditorRow rowDriver2State;
        private EditorRow rowMotion;
        private EditorRow rowRelate1;
        private EditorRow rowCard1;
        private EditorRow rowOverspeed;
        private EditorRow rowRelate2;
        private EditorRow rowCard2;
        private EditorRow rowSysEvent;
        private EditorRow rowHandlingInfo;
        private EditorRow rowPerformance;
        private EditorRow rowDirection;
        private EditorRow row15;
        private EditorRow row16;
        private EditorRow row22;
        private RepositoryItemLookUpEditHints rieMode;
        private RepositoryItemLookUpEditHints rieSourceTCO;
        private RepositoryItemLookUpEditHints rieSourceDI;
        private RepositoryItemLookUpEditHints rieGetTCO;
        private RepositoryItemLookUpEditHints rieGetDI;
        /// <summary>
        /// row shows getDriverID through rieGetDI and is read-only.
        /// </summary>
        private EditorRow row;
        private CategoryRow category2;
        /// <summary>
        /// rowD1 and rowD2 show the config fields timer1 and timer2, not this control's timer1.
        /// </summary>
        private EditorRow rowD1;
        private EditorRow rowD2;
        private CategoryRow categoryDDD;
        /// <summary>
        /// Polling timer with a 1500 ms interval; its ticks go to timer1_Tick.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private RepositoryItemLookUpEditHints rieD1Work;
        private RepositoryItemLookUpEditHints rieD2Work;
        private RepositoryItemLookUpEditHints rieVehMotion;
        private RepositoryItemLookUpEditHints rieRelateState1;
        private RepositoryItemLookUpEditHints rieRelateState2;
        private RepositoryItemLookUpEditHints rieCard1;
        private RepositoryItemLookUpEditHints rieCard2;
        private RepositoryItemLookUpEditHints rieOverspeed;
        private RepositoryItemLookUpEditHints rieSysEvents;
        private RepositoryItemLookUpEditHints rieHandling;
        private RepositoryItemLookUpEditHints riePerformance;
        private RepositoryItemLookUpEditHints rieDirection;
        private RepositoryItemLookUpEditHints rieTachoState;
        private EditorRow rowSourceDDD;
        private RoundPanel roundPanel1;

        /// <summary>
        /// Creates the four category rows and their editor rows and binds each editor row to a
        /// config field. It wires the change handlers for rieSourceTCO and rieSourceDI and hooks
        /// Load, VisibleChanged, the button click and the timer tick. Every BeginInit and
        /// SuspendLayout call is matched by an EndInit or ResumeLayout at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            var resources = new ComponentResourceManager(typeof(AgstTachoSettings));
            var editorButtonImageOptions1 = new EditorButtonImageOptions();
            var serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            var serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            var serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            var serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            var editorButtonImageOptions2 = new EditorButtonImageOptions();
            var serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            var serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            var serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            var serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            this.splitContainerControl1 = new SplitContainerControl();
            this.simpleButton1 = new SimpleButton();
            this.roundPanel1 = new RoundPanel();
            this.vgTacho = new VGridControlCustom();
            this.rieMode = new RepositoryItemLookUpEditHints();
            this.rieSourceTCO = new RepositoryItemLookUpEditHints();
            this.rieSourceDI = new RepositoryItemLookUpEditHints();
            this.rieGetTCO = new RepositoryItemLookUpEditHints();
            this.rieGetDI = new RepositoryItemLookUpEditHints();
            this.rieD1Work = new RepositoryItemLookUpEditHints();
            this.rieD2Work = new RepositoryItemLookUpEditHints();
            this.rieVehMotion = new RepositoryItemLookUpEditHints();
            this.rieRelateState1 = new RepositoryItemLookUpEditHints();
            this.rieRelateState2 = new RepositoryItemLookUpEditHints();
            this.rieCard1 = new RepositoryItemLookUpEditHints();
            this.rieCard2 = new RepositoryItemLookUpEditHints();
            this.rieOverspeed = new RepositoryItemLookUpEditHints();
            this.rieSysEvents = new RepositoryItemLookUpEditHints();
            this.rieHandling = new RepositoryItemLookUpEditHints();
            this.riePerformance = new RepositoryItemLookUpEditHints();
            this.rieDirection = new RepositoryItemLookUpEditHints();
            this.rieTachoState = new RepositoryItemLookUpEditHints();
            this.category1 = new CategoryRow();
            this.rowDDD = new EditorRow();
            this.row21 = new EditorRow();
            this.row20 = new EditorRow();
            this.category = new CategoryRow();
            this.row = new EditorRow();
            this.row17 = new EditorRow();
            this.row19 = new EditorRow();
            this.categoryDDD = new CategoryRow();
            this.rowSourceDDD = new EditorRow();
            this.rowD1 = new EditorRow();
            this.rowD2 = new EditorRow();
            this.category2 = new CategoryRow();
            this.row22 = new EditorRow();
            this.rowDriver1State = new EditorRow();
            this.rowDriver2State = new EditorRow();
            this.rowMotion = new EditorRow();
            this.rowRelate1 = new EditorRow();
            this.rowCard1 = new EditorRow();
            this.rowOverspeed = new EditorRow();
            this.rowRelate2 = new EditorRow();
            this.rowCard2 = new EditorRow();
            this.rowSysEvent = new EditorRow();
            this.rowHandlingInfo = new EditorRow();
            this.rowPerformance = new EditorRow();
            this.rowDirection = new EditorRow();
            this.row15 = new EditorRow();
            this.row16 = new EditorRow();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            ((ISupportInitialize)(this.splitContainerControl1.Panel1)).BeginInit();
            this.splitContainerControl1.Panel1.SuspendLayout();
            ((ISupportInitialize)(this.splitContainerControl1.Panel2)).BeginInit();
            this.splitContainerControl1.Panel2.SuspendLayout();
            this.splitContainerControl1.SuspendLayout();
            this.roundPanel1.SuspendLayout();
            ((ISupportInitialize)(this.vgTacho)).BeginInit();
            ((ISupportInitialize)(this.rieMode)).BeginInit();
            ((ISupportInitialize)(this.rieSourceTCO)).BeginInit();
            ((ISupportInitialize)(this.rieSourceDI)).BeginInit();
            ((ISupportInitialize)(this.rieGetTCO)).BeginInit();
            ((ISupportInitialize)(this.rieGetDI)).BeginInit();
            ((ISupportInitialize)(this.rieD1Work)).BeginInit();
            ((ISupportInitialize)(this.rieD2Work)).BeginInit();
            ((ISupportInitialize)(this.rieVehMotion)).BeginInit();
            ((ISupportInitialize)(this.rieRelateState1)).BeginInit();
            ((ISupportInitialize)(this.rieRelateState2)).BeginInit();
            ((ISupportInitialize)(this.rieCard1)).BeginInit();
            ((ISupportInitialize)(this.rieCard2)).BeginInit();
            ((ISupportInitialize)(this.rieOverspeed)).BeginInit();
            ((ISupportInitialize)(this.rieSysEvents)).BeginInit();
            ((ISupportInitialize)(this.rieHandling)).BeginInit();
            ((ISupportInitialize)(this.riePerformance)).BeginInit();
            ((ISupportInitialize)(this.rieDirection)).BeginInit();
            ((ISupportInitialize)(this.rieTachoState)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            resources.ApplyResources(this.splitContainerControl1, "splitContainerControl1");
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.simpleButton1);
            resources.ApplyResources(this.splitContainerControl1.Panel1, "splitContainerControl1.Panel1");
            this.splitContainerControl1.Panel2.Controls.Add(this.roundPanel1);
            resources.ApplyResources(this.splitContainerControl1.Panel2, "splitContainerControl1.Panel2");
            this.splitContainerControl1.PanelVisibility = SplitPanelVisibility.Panel2;
            this.splitContainerControl1.ShowSplitGlyph = DevExpress.Utils.DefaultBoolean.False;
            this.splitContainerControl1.SplitterPosition = 37;
            // 
            // simpleButton1
            // 
            resources.ApplyResources(this.simpleButton1, "simpleButton1");
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Click += new EventHandler(this.simpleButton1_Click);
            // 
            // roundPanel1
            // 
            this.roundPanel1.BorderStyle = default(DevExpress.XtraEditors.RoundedSkinPanel.RoundedBorderStyle);
            this.roundPanel1.Controls.Add(this.vgTacho);
            resources.ApplyResources(this.roundPanel1, "roundPanel1");
            this.roundPanel1.Name = "roundPanel1";
            this.roundPanel1.TabStop = false;
            // 
            // vgTacho
            // 
            this.vgTacho.ActiveFilterEnabled = false;
            resources.ApplyResources(this.vgTacho, "vgTacho");
            this.vgTacho.Cursor = Cursors.Default;
            this.vgTacho.Name = "vgTacho";
            this.vgTacho.OptionsBehavior.AllowCollapseRows = false;
            this.vgTacho.OptionsBehavior.AllowSort = false;
            this.vgTacho.OptionsBehavior.ResizeRowHeaders = false;
            this.vgTacho.OptionsBehavior.ResizeRowValues = false;
            this.vgTacho.OptionsFilter.AllowFilter = false;
            this.vgTacho.OptionsView.MaxRowAutoHeight = 20;
            this.vgTacho.OptionsView.ShowCollapseButtons = false;
            this.vgTacho.OptionsView.ShowRootLevelIndent = false;
            this.vgTacho.RepositoryItems.AddRange(new RepositoryItem[] {
                this.rieMode,
                this.rieSourceTCO,
                this.rieSourceDI,
                this.rieGetTCO,
                this.rieGetDI,
                this.rieD1Work,
                this.rieD2Work,
                this.rieVehMotion,
                this.rieRelateState1,
                this.rieRelateState2,
                this.rieCard1,
                this.rieCard2,
                this.rieOverspeed,
                this.rieSysEvents,
                this.rieHandling,
                this.riePerformance,
                this.rieDirection,
                this.rieTachoState});
            this.vgTacho.Rows.AddRange(new BaseRow[] {
                this.category1,
                this.category,
                this.categoryDDD,
                this.category2});
            this.vgTacho.Tag = "";
            // 
            // rieMode
            // 
            resources.ApplyResources(this.rieMode, "rieMode");
            this.rieMode.Buttons.AddRange(new EditorButton[] {
                new EditorButton(((ButtonPredefines)(resources.GetObject("rieMode.Buttons"))))});
            this.rieMode.Name = "rieMode";
            // 
            // rieSourceTCO
            // 
            resources.ApplyResources(this.rieSourceTCO, "rieSourceTCO");
            this.rieSourceTCO.Buttons.AddRange(new EditorButton[] {
                new EditorButton(((ButtonPredefines)(resources.GetObject("rieSourceTCO.Buttons"))))});
            this.rieSourceTCO.Name = "rieSourceTCO";
            this.rieSourceTCO.EditValueChanged += new EventHandler(this.rieSourceTCO_EditValueChanged_1);
            // 
            // rieSourceDI
            // 
            resources.ApplyResources(this.rieSourceDI, "rieSourceDI");
            this.rieSourceDI.Buttons.AddRange(new EditorButton[] {
                new EditorButton(((ButtonPredefines)(resources.GetObject("rieSourceDI.Buttons"))))});
            this.rieSourceDI.Name = "rieSourceDI";
            this.rieSourceDI.EditValueChanged += new EventHandler(this.rieSourceDI_EditValueChanged);
            // 
            // rieGetTCO
            // 
            resources.ApplyResources(this.rieGetTCO, "rieGetTCO");
            this.rieGetTCO.Buttons.AddRange(new EditorButton[] {
                new EditorButton(((ButtonPredefines)(resources.GetObject("rieGetTCO.Buttons"))), resources.GetString("rieGetTCO.Buttons1"), ((int)(resources.GetObject("rieGetTCO.Buttons2"))), ((bool)(resources.GetObject("rieGetTCO.Buttons3"))), ((bool)(resources.GetObject("rieGetTCO.Buttons4"))), ((bool)(resources.GetObject("rieGetTCO.Buttons5"))), editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, resources.GetString("rieGetTCO.Buttons6"), resources.GetObject("rieGetTCO.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("rieGetTCO.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("rieGetTCO.Buttons9"))))});
            this.rieGetTCO.Name = "rieGetTCO";
            // 
            // rieGetDI
            // 
            resources.ApplyResources(this.rieGetDI, "rieGetDI");
            this.rieGetDI.Buttons.AddRange(new EditorButton[] {
                new EditorButton(((ButtonPredefines)(resources.GetObject("rieGetDI.Buttons"))), resources.GetString("rieGetDI.Buttons1"), ((int)(resources.GetObject("rieGetDI.Buttons2"))), ((bool)(resources.GetObject("rieGetDI.Buttons3"))), ((bool)(resources.GetObject("rieGetDI.Buttons4"))), ((bool)(resources.GetObject("rieGetDI.Buttons5"))), editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, resources.GetString("rieGetDI.Buttons6"), resources.GetObject("rieGetDI.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("rieGetDI.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("rieGetDI.Buttons9"))))});
            this.rieGetDI.Name = "rieGetDI";
            // 
            // rieD1Work
            // 
            resources.ApplyResources(this.rieD1Work, "rieD1Work");
            this.rieD1Work.Buttons.AddRange(new EditorButton[] {
                new EditorButton(((ButtonPredefines)(resources.GetObject("rieD1Work.Buttons"))))});
            this.rieD1Work.Name = "rieD1Work";
            // 
            // rieD2Work
            // 
            resources.ApplyResources(this.rieD2Work, "rieD2Work");
            this.rieD2Work.Buttons.AddRange(new EditorButton[] {
                new EditorButton(((ButtonPredefines)(resources.GetObject("rieD2Work.Buttons"))))});
            this.rieD2Work.Name = "rieD2Work";
            // 
            // rieVehMotion
            // 
            resources.ApplyResources(this.rieVehMotion, "rieVehMotion");
            this.rieVehMotion.Buttons.AddRange(new EditorButton[] {
                new EditorButton(((ButtonPredefines)(resources.GetObject("rieVehMotion.Buttons"))))});
            this.rieVehMotion.Name = "rieVehMotion";
            // 
            // rieRelateState1
            // 
            resources.ApplyResources(this.rieRelateState1, "rieRelateState1");
            this.rieRelateState1.Buttons.AddRange(new EditorButton[] {
                new EditorButton(((ButtonPredefines)(resources.GetObject("rieRelateState1.Buttons"))))});
            this.rieRelateState1.Name = "rieRelateState1";
            // 
            // rieRelateState2
            // 
            resources.ApplyResources(this.rieRelateState2, "rieRelateState2");
            this.rieRelateState2.Buttons.AddRange(new EditorButton[] {
                new EditorButton(((ButtonPredefines)(resources.GetObject("rieRelateState2.Buttons"))))});
            this.rieRelateState2.Name = "rieRelateState2";
            // 
            // rieCard1
            // 
            resources.ApplyResources(this.rieCard1, "rieCard1");
            this.rieCard1.Buttons.AddRange(new EditorButton[] {
                new EditorButton(((ButtonPredefines)(resources.GetObject("rieCard1.Buttons"))))});
            this.rieCard1.Name = "rieCard1";
            // 
            // rieCard2
            // 
            resources.ApplyResources(this.rieCard2, "rieCard2");
            this.rieCard2.Buttons.AddRange(new EditorButton[] {
                new EditorButton(((ButtonPredefines)(resources.GetObject("rieCard2.Buttons"))))});
            this.rieCard2.Name = "rieCard2";
            // 
            // rieOverspeed
            // 
            resources.ApplyResources(this.rieOverspeed, "rieOverspeed");
            this.rieOverspeed.Buttons.AddRange(new EditorButton[] {
                new EditorButton(((ButtonPredefines)(resources.GetObject("rieOverspeed.Buttons"))))});
            this.rieOverspeed.Name = "rieOverspeed";
            // 
            // rieSysEvents
            // 
            resources.ApplyResources(this.rieSysEvents, "rieSysEvents");
            this.rieSysEvents.Buttons.AddRange(new EditorButton[] {
                new EditorButton(((ButtonPredefines)(resources.GetObject("rieSysEvents.Buttons"))))});
            this.rieSysEvents.Name = "rieSysEvents";
            // 
            // rieHandling
            // 
            resources.ApplyResources(this.rieHandling, "rieHandling");
            this.rieHandling.Buttons.AddRange(new EditorButton[] {
                new EditorButton(((ButtonPredefines)(resources.GetObject("rieHandling.Buttons"))))});
            this.rieHandling.Name = "rieHandling";
            // 
            // riePerformance
            // 
            resources.ApplyResources(this.riePerformance, "riePerformance");
            this.riePerformance.Buttons.AddRange(new EditorButton[] {
                new EditorButton(((ButtonPredefines)(resources.GetObject("riePerformance.Buttons"))))});
            this.riePerformance.Name = "riePerformance";
            // 
            // rieDirection
            // 
            resources.ApplyResources(this.rieDirection, "rieDirection");
            this.rieDirection.Buttons.AddRange(new EditorButton[] {
                new EditorButton(((ButtonPredefines)(resources.GetObject("rieDirection.Buttons"))))});
            this.rieDirection.Name = "rieDirection";
            // 
            // rieTachoState
            // 
            resources.ApplyResources(this.rieTachoState, "rieTachoState");
            this.rieTachoState.Name = "rieTachoState";
            // 
            // category1
            // 
            this.category1.AppearanceCell.Options.UseTextOptions = true;
            this.category1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.category1.ChildRows.AddRange(new BaseRow[] {
                this.rowDDD,
                this.row21,
                this.row20});
            this.category1.Name = "category1";
            this.category1.OptionsRow.AllowFocus = false;
            this.category1.OptionsRow.AllowSize = false;
            this.category1.Properties.AllowEdit = false;
            this.category1.Properties.Caption = resources.GetString("category1.Properties.Caption");
            this.category1.ShowCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            // 
            // rowDDD
            // 
            this.rowDDD.Name = "rowDDD";
            this.rowDDD.Properties.Caption = resources.GetString("rowDDD.Properties.Caption");
            this.rowDDD.Properties.FieldName = "mode";
            this.rowDDD.Properties.RowEdit = this.rieMode;
            // 
            // row21
            // 
            this.row21.Name = "row21";
            this.row21.Properties.Caption = resources.GetString("row21.Properties.Caption");
            this.row21.Properties.FieldName = "sourceDI";
            this.row21.Properties.RowEdit = this.rieSourceDI;
            // 
            // row20
            // 
            this.row20.Name = "row20";
            this.row20.Properties.Caption = resources.GetString("row20.Properties.Caption");
            this.row20.Properties.FieldName = "sourceTCO";
            this.row20.Properties.RowEdit = this.rieSourceTCO;
            // 
            // category
            // 
            this.category.AppearanceCell.Options.UseTextOptions = true;
            this.category.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.category.ChildRows.AddRange(new BaseRow[] {
                this.row,
                this.row17,
                this.row19});
            this.category.Name = "category";
            this.category.OptionsRow.AllowFocus = false;
            this.category.OptionsRow.AllowSize = false;
            this.category.Properties.AllowEdit = false;
            this.category.Properties.Caption = resources.GetString("category.Properties.Caption");
            this.category.ShowCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            // 
            // row
            // 
            this.row.Name = "row";
            this.row.Properties.AllowEdit = false;
            this.row.Properties.Caption = resources.GetString("row.Properties.Caption");
            this.row.Properties.FieldName = "getDriverID";
            this.row.Properties.ReadOnly = true;
            this.row.Properties.RowEdit = this.rieGetDI;
            // 
            // row17
            // 
            this.row17.Name = "row17";
            this.row17.Properties.AllowEdit = false;
            this.row17.Properties.Caption = resources.GetString("row17.Properties.Caption");
            this.row17.Properties.FieldName = "driverid1";
            this.row17.Properties.ReadOnly = true;
            // 
            // row19
            // 
            this.row19.Name = "row19";
            this.row19.Properties.AllowEdit = false;
            this.row19.Properties.Caption = resources.GetString("row19.Properties.Caption");
            this.row19.Properties.FieldName = "driverid2";
            this.row19.Properties.ReadOnly = true;
            // 
            // categoryDDD
            // 
            this.categoryDDD.AppearanceCell.Options.UseTextOptions = true;
            this.categoryDDD.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.categoryDDD.ChildRows.AddRange(new BaseRow[] {
                this.rowSourceDDD,
                this.rowD1,
                this.rowD2});
            this.categoryDDD.Name = "categoryDDD";
            this.categoryDDD.OptionsRow.AllowFocus = false;
            this.categoryDDD.OptionsRow.AllowSize = false;
            this.categoryDDD.Properties.AllowEdit = false;
            this.categoryDDD.Properties.Caption = resources.GetString("categoryDDD.Properties.Caption");
            this.categoryDDD.ShowCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            // 
            // rowSourceDDD
            // 
            this.rowSourceDDD.Name = "rowSourceDDD";
            this.rowSourceDDD.Properties.AllowEdit = false;
            this.rowSourceDDD.Properties.Caption = resources.GetString("rowSourceDDD.Properties.Caption");
            this.rowSourceDDD.Properties.FieldName = "tachostate";
            this.rowSourceDDD.Properties.ReadOnly = true;
            this.rowSourceDDD.Properties.RowEdit = this.rieTachoState;
            // 
            // rowD1
            // 
            this.rowD1.Name = "rowD1";
            this.rowD1.Properties.Caption = resources.GetString("rowD1.Properties.Caption");
            this.rowD1.Properties.FieldName = "timer1";
            this.rowD1.Properties.ReadOnly = true;
            // 
            // rowD2
            // 
            this.rowD2.Name = "rowD2";
            this.rowD2.Properties.Caption = resources.GetString("rowD2.Properties.Caption");
            this.rowD2.Properties.FieldName = "timer2";
            this.rowD2.Properties.ReadOnly = true;
            // 
            // category2
            // 
            this.category2.AppearanceCell.Options.UseTextOptions = true;
            this.category2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.category2.ChildRows.AddRange(new BaseRow[] {
                this.row22,
                this.rowDriver1State,
                this.rowDriver2State,
                this.rowMotion,
                this.rowRelate1,
                this.rowCard1,
                this.rowOverspeed,
                this.rowRelate2,
                this.rowCard2,
                this.rowSysEvent,
                this.rowHandlingInfo,
                this.rowPerformance,
                this.rowDirection,
                this.row15,
                this.row16});
            this.category2.Name = "category2";
            this.category2.OptionsRow.AllowFocus = false;
            this.category2.OptionsRow.AllowSize = false;
            this.category2.Properties.AllowEdit = false;
            this.category2.Properties.Caption = resources.GetString("category2.Properties.Caption");
            this.category2.ShowCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            // 
            // row22
            // 
            this.row22.Name = "row22";
            this.row22.Properties.AllowEdit = false;
            this.row22.Properties.Caption = resources.GetString("row22.Properties.Caption");
            this.row22.Properties.FieldName = "getTCO";
            this.row22.Properties.ReadOnly = true;
            this.row22.Properties.RowEdit = this.rieGetTCO;
            // 
            // rowDriver1State
            // 
            this.rowDriver1State.Name = "rowDriver1State";
            this.rowDriver1State.Properties.AllowEdit = false;
            this.rowDriver1State.Properties.Caption = resources.GetString("rowDriver1State.Properties.Caption");
            this.rowDriver1State.Properties.FieldName = "d1workstate";
            this.rowDriver1State.Properties.ReadOnly = true;
            this.rowDriver1State.Properties.RowEdit = this.rieD1Work;
            // 
            // rowDriver2State
            // 
            this.rowDriver2State.Name = "rowDriver2State";
            this.rowDriver2State.Properties.AllowEdit = false;
            this.rowDriver2State.Properties.Caption = resources.GetString("rowDriver2State.Properties.Caption");
            this.rowDriver2State.Properties.FieldName = "d2workstate";
            this.rowDriver2State.Properties.ReadOnly = true;
            this.rowDriver2State.Properties.RowEdit = this.rieD2Work;
            // 
            // rowMotion
            // 
            this.rowMotion.Name = "rowMotion";
            this.rowMotion.Properties.AllowEdit = false;
            this.rowMotion.Properties.Caption = resources.GetString("rowMotion.Properties.Caption");
            this.rowMotion.Properties.FieldName = "drecognize";
            this.rowMotion.Properties.ReadOnly = true;
            this.rowMotion.Properties.RowEdit = this.rieVehMotion;
            // 
            // rowRelate1
            // 
            this.rowRelate1.Name = "rowRelate1";
            this.rowRelate1.Properties.AllowEdit = false;
            this.rowRelate1.Properties.Caption = resources.GetString("rowRelate1.Properties.Caption");
            this.rowRelate1.Properties.FieldName = "d1timeRelated";
            this.rowRelate1.Properties.ReadOnly = true;
            this.rowRelate1.Properties.RowEdit = this.rieRelateState1;
            // 
            // rowCard1
            // 
            this.rowCard1.Name = "rowCard1";
            this.rowCard1.Properties.AllowEdit = false;
            this.rowCard1.Properties.Caption = resources.GetString("rowCard1.Properties.Caption");
            this.rowCard1.Properties.FieldName = "d1Card";
            this.rowCard1.Properties.ReadOnly = true;
            this.rowCard1.Properties.RowEdit = this.rieCard1;
            // 
            // rowOverspeed
            // 
            this.rowOverspeed.Name = "rowOverspeed";
            this.rowOverspeed.Properties.AllowEdit = false;
            this.rowOverspeed.Properties.Caption = resources.GetString("rowOverspeed.Properties.Caption");
            this.rowOverspeed.Properties.FieldName = "overspeed";
            this.rowOverspeed.Properties.ReadOnly = true;
            this.rowOverspeed.Properties.RowEdit = this.rieOverspeed;
            // 
            // rowRelate2
            // 
            this.rowRelate2.Name = "rowRelate2";
            this.rowRelate2.Properties.AllowEdit = false;
            this.rowRelate2.Properties.Caption = resources.GetString("rowRelate2.Properties.Caption");
            this.rowRelate2.Properties.FieldName = "d2timeRelated";
            this.rowRelate2.Properties.ReadOnly = true;
            this.rowRelate2.Properties.RowEdit = this.rieRelateState2;
            // 
            // rowCard2
            // 
            this.rowCard2.Name = "rowCard2";
            this.rowCard2.Properties.AllowEdit = false;
            this.rowCard2.Properties.Caption = resources.GetString("rowCard2.Properties.Caption");
            this.rowCard2.Properties.FieldName = "d2Card";
            this.rowCard2.Properties.ReadOnly = true;
            this.rowCard2.Properties.RowEdit = this.rieCard2;
            // 
            // rowSysEvent
            // 
            this.rowSysEvent.Name = "rowSysEvent";
            this.rowSysEvent.Properties.AllowEdit = false;
            this.rowSysEvent.Properties.Caption = resources.GetString("rowSysEvent.Properties.Caption");
            this.rowSysEvent.Properties.FieldName = "sysevent";
            this.rowSysEvent.Properties.ReadOnly = true;
            this.rowSysEvent.Properties.RowEdit = this.rieSysEvents;
            // 
            // rowHandlingInfo
            // 
            this.rowHandlingInfo.Name = "rowHandlingInfo";
            this.rowHandlingInfo.Properties.AllowEdit = false;
            this.rowHandlingInfo.Properties.Caption = resources.GetString("rowHandlingInfo.Properties.Caption");
            this.rowHandlingInfo.Properties.FieldName = "handlingInfo";
            this.rowHandlingInfo.Properties.ReadOnly = true;
            this.rowHandlingInfo.Properties.RowEdit = this.rieHandling;
            // 
            // rowPerformance
            // 
            this.rowPerformance.Name = "rowPerformance";
            this.rowPerformance.Properties.AllowEdit = false;
            this.rowPerformance.Properties.Caption = resources.GetString("rowPerformance.Properties.Caption");
            this.rowPerformance.Properties.FieldName = "tachoPerform";
            this.rowPerformance.Properties.ReadOnly = true;
            this.rowPerformance.Properties.RowEdit = this.riePerformance;
            // 
            // rowDirection
            // 
            this.rowDirection.Name = "rowDirection";
            this.rowDirection.Properties.AllowEdit = false;
            this.rowDirection.Properties.Caption = resources.GetString("rowDirection.Properties.Caption");
            this.rowDirection.Properties.FieldName = "dirIndicator";
            this.rowDirection.Properties.ReadOnly = true;
            this.rowDirection.Properties.RowEdit = this.rieDirection;
            // 
            // row15
            // 
            this.row15.Name = "row15";
            this.row15.Properties.AllowEdit = false;
            this.row15.Properties.Caption = resources.GetString("row15.Properties.Caption");
            this.row15.Properties.FieldName = "outSpeed";
            this.row15.Properties.ReadOnly = true;
            // 
            // row16
            // 
            this.row16.Name = "row16";
            this.row16.Properties.AllowEdit = false;
            this.row16.Properties.Caption = resources.GetString("row16.Properties.Caption");
            this.row16.Properties.FieldName = "tachospeed";
            this.row16.Properties.ReadOnly = true;
            // 
            // timer1
            // 
            this.timer1.Interval = 1500;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            // 
            // AgstTachoSettings
            // 
            this.Controls.Add(this.splitContainerControl1);
            resources.ApplyResources(this, "$this");
            this.Name = "AgstTachoSettings";
            this.Load += new EventHandler(this.AgstTachoSettings_Load);
            this.VisibleChanged += new EventHandler(this.AgstTachoSettings_VisibleChanged);
            ((ISupportInitialize)(this.splitContainerControl1.Panel1)).EndInit();
            this.splitContainerControl1.Panel1.ResumeLayout(false);
            ((ISupportInitialize)(this.splitContainerControl1.Panel2)).EndInit();
            this.splitContainerControl1.Panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            this.roundPanel1.ResumeLayout(false);
            ((ISupportInitialize)(this.vgTacho)).EndInit();
            ((ISupportInitialize)(this.rieMode)).EndInit();
            ((ISupportInitialize)(this.rieSourceTCO)).EndInit();
            ((ISupportInitialize)(this.rieSourceDI)).EndInit();
            ((ISupportInitialize)(this.rieGetTCO)).EndInit();
            ((ISupportInitialize)(this.rieGetDI)).EndInit();
            ((ISupportInitialize)(this.rieD1Work)).EndInit();
            ((ISupportInitialize)(this.rieD2Work)).EndInit();
            ((ISupportInitialize)(this.rieVehMotion)).EndInit();
            ((ISupportInitialize)(this.rieRelateState1)).EndInit();
            ((ISupportInitialize)(this.rieRelateState2)).EndInit();
            ((ISupportInitialize)(this.rieCard1)).EndInit();
            ((ISupportInitialize)(this.rieCard2)).EndInit();
            ((ISupportInitialize)(this.rieOverspeed)).EndInit();
            ((ISupportInitialize)(this.rieSysEvents)).EndInit();
            ((ISupportInitialize)(this.rieHandling)).EndInit();
            ((ISupportInitialize)(this.riePerformance)).EndInit();
            ((ISupportInitialize)(this.rieDirection)).EndInit();
            ((ISupportInitialize)(this.rieTachoState)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
