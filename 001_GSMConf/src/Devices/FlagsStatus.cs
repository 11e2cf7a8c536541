/*
 * Groups power, GNSS and server flags, each holding a supported bit, an integer value and a
 * counter. Every flag field starts with its own FlagValue instance, so none is null before data
 * arrives.
 */
namespace GSMConf.Devices;

public class FlagValue {
	public bool isSupported;
	public int iVal;
	public int Counter;
}
public class FlagsStatus {
	public bool isValidData { get; set; }

	public FlagValue BortPwr = new FlagValue();
	public FlagValue ReservePwr = new FlagValue();
	public FlagValue InternalAKBPwr = new FlagValue();
	public FlagValue USBPwr = new FlagValue();
	public FlagValue GNSstatus = new FlagValue();
	public FlagValue Srv1Status = new FlagValue();
	public FlagValue Srv2Status = new FlagValue();
	public FlagValue Srv3Status = new FlagValue();
}
