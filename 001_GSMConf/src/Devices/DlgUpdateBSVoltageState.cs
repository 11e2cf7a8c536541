/*
 * Signature of a callback that receives a BSVoltageStatus update.
 */
namespace GSMConf.Devices;

public delegate void DlgUpdateBSVoltageState(BSVoltageStatus status);
