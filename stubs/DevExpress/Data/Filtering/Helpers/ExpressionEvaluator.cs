// Stand-in for DevExpress (not served by any registry): evaluates a CriteriaOperator against a row,
// reading the row's fields through property descriptors (grids filter their rows with it).
using System;
using System.ComponentModel;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace DevExpress.Data.Filtering.Helpers
{
    public class ExpressionEvaluator
    {
        readonly PropertyDescriptorCollection properties;
        readonly CriteriaOperator criteria;

        public ExpressionEvaluator(PropertyDescriptorCollection properties, CriteriaOperator criteria)
        {
            this.properties = properties;
            this.criteria = criteria;
        }

        // Whether the row meets the criteria (no criteria: every row does).
        public bool Fit(object row) => criteria == null || IsTrue(Evaluate(criteria, row));

        public object Evaluate(object row) => criteria == null ? null : Evaluate(criteria, row);

        object Evaluate(CriteriaOperator op, object row)
        {
            switch (op)
            {
                case OperandValue v:
                    return v.Value;
                case OperandProperty p:
                    var prop = properties?.Find(p.PropertyName, true) ?? TypeDescriptor.GetProperties(row).Find(p.PropertyName, true);
                    if (prop == null)
                        throw new InvalidOperationException("The row has no field " + p.PropertyName);
                    return prop.GetValue(row);
                case UnaryOperator u:
                    return !IsTrue(Evaluate(u.Operand, row));
                case GroupOperator g:
                    if (g.OperatorType == GroupOperatorType.And)
                    {
                        foreach (var o in g.Operands)
                            if (o != null && !IsTrue(Evaluate(o, row)))
                                return false;
                        return true;
                    }
                    bool any = false;
                    foreach (var o in g.Operands)
                    {
                        if (o == null)
                            continue;
                        if (IsTrue(Evaluate(o, row)))
                            return true;
                        any = true;
                    }
                    return !any;
                case BinaryOperator b:
                    return Compare(Evaluate(b.LeftOperand, row), Evaluate(b.RightOperand, row), b.OperatorType);
                default:
                    throw new NotSupportedException("Criteria of type " + op.GetType().Name);
            }
        }

        static bool IsTrue(object value) => value is bool b && b;

        static bool Compare(object left, object right, BinaryOperatorType type)
        {
            if (type == BinaryOperatorType.Like)
                return left != null && right != null && Like(Convert.ToString(left, CultureInfo.InvariantCulture), Convert.ToString(right, CultureInfo.InvariantCulture));
            if (left == null || left is DBNull || right == null || right is DBNull)
            {
                bool bothNull = (left == null || left is DBNull) && (right == null || right is DBNull);
                return type == BinaryOperatorType.Equal ? bothNull : type == BinaryOperatorType.NotEqual && !bothNull;
            }
            int c = CompareValues(left, right);
            switch (type)
            {
                case BinaryOperatorType.Equal: return c == 0;
                case BinaryOperatorType.NotEqual: return c != 0;
                case BinaryOperatorType.Greater: return c > 0;
                case BinaryOperatorType.Less: return c < 0;
                case BinaryOperatorType.GreaterOrEqual: return c >= 0;
                default: return c <= 0;
            }
        }

        // Numbers (and enums, and numeric text against numbers) compare by value, other values as text.
        static int CompareValues(object left, object right)
        {
            if (TryNumber(left, out var l) && TryNumber(right, out var r))
                return l.CompareTo(r);
            if (left is bool lb && right is bool rb)
                return lb.CompareTo(rb);
            if (left is DateTime ld && right is DateTime rd)
                return ld.CompareTo(rd);
            return string.Compare(Convert.ToString(left, CultureInfo.InvariantCulture), Convert.ToString(right, CultureInfo.InvariantCulture), StringComparison.CurrentCulture);
        }

        static bool TryNumber(object value, out decimal number)
        {
            number = 0;
            switch (value)
            {
                case string s:
                    return decimal.TryParse(s, NumberStyles.Number, CultureInfo.InvariantCulture, out number);
                case bool _:
                case DateTime _:
                case char _:
                    return false;
                case IConvertible c:
                    try
                    {
                        number = c.ToDecimal(CultureInfo.InvariantCulture);
                        return true;
                    }
                    catch (Exception ex) when (ex is InvalidCastException || ex is OverflowException || ex is FormatException)
                    {
                        return false;
                    }
                default:
                    return false;
            }
        }

        // SQL LIKE: % any run of characters, _ one character; case is ignored.
        static bool Like(string value, string pattern)
        {
            var sb = new StringBuilder("^");
            foreach (char ch in pattern)
                sb.Append(ch == '%' ? ".*" : ch == '_' ? "." : Regex.Escape(ch.ToString()));
            sb.Append('$');
            return Regex.IsMatch(value, sb.ToString(), RegexOptions.IgnoreCase | RegexOptions.Singleline);
        }
    }
}
