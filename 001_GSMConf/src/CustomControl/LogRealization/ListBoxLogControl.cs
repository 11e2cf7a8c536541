using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.XtraEditors;
using GSMConf.Domain.Logger.LoggerSinkWriter;
using Serilog.Events;

namespace GSMConf.CustomControl.LogRealization;

/// <summary>
/// Log sink control. Initialize must be called once before use: it sets display settings and
/// attaches the draw, scrollbar and Ctrl+C handlers, so a second call would attach every handler
/// twice.
/// </summary>
public class ListBoxLogControl : ListBoxControl, ILogWriter
{
  /// <inheritdoc />
  public ListBoxLogControl()
  {
  }

  /// <inheritdoc />
  public void Initialize()
  {
    InitializeBaseSetting();

    DrawItem += ReLog_DrawItem;
    CustomDrawScroll += reLog_CustomDrawScroll;
    KeyDown += reLog_KeyDown;
  }

  /// <summary>
  /// Инициализация основных настроек при запуске системы.
  /// </summary>
  private void InitializeBaseSetting()
  {
    // Items are BoxLogItem instances, and both members point at their "message" field.
    ValueMember = "message";
    DisplayMember = "message";
    SelectionMode = SelectionMode.MultiExtended;
    ItemPadding = new Padding(1);
    AppearanceSelected.Options.UseForeColor = true;
    HorizontalScrollbar = true;
  }

  /// <summary>
  /// Добавляет новую запись быстрым способом.
  /// </summary>
  /// <param name="level">Уровень записи.</param>
  /// <param name="message">Запись.</param>
  public void AddLogItem(LogEventLevel level, string message)
  {
    // Проверка на уничтоженный элемент.
    if (IsDisposed || Disposing)
      return;

    // Calls from other threads are passed to the UI thread with a blocking Invoke. The handle and
    // disposal are checked again just before it, and disposal racing the call is swallowed so
    // logging does not throw while a form closes.
    try
    {
      if (InvokeRequired)
      {
        // Дополнительная проверка перед Invoke
        if (!IsHandleCreated || IsDisposed || Disposing)
          return;

        Invoke(new Action(() => { AddLogItem(level, message); }));
        return;
      }
    }
    catch (ObjectDisposedException)
    {
      // Объект был уничтожен во время выполнения
      return;
    }
    catch (InvalidOperationException)
    {
      // Handle не создан или объект уже уничтожен
      return;
    }

    // Measured before the add, because the new item would lie below the view and fail the check.
    // The list follows new items only when the user was already at the bottom, so a user who
    // scrolled up keeps their place.
    bool isScrolledToBottom = IsScrolledToBottom();

    Items.Add(new BoxLogItem(level, message));
    if (isScrolledToBottom)
    {
      MakeItemVisible(Items.Count - 1);
    }
  }

  /// <summary>
  /// Создает новую запись.
  /// </summary>
  /// <param name="level">Уровень записи.</param>
  /// <param name="message">Запись.</param>
  /// <returns></returns>
  public BoxLogItem? CreateLogItem(LogEventLevel level, string message)
  {
    BoxLogItem boxLogItem = null;

    // Проверка на уничтоженный элемент
    if (IsDisposed || Disposing)
      return null;

    try
    {
      if (InvokeRequired)
      {

        // Дополнительная проверка перед Invoke
        if (!IsHandleCreated || IsDisposed || Disposing)
          return null;

        // Invoke is synchronous, so boxLogItem is already set by the UI-thread call when it is
        // returned here.
        Invoke(new Action(() => { boxLogItem = CreateLogItem(level, message); }));
        return boxLogItem;
      }
    }
    catch (ObjectDisposedException)
    {
      // Объект был уничтожен во время выполнения
      return null;
    }
    catch (InvalidOperationException)
    {
      // Handle не создан или объект уже уничтожен
      return null;
    }

    bool isScrolledToBottom = IsScrolledToBottom();

    boxLogItem = new BoxLogItem(level, message);
    Items.Add(boxLogItem);
    if (isScrolledToBottom)
    {
      MakeItemVisible(Items.Count - 1);
    }
    // Keep the returned item to pass to UpdateTextItem later. Null means the control was disposed
    // or had no handle.
    return boxLogItem;
  }

