/*
 * Battery reading: voltage, whether it is charging, and its level.
 */
namespace GSMConf.Devices {
	public class BatteryStatus {
		public double voltage { get; set; }
		public bool isCharge { get; set; }
		public int level { get; set; }

	}
}
