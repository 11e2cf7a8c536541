// Stand-in for DevExpress (not served by any registry): filter criteria as the program writes them
// in text ("serial >= 10 And serial <= 20", "serial Like '%12%'", "working == true",
// "serNum Like ?" with parameters), parsed into a tree of operators that
// Helpers.ExpressionEvaluator evaluates against a row.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Text;

namespace DevExpress.Data.Filtering
{
    public abstract class CriteriaOperator
    {
        // Parses criteria text; each ? takes the next of the parameters.
        public static CriteriaOperator Parse(string criteria, params object[] parameters)
        {
            if (string.IsNullOrWhiteSpace(criteria))
                return null;
            return new CriteriaParser(criteria, parameters).ParseAll();
        }
    }

    public enum BinaryOperatorType
    {
        Equal,
        NotEqual,
        Greater,
        Less,
        LessOrEqual,
        GreaterOrEqual,
        Like
    }

    public enum GroupOperatorType
    {
        And,
        Or
    }

    public enum UnaryOperatorType
    {
        Not
    }

    public class OperandProperty : CriteriaOperator
    {
        public OperandProperty(string propertyName)
        {
            PropertyName = propertyName;
        }

        public string PropertyName { get; }

        public override string ToString() => "[" + PropertyName + "]";
    }

    public class OperandValue : CriteriaOperator
    {
        public OperandValue(object value)
        {
            Value = value;
        }

        public object Value { get; }

        public override string ToString()
        {
            switch (Value)
            {
                case null: return "null";
                case string s: return "'" + s.Replace("'", "''") + "'";
                case bool b: return b ? "true" : "false";
                case IFormattable f: return f.ToString(null, CultureInfo.InvariantCulture);
                default: return Value.ToString();
            }
        }
    }

    public class BinaryOperator : CriteriaOperator
    {
        public BinaryOperator(CriteriaOperator left, CriteriaOperator right, BinaryOperatorType type)
        {
            LeftOperand = left;
            RightOperand = right;
            OperatorType = type;
        }

        public CriteriaOperator LeftOperand { get; }

        public CriteriaOperator RightOperand { get; }

        public BinaryOperatorType OperatorType { get; }

        public override string ToString()
        {
            string op;
            switch (OperatorType)
            {
                case BinaryOperatorType.Equal: op = "="; break;
                case BinaryOperatorType.NotEqual: op = "<>"; break;
                case BinaryOperatorType.Greater: op = ">"; break;
                case BinaryOperatorType.Less: op = "<"; break;
                case BinaryOperatorType.LessOrEqual: op = "<="; break;
                case BinaryOperatorType.GreaterOrEqual: op = ">="; break;
                default: op = "Like"; break;
            }
            return LeftOperand + " " + op + " " + RightOperand;
        }
    }

    public class UnaryOperator : CriteriaOperator
    {
        public UnaryOperator(UnaryOperatorType type, CriteriaOperator operand)
        {
            OperatorType = type;
            Operand = operand;
        }

        public UnaryOperatorType OperatorType { get; }

        public CriteriaOperator Operand { get; }

        public override string ToString() => "Not (" + Operand + ")";
    }

    public class GroupOperator : CriteriaOperator
    {
        public GroupOperator()
        {
        }

        public GroupOperator(GroupOperatorType type, params CriteriaOperator[] operands)
        {
            OperatorType = type;
            foreach (var o in operands)
                Operands.Add(o);
        }

        public GroupOperatorType OperatorType { get; set; }

        public CriteriaOperatorCollection Operands { get; } = new CriteriaOperatorCollection();

        public override string ToString()
        {
            var sb = new StringBuilder();
            foreach (var o in Operands)
            {
                if (o == null)
                    continue;
                if (sb.Length > 0)
                    sb.Append(OperatorType == GroupOperatorType.And ? " And " : " Or ");
                sb.Append('(').Append(o).Append(')');
            }
            return sb.ToString();
        }
    }

    public class CriteriaOperatorCollection : Collection<CriteriaOperator>
    {
    }

    // The condition a search applies to each word typed.
    public enum FilterCondition
    {
        Default,
        Contains,
        StartsWith,
        Like,
        Equals
    }

    // How the words typed in a search combine: any of them (Or), all of them (And), or the text as a whole.
    public enum FindPanelParserKind
    {
        Default,
        And,
        Or,
        Exact
    }

    // Reads criteria text: Or of Ands of comparisons, Not, parentheses; operands are property
    // names (plain or in [brackets]), numbers, 'strings', true/false/null and ? parameters.
    sealed class CriteriaParser
    {
        readonly string text;
        readonly object[] parameters;
        int pos, nextParameter;

        public CriteriaParser(string text, object[] parameters)
        {
            this.text = text;
            this.parameters = parameters ?? new object[0];
        }

        public CriteriaOperator ParseAll()
        {
            var result = ParseOr();
            SkipSpaces();
            if (pos < text.Length)
                throw new FormatException("Unexpected text in criteria at " + pos + ": " + text);
            return result;
        }

        CriteriaOperator ParseOr()
        {
            var left = ParseAnd();
            while (TakeWord("or") || TakeSymbol("||"))
                left = Combine(GroupOperatorType.Or, left, ParseAnd());
            return left;
        }