  /// <summary>
  /// Обновление текста записи.
  /// </summary>
  /// <param name="boxLogItem">BoxLogItem.</param>
  /// <param name="message">Текст записи.</param>
  public void UpdateTextItem(BoxLogItem boxLogItem, string message)
  {
    if (boxLogItem == null)
      return;

    // Проверка на уничтоженный элемент
    if (IsDisposed || Disposing)
      return;

    try
    {
      if (InvokeRequired)
      {
        // Дополнительная проверка перед Invoke
        if (!IsHandleCreated || IsDisposed || Disposing)
          return;

        Invoke(new Action(() => { UpdateTextItem(boxLogItem, message); }));
        return;
      }
    }
    catch (ObjectDisposedException)
    {
      // Объект был уничтожен во время выполнения
      return;
    }
    catch (InvalidOperationException)
    {
      // Handle не создан или объект уже уничтожен
      return;
    }

    // Changing the field does not notify the list, so Refresh redraws it with the new text.
    boxLogItem.message = message;
    Refresh();
  }

  /// <summary>
  /// Проверяет виден ли ListBox на самый низ.
  /// </summary>
  /// <returns>True - вниз, False - не вниз.</returns>
  private bool IsScrolledToBottom()
  {
    // With six items or fewer the list counts as being at the bottom.
    if (Items == null || Items.Count <= 6)
    {
      return true;
    }

    try
    {
      int lastVisibleItemIndex = Items.Count - 1;
      // An empty rectangle or an exception counts as "not at bottom" and falls through to false.
      Rectangle itemRectangle = GetItemRectangle(lastVisibleItemIndex);
      if (!itemRectangle.IsEmpty)
      {
        int bottomOfLastItem = itemRectangle.Bottom;
        Rectangle clientRectangle = ClientRectangle;
        return bottomOfLastItem <= clientRectangle.Bottom;
      }
    }
    catch { }

    return false;
  }

  /// <summary>
  /// Захватывает событие прорисовки item и меняет цвет в зависимости типа записи.
  /// </summary>
  /// <param name="sender"></param>
  /// <param name="e">Event args.</param>
  public void ReLog_DrawItem(object sender, ListBoxDrawItemEventArgs e)
  {
    if (e == null || e.Item == null)
      return;

    // Каст к item-у с типом записи
    var boxLogItem = e.Item as BoxLogItem;

    // WindowText is the colour for every level except Error and Fatal (skin Danger) and Warning
    // (SkinColors Warning). The value goes to ForeColor.
    Color backColor = CommonSkins.GetSkin(LookAndFeel)
      .Colors["WindowText"];
    if (boxLogItem.level == LogEventLevel.Error || boxLogItem.level == LogEventLevel.Fatal)
      backColor = CommonSkins.GetSkin(LookAndFeel).Colors["Danger"];

    if (boxLogItem.level == LogEventLevel.Warning)
      backColor = SkinColors.Instance.Warning;

    e.Appearance.ForeColor = backColor;
  }

  /// <summary>
  /// Захватывает событие прорисовки скрола. И перемалевает вообще все хайлайты столбца.
  /// </summary>
  /// <param name="sender"></param>
  /// <param name="e">Событие прорисовки.</param>
  private void reLog_CustomDrawScroll(object sender, ScrollBarCustomDrawEventArgs e)
  {
    Color colorWarning = Color.FromArgb(255, 203, 5);
    Color colorDanger = Color.FromArgb(255, 64, 64);

    if (Items == null || Items.Count == 0)
    {
      return;
    }

    // Every item is rechecked on each scrollbar redraw, so the cost grows with the item count. The
    // cast requires every item to be a BoxLogItem, or it throws InvalidCastException.
    for (int index = 0; index < Items.Count; index++)
    {

      var item = (BoxLogItem)Items[index];
      if (item.level == LogEventLevel.Warning)
      {
        e.HighlightPosition(index, colorWarning, Alignment.Near);
      }
      else if (item.level == LogEventLevel.Error)
      {
        e.HighlightPosition(index, colorDanger, Alignment.Near);
      }
    }
  }

  private void reLog_KeyDown(object sender, KeyEventArgs e)
  {
    if (e.Control && e.KeyCode == Keys.C)
    {
      // Each selected item's ToString is followed by CRLF, including the last one. Null items add
      // an empty line.
      string copyCppBoxItem = "";
      foreach (object item in SelectedItems)
      {
        copyCppBoxItem += item?.ToString() + "\r\n";
      }
      GSMConf.ClipboardExtension.Clipboard(copyCppBoxItem);
    }
  }
}
