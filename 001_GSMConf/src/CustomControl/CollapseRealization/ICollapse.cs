/*
 * Contract for a control that holds a collapsed flag and raises a Collapse event.
 */
namespace GSMConf.CustomControl.CollapseRealization;

public interface ICollapse
{
    bool IsCollapse { get; set; }

    event EventHandler? Collapse;
}
