/*
 * Checks a firmware's device class against a fixed list. For a supported class it resolves a
 * transport, a chat, a status monitor and the device from the given DryIoc scope, and registers
 * each with Use so later resolutions in that scope receive those instances. Profile mode swaps in
 * the profiler chat and a ProfileDevice with the Profile read type.
 */
using DryIoc;
using GSMConf.Devices;
using DeviceStatus = GSMConf.Devices.Impl.DeviceStatusMonitor;
using ProfileDeviceChat = GSMConf.DeviceChatProfiler;
using System;
using System.CodeDom;
using System.Linq;

public class DeviceFactory
{
    public static bool IsSupportedDevice(string device)
    {
        // Input is trimmed and lowercased before the lookup, so " COM_12HZ " matches. A null
        // string throws.
        return SupportedDeviceClasses.Contains(device.Trim().ToLower());
    }
    public static GSMConf.Devices.IAGDevice CreateDevice(DryIoc.IResolverContext deviceScope, GSMConf.Domain.DeviceFirmware fw, string sn, bool isProfile = false)
    {
        GSMConf.Domain.Device.IDeviceChat chat = null;
        GSMConf.Devices.IDeviceStatus status = null;
        GSMConf.Devices.IAGDevice dev = null;

        // An unsupported class returns null without touching the scope.
        if (!IsSupportedDevice(fw.deviceClass))
            return dev;

        if (isProfile)
        {
            deviceScope.Resolve<GSMConf.Domain.USB.IDeviceTransport>();
            chat = deviceScope.Resolve<ProfileDeviceChat>();
            // Use puts this chat instance into the scope, so the status monitor and device
            // resolved next are built with it rather than with a new one.
            deviceScope.Use(chat);
            status = deviceScope.Resolve<DeviceStatus>();
            deviceScope.Use(status);
            // The Func factory lets DryIoc fill the other constructor arguments while the serial
            // number, firmware and read type are passed explicitly.
            dev = deviceScope.Resolve<Func<string, GSMConf.Domain.DeviceFirmware, GSMConf.Domain.Device.DeviceReadTypeClass, ProfileDevice>>().Invoke(sn, fw, new GSMConf.Domain.Device.DeviceReadTypeClass(GSMConf.Domain.Device.DeviceReadType.Profile));
            deviceScope.Use(dev);
        }
        else
        {
            deviceScope.Resolve<GSMConf.Domain.USB.IDeviceTransport>();
            chat = deviceScope.Resolve<DeviceChat>();
            deviceScope.Use(chat);
            status = deviceScope.Resolve<DeviceStatus>();
            deviceScope.Use(status);
            dev = deviceScope.Resolve<Func<string, GSMConf.Domain.DeviceFirmware, GSMConf.Domain.Device.DeviceReadTypeClass, AGDevice>>().Invoke(sn, fw, new GSMConf.Domain.Device.DeviceReadTypeClass(GSMConf.Domain.Device.DeviceReadType.Device));
            deviceScope.Use(dev);
        }
        // Pages resolved in this scope take the device's read type (AgstCanFiltersSettings).
        deviceScope.Use(dev.DeviceReadType);

        return dev;
    }

    /// <summary>
    /// Every entry is lowercase because IsSupportedDevice lowercases its input before the lookup;
    /// an entry with capitals would never match.
    /// </summary>
    public static readonly string[] SupportedDeviceClasses = new[]
    {
        "com_12ont",
        "com_12hz",
        "com_12lo",
        "com_12low",
        "com_12cs",
        "com_12c2",
        "com_12c3",
        "com_12pdu",
        "com_12i2",
        "com_12i3",
        "com_12i4",
        "com_14i5"
    };
}
