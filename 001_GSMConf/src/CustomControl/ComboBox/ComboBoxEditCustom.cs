/*
 * A combo box that debounces text edits. Each TextChanged restarts a timer, and TextDelayChanged
 * fires once the text has stayed unchanged for TimeDelayTextChanged milliseconds.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace GSMConf.CustomControl.ComboBox
{
  /// <summary>
  /// Кастомный ComboBoxEdit от DevExpress.
  /// Расширены поля некоторые события для более удобной работы.
  /// </summary>
  public class ComboBoxEditCustom : ComboBoxEdit
  {
    private Timer _timerDelayTextChanged;
    /// <summary>
    /// Default delay in milliseconds, copied into the timer by the constructor.
    /// </summary>
    private int _timeDelayTextChanged = 500;

    [System.ComponentModel.Category("Behavior")]
    [System.ComponentModel.Description(
      "Задержка перед вызовом TextDelayChanged после вызова TextChanged")]
    public int TimeDelayTextChanged
    {
      get => _timeDelayTextChanged;
      set
      {
        _timeDelayTextChanged = value;
        // The new interval applies to the timer immediately. A Windows Forms Timer rejects values
        // below 1.
        _timerDelayTextChanged.Interval = value;
      }
    }

    [System.ComponentModel.Category("Property Changed")]
    [System.ComponentModel.Description(
      "Вызывается после TextChanged с задержкой TimeDelayTextChanged. " +
      "Вызывается если времени прошло больше от последнего изменения текста")]
    public event EventHandler TextDelayChanged;

    public ComboBoxEditCustom()
    {
      _timerDelayTextChanged = new Timer();
      _timerDelayTextChanged.Interval = _timeDelayTextChanged;
      _timerDelayTextChanged.Tick += _timerDelayTextChanged_Tick;

      this.TextChanged += ComboBoxEditCustom_TextChanged;
    }

    private void _timerDelayTextChanged_Tick(object? sender, EventArgs e)
    {
      // Stopping after the raise makes the event fire once per burst of edits. For example, three
      // keystrokes 100 ms apart with a 500 ms delay raise it once, about 500 ms after the last
      // key.
      TextDelayChanged?.Invoke(this, EventArgs.Empty);
      _timerDelayTextChanged.Stop();
    }

    private void ComboBoxEditCustom_TextChanged(object? sender, EventArgs e)
    {
      StartTimer();
    }

    private void StartTimer()
    {
      // Stop followed by Start resets the countdown, so each edit pushes the event further out.
      if (_timerDelayTextChanged.Enabled)
      {
        _timerDelayTextChanged.Stop();
      }
      _timerDelayTextChanged.Start();
    }

  }
}
