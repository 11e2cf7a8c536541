/*
 * Text editor that rejects any edit whose text does not parse to a number within
 * MinValue..MaxValue and shows a hint with the allowed range. Parsing is decimal when
 * dd.Instance.formatHEX is 2 and hexadecimal otherwise, and the same parse backs GetValue and
 * GetHexValue.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.ComponentModel;
using System.Globalization;

namespace GSMConf.CustomControl
{

    public class HexTextEditCustom : TextEdit
    {

        public HexTextEditCustom()
        {
            EditValueChanging += new ChangingEventHandler(HexTextEditCustom_EditValueChanging);
        }

        [Browsable(true)]
        [Category("Behavior")]
        [DefaultValue(0)]
        public long MinValue { get; set; } = 0;

        /// <summary>
        /// Максимальное допустимое значение
        /// </summary>
        [Browsable(true)]
        [Category("Behavior")]
        [DefaultValue(0)]
        public long MaxValue { get; set; } = 0;

        private void HexTextEditCustom_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // A blank new value is always accepted so the field can be cleared; any other text
            // that fails the parse or the range check is cancelled.
            var parsHex = GetParseValue((string)e.NewValue);

            //проверка введенного значения
            if (!IsValidValue(parsHex) && !string.IsNullOrWhiteSpace((string)e.NewValue))
            {
                e.Cancel = true; //отмена ввода Hex Редактора

                ShowInformation();
            }

        }

        public long? GetValue()
            => GetParseValue(Text);
        /// <summary>
        /// Always formats as uppercase hexadecimal, whatever the input mode: decimal text "255"
        /// gives "FF". Returns null when the text does not parse.
        /// </summary>
        public string GetHexValue()
        {
            var value = GetValue();
            return value?.ToString("X");
        }

        private long? GetParseValue(string currentValue)
        {
            if (dd.Instance.formatHEX == 2)
            {
                if (long.TryParse(currentValue, NumberStyles.Any, CultureInfo.InvariantCulture.NumberFormat, out long value))
                    return value;
            }
            else
            {
                // HexNumber accepts only digits, with no "0x" prefix and no sign: "1A" gives 26,
                // and "0x1A" gives null.
                if (long.TryParse(currentValue, NumberStyles.HexNumber, CultureInfo.InvariantCulture.NumberFormat, out long value))
                    return value;
            }

            return null;
        }

        private bool IsValidValue(long? value)
        {
            if (value == null)
                return false;

            // Both bounds at 0 mean no limit; otherwise the range is inclusive. For example,
            // 0..255 in hex mode accepts "FF" but rejects "100".
            if (MinValue == MaxValue && MinValue == 0)
                return true;

            return MinValue <= value && value <= MaxValue;
        }

        private void ShowInformation()
        {
            // The tooltip controller is created on first use and then reused.
            if (ToolTipController == null)
                ToolTipController = new ToolTipControllerCustom();

            if (dd.Instance.formatHEX == 2)
                this.ToolTipController.ShowHint(string.Format(ResourceTextUI.HexTextEditCustom_ShowInformation_Decimal, MinValue, MaxValue));
            else
                this.ToolTipController.ShowHint(string.Format(ResourceTextUI.HexTextEditCustom_ShowInformation_Hex, MinValue, MaxValue));
        }

    }

}
