/*
 * Sets a status bar item from a Wi-Fi stage and signal quality: the hint is the stage's
 * description and the icon is picked by index from an SVG collection.
 */
namespace GSMConf.Devices {
	using GSMConf.Configs.AGST;
	using GSMConf.Domain;

	using DevExpress.Utils;
	using DevExpress.XtraBars;

	public class WifiStatus : BaseStatusConnection {
		public WIFIStages state { get; set; }

		public override void ChangeBar(BarStaticItem bar, SvgImageCollection svg) {
			bar.Hint = state.GetDescription();

			if (state == WIFIStages.STAGE_WIFI_OFF) {
				bar.ImageOptions.SvgImage = svg[0];
				return;
			}

			// Enum values compare numerically, so any stage below STAGE_WIFI_NET_ON gets the same
			// icon as off.
			if (state < WIFIStages.STAGE_WIFI_NET_ON) {
				bar.ImageOptions.SvgImage = svg[0];
				return;
			}

			// A signalQuality of 5 selects svg[4]; a value of 4 or lower selects svg[3].
			if (signalQuality > 4)
				bar.ImageOptions.SvgImage = svg[4];
			else
				bar.ImageOptions.SvgImage = svg[3];
		}
	}
}
