// Stand-in for DevExpress (not served by any registry): a conditional-format rule: records that
// meet Expression (criteria text such as "[changed] = True") are shown with Appearance.
using System.ComponentModel;
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;

namespace DevExpress.XtraEditors
{
    public class FormatConditionRuleExpression : FormatConditionRuleBase
    {
        public string Expression { get; set; } = string.Empty;

        // Whether the record meets the expression (an empty expression: no record does).
        internal override bool IsFit(object value, object row)
        {
            if (row == null || string.IsNullOrWhiteSpace(Expression))
                return false;
            return new ExpressionEvaluator(TypeDescriptor.GetProperties(row), CriteriaOperator.Parse(Expression)).Fit(row);
        }
    }
}
