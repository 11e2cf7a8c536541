/*
 * Pulls a number out of free text in a DevExpress combo box with a regular expression and passes
 * it through ParseNull with the Min and Max bounds. A PatternMatchDigital instance holds the regex
 * and the index of the match that carries the number, and both the delayed-text handler and
 * GetValue read it. After each delayed text change, the matched number is rewritten in place when
 * ParseNull's result differs, and then TextValidationDigitalChanged is raised. GetValue runs the
 * same extraction on demand and returns the parsed number or null.
 */
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Registrator;
using GSMConf.CustomControl.ComboBox;
using GSMConf.Domain.MyExtention;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Text.RegularExpressions;

namespace GSMConf.CustomControl
{
    /// <summary>
    /// Делаем прослойку между X-W-U для выделения числа из сложной строки и передачу в Win при необходимости
    /// + (при необходимости) выравнивания по макс/мин
    /// </summary>
    public class ComboBoxEditDigital : ComboBoxEditCustom
    {
        /// <summary>
        /// Both bounds start at 0 and are passed unchanged to ParseNull; this class never compares
        /// them itself.
        /// </summary>
        private int _min = 0;
        private int _max = 0;

        [Category("Behavior")]
        public int Min { get => _min; set => _min = value; }

        [Category("Behavior")]
        public int Max { get => _max; set => _max = value; }


        /// <summary>
        /// Content serialization makes the designer write Pattern's two properties into the form
        /// code instead of a single object reference.
        /// </summary>
        [Category("Behavior")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public PatternMatchDigital Pattern { get => _pattern; set => _pattern = value; }

        private PatternMatchDigital _pattern = new PatternMatchDigital();



        [Category("Property Changed")]
        [Description("Вызывается, когда введенный текст прошёл валидацию. Валидация выполняется после TextDelayChanged")]
        public event EventHandler TextValidationDigitalChanged;

        public ComboBoxEditDigital()
        {
            TextDelayChanged += LookUpEditDigital_TextDelayChanged;
        }

        /// <summary>
        /// Blank text exits before the event, so TextValidationDigitalChanged is never raised for
        /// empty or whitespace input.
        /// </summary>
        private void LookUpEditDigital_TextDelayChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(Text))
                return;

            try
            {
                Regex Pars = new Regex(_pattern.Pattern);
                MatchCollection Match = Pars.Matches(this.Text);

                // Having fewer matches than IndexDigital + 1 also leaves Text unchanged and skips
                // the event.
                if (Match?.Count == 0 || Match.Count <= _pattern.IndexDigital)
                    return;

                string buffia = Match[_pattern.IndexDigital].Value;

                string Data = buffia.ParseNull(_min, _max).ToString();

                // Example: Text "150ms", a match "150" at index 0 and a ParseNull result of 100
                // give Text "100ms"; the characters around the match are kept.
                if (Data != null && buffia != Data)
                {
                    // Only the match at IndexDigital is substituted; other matches keep their text.
                    // With the default "^\d*" there is only one.
                    int start = Match[_pattern.IndexDigital].Index;
                    string NewValue = this.Text.Substring(0, start) + Data + this.Text.Substring(start + buffia.Length);
                    this.Text = NewValue;
                }
            }
            catch (Exception) { }

            // Any exception in the block above, such as one from an invalid Pattern, is swallowed
            // and the event is still raised.
            TextValidationDigitalChanged?.Invoke(sender, e);
        }

        public void SetData(List<string> data)
        {
            if (Properties.Items?.Count > 0)
                Properties.Items.Clear();

            Properties.Items.AddRange(data);
        }

        public void SetEmptyItems()
        {
            if (Properties.Items?.Count > 0)
                Properties.Items.Clear();

            // GetValue runs after the clear, and a null result joined with an empty string gives
            // "". Text therefore becomes either the bare number or empty; for example, "150ms"
            // becomes "150" when ParseNull gives 150.
            this.Text = GetValue() + string.Empty;
        }

        /// <summary>
        /// Парсинг и получение числового значения с учетом MinMax
        /// </summary>
        /// <returns></returns>
        public int? GetValue()
        {
            if (string.IsNullOrWhiteSpace(this.Text))
                return null;

            try
            {
                Regex Pars = new Regex(_pattern.Pattern);
                MatchCollection Match = Pars.Matches(this.Text);

                // With the default ^\d* there is always one match, possibly empty. A custom
                // pattern with too few matches makes this indexer throw; the exception is logged
                // below and null is returned.
                string buffia = Match[_pattern.IndexDigital].Value;

                int? Data = buffia.ParseNull(_min, _max);

                return Data;
            }
            catch (Exception exp)
            {
                MainForm.logger.LogError(ResourceTextUI.ComboBoxEditDigital_GetValue_ParseError1);
                MainForm.logger.LogError(exp, ResourceTextUI.ComboBoxEditDigital_GetValue_ParseError2, this.Name, _pattern, _min, _max, Properties?.Items?.Count);
                return null;
            }
        }


    }


    /// <summary>
    /// Паттерн для значения чисел. 
    /// Первая группа цифр в результатах парсера это и есть значение. 
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class PatternMatchDigital
    {
        [Category("Pattern")]
        [Description("Регулярное выражение для поиска числа")]
        public string Pattern { get => _pattern; set => _pattern = value; }
        /// <summary>
        /// The pattern is anchored at the start of the text, so by default only leading digits
        /// count: "12 dB" yields "12", and "dB 12" yields an empty match.
        /// </summary>
        private string _pattern = @"^\d*";

        [Category("Pattern")]
        [Description("Индекс положения числа в результате парсера")]
        public int IndexDigital { get => _indexDigital; set => _indexDigital = value; }
        private int _indexDigital = 0;

        public PatternMatchDigital()
        {

        }

        /// <summary>
        /// This text is what the property grid shows for a collapsed Pattern, and what GetValue
        /// passes to the error log.
        /// </summary>
        public override string ToString()
            => $"{_pattern} ({_indexDigital})";
    }
}
