namespace GSMConf.Devices;

using GSMConf.Domain.Configs;

/// <summary>
/// Status of one server connection: record count, current and highest connection state, channel,
/// media and server index.
/// </summary>
public class SrvStatus {
	public int records {
		get;
		set;
	}
	public ServerConnectionState CurrentState;
	public ServerConnectionState MaxState;
	public int channel;
	public int media;
	public int srvIndex;
}
