// Stand-in for DevExpress (not served by any registry): the base of a format rule: a condition on a cell and the
// appearance given where it holds.
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public abstract class FormatConditionRuleBase
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        /// <summary>Whether the rule holds for the cell value of the row.</summary>
        internal abstract bool IsFit(object value, object row);

        internal void ApplyAppearance(AppearanceObject target)
        {
            if (Appearance.Options.UseBackColor)
                target.BackColor = Appearance.BackColor;
            if (Appearance.Options.UseForeColor)
                target.ForeColor = Appearance.ForeColor;
            if (Appearance.Options.UseFont)
                target.Font = Appearance.Font;
            if (Appearance.FontStyleDelta != System.Drawing.FontStyle.Regular)
                target.FontStyleDelta = Appearance.FontStyleDelta;
        }
    }
}
