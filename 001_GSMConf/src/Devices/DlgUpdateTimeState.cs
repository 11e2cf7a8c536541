/*
 * Signature of a callback that receives a TimeStatus update.
 */
namespace GSMConf.Devices;

public delegate void DlgUpdateTimeState(TimeStatus status);
