/*
 * Signature of a callback that receives a FlagsStatus value, passed in a parameter named senders.
 */
namespace GSMConf.Devices;

public delegate void DlgUpdateFlagsStatus(FlagsStatus senders);
