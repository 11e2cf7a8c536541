/*
 * Describes a connected device as the UI sees it: its main form, optional settings objects for
 * security, economy, CAN and other modules, its input controls, view info, timers and a Disconect
 * event. It extends IAGDeviceBase and IDisposable, so implementers must release what they hold.
 */
using System;
using System.Collections.Generic;
using GSMConf.Controls.AGSTControls;
using GSMConf.BaseControls;
using GSMConf.Domain;

using GSMConf.Domain.Device;


namespace GSMConf.Devices;

public interface IAGDevice : IAGDeviceBase, IDisposable
{
    MainForm mainForm { get; set; }

    /// <summary>
    /// Two separate security checkers, one for servers and one for roaming; either may be null.
    /// </summary>
    ISecurityCheckerSetting? ServersSecurityCheckerSetting { get; set; }
    ISecurityCheckerSetting? RoamingSecurityCheckerSetting { get; set; }

    AgstSecureSettings? secureControl { get; set; }

    AgstEconomySettings? economySettings { get; set; }

    AgstCanSettings? CanControl { get; set; }

    AgstLLSBleSettings? llscontrol { get; set; }

    AgstTkamSettings? tkamcontrol { get; set; }

    List<IModuleControl> InputControlsList { get; set; }

    AgDeviceViewInfo viewInfo { get; set; }

    /// <summary>
    /// Each entry pairs a bool with a WinForms timer.
    /// </summary>
    List<Tuple<bool, System.Windows.Forms.Timer>> timersNeedOf { get; set; }

    /// <summary>
    /// Raised when the device goes away (its pages are disposed).
    /// </summary>
    event Action Disconect;
}
