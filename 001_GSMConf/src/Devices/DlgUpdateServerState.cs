/*
 * Signature of a callback that receives a SrvStatus update.
 */
namespace GSMConf.Devices;

public delegate void DlgUpdateServerState(SrvStatus status);
