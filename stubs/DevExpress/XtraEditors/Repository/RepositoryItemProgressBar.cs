// Stand-in for DevExpress (not served by any registry): the settings of a progress bar.
using System;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemProgressBar : RepositoryItem
    {
        int minimum, maximum = 100;

        public override string EditorTypeName => "ProgressBarControl";

        public int Minimum { get => minimum; set { minimum = value; OnPropertiesChanged(); } }

        public int Maximum { get => maximum; set { maximum = value; OnPropertiesChanged(); } }

        public bool ShowTitle { get; set; }

        public ProgressKind ProgressKind { get; set; }

        public TextOrientation TextOrientation { get; set; }

        internal int ToPosition(object value)
        {
            if (value == null || value is DBNull)
                return minimum;
            try
            {
                return Convert.ToInt32(value);
            }
            catch (FormatException)
            {
                return minimum;
            }
        }

        // The bar's text: the position as a percentage of the range.
        public override string GetDisplayText(FormatInfo format, object editValue)
        {
            int range = maximum - minimum;
            int percent = range == 0 ? 0 : (int)Math.Round(100.0 * (ToPosition(editValue) - minimum) / range);
            return RaiseCustomDisplayText(editValue, percent + "%");
        }
    }
}
