/*
 * Signature of a callback that receives a list of DataServerState entries.
 */
namespace GSMConf.Devices;

public delegate void DlgUpdateDataSenderSatatus(List<DataServerState> senders);
