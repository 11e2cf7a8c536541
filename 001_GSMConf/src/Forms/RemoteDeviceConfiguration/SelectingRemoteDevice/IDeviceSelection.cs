/*
 * Contract for a device picker. It loads online devices, refreshes, filters by text or a
 * DevExpress GroupOperator, preselects from a list of ints and returns the devices that are
 * selected.
 */
using DevExpress.Data.Filtering;
using GSMConf.Domain.DevServer;

namespace GSMConf.Forms.RemoteDeviceConfiguration.SelectingRemoteDevice;

public interface IDeviceSelection
{
    Size BaseSize { get; }

    void Initialize(List<OnlineDevice> onlineDevices);

    void UpdateData();

    void SetFilter(string filter);

    void SetFilter(GroupOperator groupOperator);

    void SetSelected(List<int> selectedDevice);

    void ClearFilter();

    List<SelectedSimpleDevice> GetDevices();
}
