/*
 * Polls a device over a chat channel about once a second and turns its text replies into status
 * objects for GSM, ASN, Wi-Fi, flags, servers, supply voltage and clock, which it raises through
 * events. A System.Timers.Timer drives OnTimedStatusEvent, which sends a request only for statuses
 * whose event has subscribers. Each request goes through chat with a callback, and a per-status
 * busy flag (or, for servers, a cancellation source) skips a new request until the previous
 * callback clears it. Callbacks parse comma-separated replies and raise events, moving onto the
 * main form's thread where they pass form controls. Start must be called to set the server count
 * before polling begins.
 */
#region using


using System;
using System.Collections.Generic;
using Microsoft.Extensions.Logging;
using GSMConf.Devices;

using GSMConf.Configs.AGST;
using GSMConf.Domain.Configs;
using GSMConf.Domain.Device;
using GSMConf.Domain;
using GSMConf.Controls.AGSTControls;
using System.Threading;

#endregion

// ReSharper disable ArrangeMethodOrOperatorBody

namespace GSMConf.Devices.Impl;

partial class DeviceStatusMonitor : IDeviceStatus, IDisposable {
    public event DlgUpdateGsmState OnUpdateGsmState;
    public event DlgUpdateBatteryState OnUpdateBatteryState;
    public event DlgUpdateDataSenderSatatus OnUpdateDataSenderState;
    public event DlgUpdateFlagsStatus OnUpdateFlagsState;
    public event DlgUpdateServerState OnUpdateServerState;
    public event DlgUpdateBSVoltageState OnUpdateBSVoltageState;
    public event DlgUpdateBSVoltageState OnUpdateExterVoltage;
    public event DlgUpdateTimeState OnUpdateTimeState;
    public event DlgUpdateGsmState OnUpdateAsnState;
    public event DlgUpdateGsmState OnUpdateWifiState;
    public event OnUpdateVoltage OnUpdateVoltageState;

    /// <summary>
    /// Busy flags: each is set before its command is sent and cleared in the matching callback, so
    /// a slow reply suppresses repeat requests on later ticks instead of queueing them.
    /// </summary>
    private bool _isUpdatingRFParams;
    private bool _isUpdatingAsnState;
    private bool _isUpdatingWifiState;
    private bool _isUpdatingVoltage;
    private bool _isUpdatingBatteryVoltage;
    private bool _isUpdatingTime;
    private readonly System.Timers.Timer _statusTimer;
    /// <summary>
    /// Number of server slots to query; set by Start and also used by CallBack_Server to check that
    /// the reply covers every slot.
    /// </summary>
    private int _serverCount;
    /// <summary>
    /// Non-null while a server-state round is outstanding; it doubles as the busy marker and
    /// supplies the token passed to ProcessControlTasks.
    /// </summary>
    private CancellationTokenSource _serverChannelCancellation;

    public AgstEconomySettings economySettings;

    protected ILogger<DeviceStatusMonitor> logger { get; set; }

    public IDeviceChat chat { get; set; }
    protected InvokeContainer container { get; set; }

    public DeviceStatusMonitor(ILogger<DeviceStatusMonitor> logger, IDeviceChat chat, InvokeContainer invoker) {
        container = invoker;

        // Created stopped, with a one-second period; polling begins only when Start is called.
        _statusTimer = new System.Timers.Timer { AutoReset = true, Interval = 1000d };
        _statusTimer.Elapsed += OnTimedStatusEvent;

        this.logger = logger;
        this.chat = chat;
        // Empty handlers make these two events non-null from construction onward.
        OnUpdateBatteryState += _ => { };
        OnUpdateDataSenderState += _ => { };
    }

    /// <summary>
    /// srvCnt must be set before the timer runs, since UpdateServerState builds one command per
    /// server from it.
    /// </summary>
    public void Start(int srvCnt) {
        _serverCount = srvCnt;
        _statusTimer.Start();
    }

    public void Stop() {
        _statusTimer.Stop();
    }

    public void Dispose() {
        _statusTimer.Stop();
        _statusTimer.Dispose();
    }

    private void OnTimedStatusEvent(Object source, System.Timers.ElapsedEventArgs e) {
        // AutoReset would otherwise let the next tick fire on another thread pool thread while
        // this handler is still running; the timer is restarted at the end.
        Stop();

        // Each check skips the request entirely when nobody listens for that status.
        if (OnUpdateGsmState is not null) UpdateGsmState();

        if (OnUpdateFlagsState is not null) UpdateFlags();

        if (OnUpdateAsnState is not null) UpdateAsnState();

        if (OnUpdateServerState is not null) UpdateServerState();

        if (OnUpdateBSVoltageState is not null) UpdateBSVoltageState();

        if (OnUpdateTimeState is not null) UpdateDeviceTime();

        if (OnUpdateWifiState is not null) UpdateWifiState();

        _statusTimer.Start();
    }

