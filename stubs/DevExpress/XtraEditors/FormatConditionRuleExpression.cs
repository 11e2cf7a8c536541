// Stand-in for DevExpress (not served by any registry): a conditional-format rule: records that
// meet Expression (criteria text such as "[changed] = True") are shown with Appearance.
using System.ComponentModel;
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class FormatConditionRuleExpression
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public string Expression { get; set; } = string.Empty;

        // Whether the record meets the expression (an empty expression: no record does).
        internal bool Fits(object record)
        {
            if (record == null || string.IsNullOrWhiteSpace(Expression))
                return false;
            return new ExpressionEvaluator(TypeDescriptor.GetProperties(record), CriteriaOperator.Parse(Expression)).Fit(record);
        }
    }
}
