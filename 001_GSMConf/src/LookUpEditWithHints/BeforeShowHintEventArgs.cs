namespace LookUpEditWithHints;

/// <summary>
/// Данные для подсказки: строка списка, над которой стоит указатель
/// </summary>
public class BeforeShowHintEventArgs : EventArgs
{
    public BeforeShowHintEventArgs(object item)
    {
        Item = item;
    }

    /// <summary>
    /// Строка источника данных выпадающего списка
    /// </summary>
    public object Item { get; }
}
