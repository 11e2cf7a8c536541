namespace GSMConf.CustomControl.CollapseRealization;

/// <summary>
/// A collapsible panel header that shows how many errors and warnings were logged.
/// </summary>
public interface ICollapseIndicator : ICollapse
{
}
