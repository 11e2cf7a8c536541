/*
 * Declares a disposable source of device status that raises separate update events for GSM, ASN,
 * Wi-Fi, battery, data senders, flags, server, voltage and time. Start and Stop control it.
 */
using System;
using GSMConf.Domain.Device;

namespace GSMConf.Devices;

using DlgUpdateRegister = DlgUpdateGsmState;

interface IDeviceStatus : IDisposable
{
    event DlgUpdateRegister? OnUpdateGsmState;
    event DlgUpdateRegister? OnUpdateAsnState;
    event DlgUpdateRegister? OnUpdateWifiState;
    event DlgUpdateBatteryState? OnUpdateBatteryState;
    event DlgUpdateDataSenderSatatus? OnUpdateDataSenderState;
    event DlgUpdateFlagsStatus? OnUpdateFlagsState;
    event DlgUpdateServerState? OnUpdateServerState;
    event DlgUpdateBSVoltageState? OnUpdateBSVoltageState;
    event DlgUpdateTimeState? OnUpdateTimeState;
    event OnUpdateVoltage? OnUpdateVoltageState;
    /// <summary>
    /// Start takes a server count.
    /// </summary>
    void Start(int ServersCnt);
    void Stop();
}

/// <summary>
/// Voltage updates pass the IDeviceChat object instead of a status value.
/// </summary>
public delegate void OnUpdateVoltage(IDeviceChat chat);
