using System;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.XtraBars;
using GSMConf.Devices;
using GSMConf.Domain;
using GSMConf.Domain.Device;
using GSMConf.Domain.FileManager;
using Microsoft.Extensions.Logging;

namespace GSMConf
{
    /// <summary>
    /// Status bar item with the memory of the selected device (its STORAGESIZE reply), e.g.
    /// "SPI: 4096 / 8192 KB". Called without a device, or for one that is not connected, it
    /// clears and hides the item.
    /// </summary>
    public class DeviceStatePanel
    {
        private readonly BarStaticItem item;

        public DeviceStatePanel(BarManager manager)
        {
            item = new BarStaticItem { Name = "barDeviceState", Visibility = BarItemVisibility.Never };
            manager.Items.AddRange(new BarItem[] { item });
            manager.StatusBar.InsertItem(null, item);
        }

        public async void UpdateState(IAGDevice dev = null)
        {
            try
            {
                if (dev?.isConnected != true)
                {
                    Show(null);
                    return;
                }

                var reply = await dev.chat.ProcessCommandBlocked("GSTORAGESIZE;", 3, new ChatContext(nameof(DeviceStatePanel), nameof(UpdateState)));
                if (reply?.reply?.status != CommandResult.OK)
                {
                    Show(null);
                    return;
                }

                var storage = new DeviceMemoryStorage();
                storage.SetStorageInformation(reply.reply.reply);
                // Memories the device reports with size 0 are not present.
                Show(string.Join("  ", new[] { storage.MemorySPI, storage.MemoryExternal, storage.MemoryMCU }
                    .Where(m => m.AllSize > 0)
                    .Select(m => $"{m.TypeMemoryName}: {m.DisplayText}")));
            }
            catch (Exception ex)
            {
                MainForm.logger?.LogDebug(ex, "Device memory state");
            }
        }

        public void RefreshDeviceState(IAGDevice dev = null) => UpdateState(dev);

        public void UpdateMemoryInfo(IAGDevice dev) => UpdateState(dev);

        private void Show(string text)
        {
            item.Caption = text ?? string.Empty;
            item.Visibility = string.IsNullOrEmpty(text) ? BarItemVisibility.Never : BarItemVisibility.Always;
        }
    }
}