    /// <summary>
    /// The busy flag is cleared again at the end of this method rather than in
    /// CallBack_BSVoltageState.
    /// </summary>
    private void UpdateBSVoltageState() {
        if (_isUpdatingBatteryVoltage) return;
        _isUpdatingBatteryVoltage = true;
        // When the selected device's economy settings report SupportAvPower, the work is handed to
        // OnUpdateVoltageState subscribers with the chat; any null along the chain counts as false
        // and falls back to the battery voltage command.
        if (container?.mainForm?.selDev?.economySettings?.SupportAvPower() ?? false) {
            OnUpdateVoltageState.Invoke(chat);
        }
        else {
            chat.ProcessCommand(string.Format("get battery voltage {0}", 20),
                new CommandTaskFinishedWithPower(CallBack_BSVoltageState),
                new ChatContext("BATTERY VOLTAGE", "get battery voltage")
            );
        }

        _isUpdatingBatteryVoltage = false;
    }

    private void CallBack_BSVoltageState(CommandEntry cmd, PowerSrc type) {
        if (OnUpdateBSVoltageState is null) return;

        string         voltage = null;
        bool           status;
        // ParseControlReply returns the success status and fills voltage through the ref argument;
        // voltage stays null if it does not set it.
        status = AgstBaseConfig.ParseControlReply(cmd.reply.reply, ref voltage);

        OnUpdateBSVoltageState.Invoke(new() { voltage = voltage, status = status });
    }

    private void UpdateDeviceTime() {
        if (_isUpdatingTime) return;
        _isUpdatingTime = true;
        chat.ProcessCommand("status at time",
            new CommandTaskFinished(CallBack_DeviceTime),
            new ChatContext("UPDATE TIME", "end time update")
        );
    }

    private void CallBack_DeviceTime(CommandEntry cmd) {
        // Cleared before any checks so a failed or empty reply still lets the next tick ask again.
        _isUpdatingTime = false;
        if (OnUpdateTimeState is null) return;

        if (cmd?.reply is null || cmd.reply?.reply is null ||
            (cmd.reply?.status != CommandResult.success)
        ) {
            return;
        }

        // The reply is read as Unix seconds; for example "0" becomes 1970-01-01 00:00 UTC, then is
        // converted to the machine's local time zone.
        DateTimeOffset  dto = DateTimeOffset.FromUnixTimeSeconds(Int64.Parse(cmd.reply.reply));
        DateTime        utc = dto.UtcDateTime;
        DateTime        loc = utc.ToLocalTime();
        OnUpdateTimeState.Invoke(new(loc));
    }

    private void UpdateGsmState() {
        if (_isUpdatingRFParams) return;
        _isUpdatingRFParams = true;
        chat.ProcessCommand("get gsm state",
            new CommandTaskFinished(CallBack_GsmState),
            new ChatContext("GSM STATE", "get gsm state")
        );
    }

    private void UpdateAsnState() {
        if (_isUpdatingAsnState) return;
        _isUpdatingAsnState = true;
        chat.ProcessCommand("get ASN state",
            new CommandTaskFinished(CallBack_ASNState),
            new ChatContext("ASN STATE", "get ASN state")
        );
    }

    private void UpdateWifiState() {
        if (_isUpdatingWifiState) return;
        _isUpdatingWifiState = true;
        chat.ProcessCommand("get WIFI state",
            new CommandTaskFinished(CallBack_WIFIState),
            new ChatContext("WIFI STATE", "get WIFI state")
        );
    }

    private void UpdateServerState() {
        // A round is still running while the cancellation source exists; CallBack_Server disposes
        // and nulls it to allow the next one.
        if (_serverChannelCancellation is not null) return;
        _serverChannelCancellation = new();

        List<MultiCommandTaskEntry> tasks = new();

        {
            List<CommandEntry> cmds = new();
            int                i    = 0;

            // Server numbers in the commands are 1-based: with _serverCount 2 this builds "get
            // server state 1" and "get server state 2" in a single task entry.
            for (i = 0; i < _serverCount; i++) {
                cmds.Add(new() { command = string.Format("get server state {0}", i + 1) });
            }

            tasks.Add(new() { commands = cmds });
        }
        chat.ProcessControlTasks(tasks, _serverChannelCancellation.Token,
            new("SRVS CHL MED", "get servers chl and media"), CallBack_Server);
    }

