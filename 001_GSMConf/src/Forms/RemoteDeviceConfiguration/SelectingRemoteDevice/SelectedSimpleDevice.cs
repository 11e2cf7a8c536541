/*
 * Wraps an OnlineDevice as a grid row, copying serial, flags and timestamps once at construction
 * while reading connection state live from the device.
 */
using GSMConf.Domain.DevServer;
using System;
using System.Linq;

namespace GSMConf.Forms.RemoteDeviceConfiguration.SelectingRemoteDevice
{
    public class SelectedSimpleDevice
    {
            public readonly OnlineDevice OnlineDevice;

            public int Serial { get; set; }

            /// <summary>
            /// Read on every access, so later changes to the device's stateConnection appear once
            /// the grid refreshes.
            /// </summary>
            public int StateConnection => OnlineDevice.stateConnection;

            public bool IsSelected { get; set; }
            public bool IsShow { get; set; }

            public DateTime? DateLastSendCommand { get; set; }
            public DateTime? DateLastAddDevice { get; set; }

            public SelectedSimpleDevice(OnlineDevice onlineDevice)
            {
                OnlineDevice = onlineDevice;

                Serial = onlineDevice.serial;
                IsSelected = onlineDevice.isSelected;
                IsShow = onlineDevice.IsShow;

                // Null when the command list is null or empty; otherwise the newest TimeCreate,
                // e.g. commands at 10:00 and 10:05 give 10:05.
                DateLastSendCommand = onlineDevice.fullCommands?.Count > 0 
                    ? onlineDevice.fullCommands.Max(x => x.TimeCreate)
                    : null;
                
                DateLastAddDevice = onlineDevice.LastTimeAddDevice;
            }
    }
}
