// Stand-in for DevExpress (not served by any registry): a format rule whose condition is a filter expression on the
// row's fields, such as "[changed] = True".
using System.ComponentModel;
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;

namespace DevExpress.XtraEditors
{
    public class FormatConditionRuleExpression : FormatConditionRuleBase
    {
        public string Expression { get; set; } = string.Empty;

        internal override bool IsFit(object value, object row)
        {
            if (row == null || string.IsNullOrEmpty(Expression))
                return false;
            return new ExpressionEvaluator(TypeDescriptor.GetProperties(row), CriteriaOperator.Parse(Expression)).Fit(row);
        }
    }
}
