// Stand-in for DevExpress (not served by any registry): how a value is turned into display text.
using System;
using System.Globalization;

namespace DevExpress.Utils
{
    public enum FormatType
    {
        None,
        Numeric,
        DateTime,
        Custom
    }

    public class FormatInfo
    {
        string formatString = string.Empty;

        public FormatType FormatType { get; set; }

        public string FormatString { get => formatString; set => formatString = value ?? string.Empty; }

        public IFormatProvider Format { get; set; }

        public bool IsEmpty => FormatType == FormatType.None && formatString.Length == 0;

        public void Assign(FormatInfo source)
        {
            FormatType = source.FormatType;
            formatString = source.formatString;
            Format = source.Format;
        }

        public virtual string GetDisplayText(object value)
        {
            if (value == null || value is DBNull)
                return string.Empty;
            if (formatString.Length == 0 || FormatType == FormatType.None)
                return Convert.ToString(value, CultureInfo.CurrentCulture);
            var provider = Format ?? CultureInfo.CurrentCulture;
            try
            {
                if (formatString.Contains("{"))
                    return string.Format(provider, formatString, value);
                if (value is IFormattable f)
                    return f.ToString(formatString, provider);
            }
            catch (FormatException)
            {
            }
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }
    }
}
