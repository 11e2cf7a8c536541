/*
 * Signature of a callback that receives the current BatteryStatus.
 */
namespace GSMConf.Devices;

public delegate void DlgUpdateBatteryState(BatteryStatus status);
