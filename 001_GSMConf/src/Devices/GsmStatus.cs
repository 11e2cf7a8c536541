/*
 * Turns GSM modem state and signal quality into a hint and an SVG icon on a status-bar item.
 */
namespace GSMConf.Devices {
	using Microsoft.Extensions.Logging;
	using DevExpress.Utils;
	using DevExpress.XtraBars;

	using GSMConf.Domain.Utility;

	public class GsmStatus : BaseStatusConnection {
		public GsmState state { get; set; }
		public int SIMnmb { get; set; }

		/// <summary>
		/// Image 0 means powered off and image 1 means GPRS is not attached. Otherwise the index is
		/// signalQuality, plus 6 when roaming on the main form's GSM label, clamped to the
		/// collection. Example: quality 3 while roaming gives 9; with 8 images that clamps to 7, a
		/// warning is logged once, and a debug line records the raw values.
		/// </summary>
		public override void ChangeBar(BarStaticItem bar, SvgImageCollection svg) {
			bool isRoaming = false;

			if (!state.HasFlag(GsmState.PowerOn)) {
				bar.Hint = ResourceTextUI.GsmStatus_ChangeBar_HintOff;
				bar.ImageOptions.SvgImage = svg[0];
				return;
			}
			if (!state.HasFlag(GsmState.GprsAttached)) {
				bar.Hint = ResourceTextUI.GsmStatus_ChangeBar_HintGPRSNotActive;
				bar.ImageOptions.SvgImage = svg[1];
				return;
			}
			bar.Hint = ResourceTextUI.GsmStatus_ChangeBar_HintGRPSActive;

			if (state.HasFlag(GsmState.Roaming) && bar == GlobalParams.mainForm.lblGsm)
				isRoaming = true;

			var siganlAverage = signalQuality + (isRoaming ? 3 * 2 : 0);
			var imgIndex = MathC.Clamp(siganlAverage, 0, svg.Count - 1);
			if (siganlAverage != imgIndex) {
				var msg = string.Format(ResourceTextUI.GsmStatus_ChangeBar_Warning, (bar == GlobalParams.mainForm.lblGsm ? "GSM" : "ASN"));
                MainForm.LoggerOnce("GsmStatus.ChangeBar")?.LogWarning(msg);
				MainForm.logger.LogDebug("{message} {isRoaming} {signalQuality} {rssi} {svg.Count}", msg, isRoaming, signalQuality, rssi, svg.Count);
			}
			bar.ImageOptions.SvgImage = svg[imgIndex];
		}

	}
}
