/*
 * Filters the media-mode list shown for a device by whether it is GSM, VGSM, both or neither.
 * GSM-only devices keep ids up to 3, VGSM-only devices keep ids 1, 4, 5 and 7, and other devices
 * keep everything. For GSM-only devices and devices of neither type, ids 1, 3 and 5 are relabelled
 * with their not-modem names.
 */
using GSMConf.Devices;
using GSMConf.Domain;
using GSMConf.Domain.Device;
using System.Collections.Generic;

namespace GSMConf.Configs.AGST
{
	public static class MediaModeCurrentDevice
	{
		public static List<LueDataType<int>> SpecifyTypeDevice(List<LueDataType<int>> list, IAGDevice agDevice)
		{
			List<LueDataType<int>> result = new List<LueDataType<int>>();
			var isVgsm = AGDeviceBaseExtension.DevTypeIs(agDevice, TypeDevevice.Vgsm);
			var isGsm = AGDeviceBaseExtension.DevTypeIs(agDevice, TypeDevevice.Gsm);

			// Removes the first entry from the caller's own list; an empty list makes RemoveAt
			// throw.
			list.RemoveAt(0);

			if (isVgsm && isGsm)
			{
				//allow all modes
				result = list;
			}
			else if (isGsm)
			{
				//allow only modem modes
				foreach (var item in list)
				{
					if (item.id <= 3)
					{
						var notModem = GetNotModem(item.id);
						// Names are changed on the shared item objects, so the caller's entries
						// are relabelled too.
						item.name = string.IsNullOrWhiteSpace(notModem) ? item.name : notModem;
						result.Add(item);
					}
				}
			}
			else if (isVgsm)
			{
				//allow only radio modem modes
				foreach (var item in list)
				{
					if (item.id == 1 || item.id == 4 ||
						item.id == 5 || item.id == 7)
					{
						result.Add(item);
					}
				}
			}
			else
			{
				//no type are specified
				foreach (var item in list)
				{
					var notModem = GetNotModem(item.id);
					item.name = string.IsNullOrWhiteSpace(notModem) ? item.name : notModem;
					result.Add(item);
				}
			}

			return result;
		}

		private static string GetNotModem(int id)
		{
			if(id == 1) return ResourceEnum.MediaMode_MEDIAMODE_1_NotModem;
			if(id == 3) return ResourceEnum.MediaMode_MEDIAMODE_3_NotModem;
			if(id == 5) return ResourceEnum.MediaMode_MEDIAMODE_5_NotModem;
			return null;
		}
	}
}
