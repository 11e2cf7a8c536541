namespace GSMConf.CustomControl.CollapseRealization;

/// <summary>
/// Сворачиваемый индикатор (счётчики ошибок журнала над свёрнутой панелью)
/// </summary>
public interface ICollapseIndicator : ICollapse
{
}
