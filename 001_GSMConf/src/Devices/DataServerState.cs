/*
 * Tracks sending to a data server: time and state of the last attempt, time of the last success,
 * and the last address.
 */
namespace GSMConf.Devices;

using System;

public class DataServerState {
	public DateTime lastSendTime { get; set; }
	public DataSendState lastSendState { get; set; }
	public DateTime lastSuccesSendTime { get; set; }
	public string lastServerAddress { get; set; }
}