        CriteriaOperator ParseAnd()
        {
            var left = ParseNot();
            while (TakeWord("and") || TakeSymbol("&&"))
                left = Combine(GroupOperatorType.And, left, ParseNot());
            return left;
        }

        static CriteriaOperator Combine(GroupOperatorType type, CriteriaOperator left, CriteriaOperator right)
        {
            if (left is GroupOperator g && g.OperatorType == type)
            {
                g.Operands.Add(right);
                return g;
            }
            return new GroupOperator(type, left, right);
        }

        CriteriaOperator ParseNot()
        {
            if (TakeWord("not") || TakeSymbol("!"))
                return new UnaryOperator(UnaryOperatorType.Not, ParseNot());
            return ParseComparison();
        }

        CriteriaOperator ParseComparison()
        {
            var left = ParseOperand();
            SkipSpaces();
            BinaryOperatorType? type = null;
            if (TakeSymbol("==") || TakeSymbol("="))
                type = BinaryOperatorType.Equal;
            else if (TakeSymbol("<>") || TakeSymbol("!="))
                type = BinaryOperatorType.NotEqual;
            else if (TakeSymbol(">="))
                type = BinaryOperatorType.GreaterOrEqual;
            else if (TakeSymbol("<="))
                type = BinaryOperatorType.LessOrEqual;
            else if (TakeSymbol(">"))
                type = BinaryOperatorType.Greater;
            else if (TakeSymbol("<"))
                type = BinaryOperatorType.Less;
            else if (TakeWord("like"))
                type = BinaryOperatorType.Like;
            if (type == null)
                return left;
            return new BinaryOperator(left, ParseOperand(), type.Value);
        }

        CriteriaOperator ParseOperand()
        {
            SkipSpaces();
            if (pos >= text.Length)
                throw new FormatException("Criteria ends too early: " + text);
            char c = text[pos];
            if (c == '(')
            {
                pos++;
                var inner = ParseOr();
                SkipSpaces();
                if (!TakeSymbol(")"))
                    throw new FormatException("Missing ) in criteria: " + text);
                return inner;
            }
            if (c == '?')
            {
                pos++;
                if (nextParameter >= parameters.Length)
                    throw new FormatException("Not enough parameters for criteria: " + text);
                return new OperandValue(parameters[nextParameter++]);
            }
            if (c == '\'')
                return new OperandValue(ReadString());
            if (c == '[')
            {
                int end = text.IndexOf(']', pos);
                if (end < 0)
                    throw new FormatException("Missing ] in criteria: " + text);
                var name = text.Substring(pos + 1, end - pos - 1);
                pos = end + 1;
                return new OperandProperty(name);
            }
            if (char.IsDigit(c) || ((c == '-' || c == '+') && pos + 1 < text.Length && char.IsDigit(text[pos + 1])))
                return new OperandValue(ReadNumber());
            if (char.IsLetter(c) || c == '_')
            {
                int start = pos;
                while (pos < text.Length && (char.IsLetterOrDigit(text[pos]) || text[pos] == '_' || text[pos] == '.'))
                    pos++;
                var word = text.Substring(start, pos - start);
                switch (word.ToLowerInvariant())
                {
                    case "true": return new OperandValue(true);
                    case "false": return new OperandValue(false);
                    case "null": return new OperandValue(null);
                    default: return new OperandProperty(word);
                }
            }
            throw new FormatException("Unexpected character in criteria at " + pos + ": " + text);
        }

        string ReadString()
        {
            var sb = new StringBuilder();
            pos++;
            while (pos < text.Length)
            {
                if (text[pos] == '\'')
                {
                    if (pos + 1 < text.Length && text[pos + 1] == '\'')
                    {
                        sb.Append('\'');
                        pos += 2;
                        continue;
                    }
                    pos++;
                    return sb.ToString();
                }
                sb.Append(text[pos++]);
            }
            throw new FormatException("Unclosed string in criteria: " + text);
        }

        object ReadNumber()
        {
            int start = pos;
            pos++;
            while (pos < text.Length && (char.IsDigit(text[pos]) || text[pos] == '.'))
                pos++;
            var s = text.Substring(start, pos - start);
            if (s.IndexOf('.') < 0 && long.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out var l))
                return l >= int.MinValue && l <= int.MaxValue ? (object)(int)l : l;
            return decimal.Parse(s, NumberStyles.Number, CultureInfo.InvariantCulture);
        }

        void SkipSpaces()
        {
            while (pos < text.Length && char.IsWhiteSpace(text[pos]))
                pos++;
        }

        bool TakeSymbol(string symbol)
        {
            SkipSpaces();
            if (string.CompareOrdinal(text, pos, symbol, 0, symbol.Length) != 0)
                return false;
            pos += symbol.Length;
            return true;
        }

        bool TakeWord(string word)
        {
            SkipSpaces();
            if (pos + word.Length > text.Length || string.Compare(text, pos, word, 0, word.Length, StringComparison.OrdinalIgnoreCase) != 0)
                return false;
            int after = pos + word.Length;
            if (after < text.Length && (char.IsLetterOrDigit(text[after]) || text[after] == '_'))
                return false;
            pos = after;
            return true;
        }
    }
}
