/*
 * Holds a voltage reading as text together with a status flag.
 */
namespace GSMConf.Devices;

public class BSVoltageStatus {
	public string voltage;
	public bool status;
}
