// Stand-in for DevExpress (not served by any registry): the settings of spin editors.
using System;
using System.Globalization;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemBaseSpinEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemBaseSpinEdit()
        {
            Buttons.Add(new EditorButton(ButtonPredefines.SpinDown));
            Buttons.Add(new EditorButton(ButtonPredefines.SpinUp));
        }
    }

    public class RepositoryItemSpinEdit : RepositoryItemBaseSpinEdit
    {
        public override string EditorTypeName => "SpinEdit";

        public decimal MinValue { get; set; }

        public decimal MaxValue { get; set; }

        public decimal Increment { get; set; } = 1m;

        public bool IsFloatValue { get; set; } = true;

        internal decimal ToDecimal(object value)
        {
            if (value == null || value is DBNull)
                return 0m;
            if (value is string s)
                return decimal.TryParse(s, NumberStyles.Number, Mask.Culture ?? CultureInfo.CurrentCulture, out var d) ? d : 0m;
            return Convert.ToDecimal(value, CultureInfo.InvariantCulture);
        }

        // The value within MinValue..MaxValue (no limit when both are 0), whole unless IsFloatValue.
        internal decimal Fit(decimal value)
        {
            if (!IsFloatValue)
                value = decimal.Round(value);
            if (MinValue != 0m || MaxValue != 0m)
                value = Math.Max(MinValue, Math.Min(MaxValue, value));
            return value;
        }

        public override string GetDisplayText(DevExpress.Utils.FormatInfo format, object editValue)
        {
            if (editValue == null || editValue is DBNull || (format ?? DisplayFormat).FormatType != DevExpress.Utils.FormatType.None)
                return base.GetDisplayText(format, editValue);
            var culture = (format ?? DisplayFormat).Format ?? Mask.Culture ?? CultureInfo.CurrentCulture;
            return RaiseCustomDisplayText(editValue, ToDecimal(editValue).ToString(culture));
        }
    }
}
