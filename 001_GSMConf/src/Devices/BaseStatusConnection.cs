/*
 * Base status of a connection: signal quality, RSSI and a validity flag. ChangeBar does nothing
 * unless a subclass overrides it to update a status-bar item.
 */
namespace GSMConf.Devices {
	using DevExpress.Utils;
	using DevExpress.XtraBars;

	public class BaseStatusConnection {
		public int signalQuality {
			get;
			set;
		}
		public int rssi {
			get;
			set;
		}
		public bool isValidData {
			get;
			set;
		}
		public virtual void ChangeBar(BarStaticItem bar, SvgImageCollection svg) {
		}
	}
}