    /// <summary>
    /// Raises one event per server when the first task holds exactly _serverCount commands; with a
    /// different count it raises a single null event, and with no tasks it raises nothing.
    /// </summary>
    private void CallBack_Server(bool taskStatus, List<MultiCommandTaskEntry> tasks) {
        if (OnUpdateServerState is not null) {
            int total = tasks.Count;
            if (total > 0) {
                if (tasks?[0]?.commands?.Count == _serverCount) {
                    for (int index = 0; index < _serverCount; index++) {
                        // Fields are current state, max state, then optionally channel and media;
                        // for example "3,5,2,1" gives states 3 and 5, channel 2, media 1, while
                        // "3,5" leaves channel and media at 0.
                        string[] values = tasks[0].commands[index].reply.reply?.Split(',');
                        if (values is not null && values.Length >= 2) {
                            int chl   = 0;
                            int media = 0;
                            if (values.Length >= 4) {
                                Int32.TryParse(values[2], out chl);
                                Int32.TryParse(values[3], out media);
                            }

                            // A non-numeric state field lands in the empty catch and falls through
                            // to the placeholder event below.
                            try {
                                var currentState = (ServerConnectionState)Int32.Parse(values[0]);
                                var maxState     = (ServerConnectionState)Int32.Parse(values[1]);
                                OnUpdateServerState.Invoke(new() {
                                    CurrentState = currentState, MaxState = maxState,
                                    srvIndex = index, channel = chl, media = media
                                });

                                continue;
                            }
                            catch { }
                        }

                        // Placeholder for an unparseable or short reply: both states are
                        // Int32.MaxValue cast to ServerConnectionState and channel is -1.
                        OnUpdateServerState.Invoke(new() {
                            CurrentState = (ServerConnectionState)Int32.MaxValue, MaxState = (ServerConnectionState)Int32.MaxValue,
                            srvIndex = index, channel = -1, media = 0
                        });
                    }
                } else OnUpdateServerState.Invoke(null);
            }
        }

        // Runs whether or not anyone subscribed, so the next tick can always start a new round.
        _serverChannelCancellation?.Dispose();
        _serverChannelCancellation = null;
    }

    private void CallBack_GsmState(CommandEntry cmd) {
        CalculateGsmState(cmd, out GsmStatus state);
        _isUpdatingRFParams = false;

        // The handlers receive form controls, so they are invoked on the form's thread; the return
        // stops a second, direct invocation.
        if (container.mainForm.InvokeRequired) {
            container.mainForm.Invoke(() => {
                    OnUpdateGsmState?.Invoke(state,
                        dd.mainForm.lblGsm, dd.mainForm.svgGsm
                    );
                }
            );
            return;
        }

        OnUpdateGsmState?.Invoke(state, dd.mainForm.lblGsm, dd.mainForm.svgGsm);
    }

    private void CallBack_ASNState(CommandEntry cmd) {
        CalculateGsmState(cmd, out GsmStatus state);
        _isUpdatingAsnState = false;

        if (container.mainForm.InvokeRequired) {
            container.mainForm.Invoke(() => {
                    OnUpdateAsnState?.Invoke(state, dd.mainForm.lblAsn, dd.mainForm.svgASN);
                }
            );
            return;
        }

        OnUpdateAsnState?.Invoke(state, dd.mainForm.lblAsn, dd.mainForm.svgASN);
    }

    private void CallBack_WIFIState(CommandEntry cmd) {
        // A default WifiStatus with isValidData unset is still sent when the reply is missing,
        // failed, empty or has fewer than six fields.
        WifiStatus state = new();
        if (cmd is not null && cmd.reply is not null &&
            cmd.reply.status == CommandResult.success &&
            String.IsNullOrEmpty(cmd.reply.reply) == false
        ) {
            string[] sp = cmd.reply.reply.Split(',');
            // Only fields 0 (stage) and 2 (raw RSSI) are read; the raw RSSI is normalized within
            // the -115 to -52 range and then mapped to a signal level between 0 and 5.
            if (sp.Length >= 6) {
                state.state         = (WIFIStages)Int32.Parse(sp[0]);
                state.rssi          = RecivedSignalCalculation.ClaculateNormalRssi(Int32.Parse(sp[2]), -115, -52);
                state.signalQuality = RecivedSignalCalculation.ClaculateSignalLevelFromRssi(state.rssi, -52, -115, 0, 5);
                state.isValidData   = true;
            }
        }

        _isUpdatingWifiState = false;

        if (container.mainForm.InvokeRequired) {
            container.mainForm.Invoke(() => {
                    OnUpdateWifiState?.Invoke(state, dd.mainForm.lblWifi, dd.mainForm.svgWifi);
                }
            );
            return;
        }

        OnUpdateWifiState?.Invoke(state, dd.mainForm.lblWifi, dd.mainForm.svgWifi);
    }

    /// <summary>
    /// Shared by the GSM and ASN callbacks; state is always assigned, and isValidData is set only
    /// after every field has parsed, so any early return leaves a partly filled state marked
    /// invalid.
    /// </summary>
    private void CalculateGsmState(CommandEntry cmd, out GsmStatus state) {
        state = new();
        if (cmd is not null) {
            // ReSharper disable once MergeSequentialChecks
            if (cmd.reply is null) return;

            if (cmd.reply.status == CommandResult.success &&
                String.IsNullOrEmpty(cmd.reply.reply) == false
            ) {
                string[] sp = cmd.reply.reply.Split(',');

                // Expects exactly six fields: RSSI, signal quality, SIM flag, power, registration
                // and roaming; for example "-80,3,1,1,1,0" gives SIMnmb 0, PowerOn plus the four
                // registration flags, and no Roaming.
                if (sp.Length != 6) return;
                if (Int32.TryParse(sp[0], out int rssi) == false) return;
                state.rssi = RecivedSignalCalculation.ClaculateNormalRssi(rssi, -115, -52);

                if (Int32.TryParse(sp[1], out int signalQuality) == false) return;
                state.signalQuality = RecivedSignalCalculation.GetSignalModem(signalQuality);

                // A "1" in the SIM field maps to SIMnmb 0 and any other value to 1.
                state.SIMnmb = sp[2] == "1" ? 0 : 1;

                if (sp[3] == "1") state.state |= GsmState.PowerOn;
                // One registration field sets all four of GprsAttached, GprsRegistered,
                // GsmRegistered and PinOk together.
                if (sp[4] == "1") {
                    state.state |= GsmState.GprsAttached;
                    state.state |= GsmState.GprsRegistered;
                    state.state |= GsmState.GsmRegistered;
                    state.state |= GsmState.PinOk;
                }

                if (sp[5] == "1") state.state |= GsmState.Roaming;

                state.isValidData = true;
            }
        }
    }

    private void UpdateFlags() {
        // Flags polling uses _isUpdatingVoltage as its busy flag; CallBack_Flags clears it.
        if (_isUpdatingVoltage) return;
        _isUpdatingVoltage = true;
        chat.ProcessCommand("get flags",
            new CommandTaskFinished(CallBack_Flags),
            new ChatContext("FLAGS", "get flags")
        );
    }

    private void CallBack_Flags(CommandEntry cmd) {
        FlagsStatus flg = new FlagsStatus();
        _isUpdatingVoltage = false;

        if (cmd.reply is not null && cmd.reply.status == CommandResult.success &&
            String.IsNullOrEmpty(cmd.reply.reply) == false
        ) {
            string[] sp = cmd.reply.reply.Split(',');
            // Split always returns at least one element, so any successful non-empty reply marks
            // the flags as valid even if no token matches.
            if (sp.Length > 0) flg.isValidData = true;

            foreach (var str in sp) {
                // Each token is a letter followed by an integer, such as "B1"; tokens of one
                // character or with a non-numeric tail are skipped.
                if (str.Length <= 1) continue;
                if (Int32.TryParse(str.Substring(1), out int val) == false) continue;

                FlagValue flgVal;
                var chr = str.ToCharArray()[0];
                switch (chr) {
                    case 'B':
                        flgVal = flg.BortPwr;
                        break;

                    case 'A':
                        flgVal = flg.InternalAKBPwr;
                        break;

                    case 'R':
                        flgVal = flg.ReservePwr;
                        break;

                    case 'U':
                        flgVal = flg.USBPwr;
                        break;

                    case 'G':
                        flgVal = flg.GNSstatus;
                        break;

                    // Server tokens carry the server number as their second character and the
                    // value after it: "S23" selects Srv2Status with value 3, while "S2" has no
                    // value and stores 0.
                    case 'S':
                        if (Int32.TryParse(str.Substring(2), out val) == false) val = 0;
                        switch (str.ToCharArray()[1]) {
                            case '1':
                                flgVal = flg.Srv1Status;
                                break;
                            case '2':
                                flgVal = flg.Srv2Status;
                                break;
                            case '3':
                                flgVal = flg.Srv3Status;
                                break;
                            default:
                                flgVal = new FlagValue();
                                val    = 0;
                                break;
                        }

                        break;

                    default:
                        // Unknown letters are written into a fresh FlagValue that is not part of
                        // flg, so they leave flg unchanged.
                        flgVal = new FlagValue();
                        break;
                }

                // The flag selected above is marked supported and gets the parsed value.
                flgVal.isSupported = true;
                flgVal.iVal        = val;
            }
        }

        if (container.mainForm.InvokeRequired) {
            container.mainForm.Invoke(() => { OnUpdateFlagsState?.Invoke(flg); });
            return;
        }

        OnUpdateFlagsState?.Invoke(flg);
    }
}
