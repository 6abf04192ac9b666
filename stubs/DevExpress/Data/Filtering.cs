// Stand-in for DevExpress.Data.Filtering (not served by any registry): filter criteria as a tree of operators, written out in criteria text.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace DevExpress.Data.Filtering
{
    public enum GroupOperatorType { And, Or }

    public enum BinaryOperatorType { Equal, NotEqual, Greater, Less, LessOrEqual, GreaterOrEqual, Like, BitwiseAnd, BitwiseOr, BitwiseXor, Divide, Modulo, Multiply, Plus, Minus }

    public enum FunctionOperatorType { None, Custom, IsNull, IsNullOrEmpty, Iif, Contains, StartsWith, EndsWith, Upper, Lower, Len, Trim, Substring }

    /// <summary>A node of a filter criteria tree.</summary>
    public abstract class CriteriaOperator
    {
        internal static CriteriaOperator From(object value)
        {
            return value as CriteriaOperator ?? new OperandValue(value);
        }
    }

    public class CriteriaOperatorCollection : List<CriteriaOperator>
    {
        public CriteriaOperatorCollection() { }
        public CriteriaOperatorCollection(IEnumerable<CriteriaOperator> operands) : base(operands) { }
    }

    /// <summary>A field of the rows: [Name].</summary>
    public class OperandProperty : CriteriaOperator
    {
        public OperandProperty(string propertyName)
        {
            PropertyName = propertyName;
        }

        public string PropertyName { get; set; }

        public override string ToString()
        {
            return "[" + PropertyName + "]";
        }
    }

    /// <summary>A constant: strings between single quotes, numbers and dates invariant.</summary>
    public class OperandValue : CriteriaOperator
    {
        public OperandValue(object value)
        {
            Value = value;
        }

        public object Value { get; set; }

        public override string ToString()
        {
            if (Value == null)
                return "null";
            if (Value is string)
                return "'" + ((string)Value).Replace("'", "''") + "'";
            // This stub writes only the day, so a time of day is lost. DevExpress also writes the
            // time when the value has one.
            if (Value is DateTime)
                return "#" + ((DateTime)Value).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) + "#";
            if (Value is bool)
                return (bool)Value ? "True" : "False";
            return Convert.ToString(Value, CultureInfo.InvariantCulture);
        }
    }

    public class BinaryOperator : CriteriaOperator
    {
        public BinaryOperator(CriteriaOperator leftOperand, CriteriaOperator rightOperand, BinaryOperatorType type)
        {
            LeftOperand = leftOperand;
            RightOperand = rightOperand;
            OperatorType = type;
        }

        public BinaryOperator(string propertyName, object value, BinaryOperatorType type)
            : this(new OperandProperty(propertyName), From(value), type) { }

        public BinaryOperator(string propertyName, object value) : this(propertyName, value, BinaryOperatorType.Equal) { }

        public CriteriaOperator LeftOperand { get; set; }
        public CriteriaOperator RightOperand { get; set; }
        public BinaryOperatorType OperatorType { get; set; }

        public override string ToString()
        {
            string sign;
            switch (OperatorType)
            {
                case BinaryOperatorType.Equal: sign = "="; break;
                case BinaryOperatorType.NotEqual: sign = "<>"; break;
                case BinaryOperatorType.Greater: sign = ">"; break;
                case BinaryOperatorType.Less: sign = "<"; break;
                case BinaryOperatorType.LessOrEqual: sign = "<="; break;
                case BinaryOperatorType.GreaterOrEqual: sign = ">="; break;
                case BinaryOperatorType.Like: sign = "Like"; break;
                case BinaryOperatorType.Plus: sign = "+"; break;
                case BinaryOperatorType.Minus: sign = "-"; break;
                case BinaryOperatorType.Multiply: sign = "*"; break;
                case BinaryOperatorType.Divide: sign = "/"; break;
                case BinaryOperatorType.Modulo: sign = "%"; break;
                case BinaryOperatorType.BitwiseAnd: sign = "&"; break;
                case BinaryOperatorType.BitwiseOr: sign = "|"; break;
                default: sign = "^"; break;
            }
            // The stub writes operands without parentheses, so a nested operator can print in an
            // order that reads differently. DevExpress adds parentheses where precedence needs
            // them.
            return LeftOperand + " " + sign + " " + RightOperand;
        }
    }

    public class GroupOperator : CriteriaOperator
    {
        public GroupOperator(GroupOperatorType type, params CriteriaOperator[] operands)
        {
            OperatorType = type;
            Operands = new CriteriaOperatorCollection(operands.Where(o => o != null));
        }

        public GroupOperator(params CriteriaOperator[] operands) : this(GroupOperatorType.And, operands) { }

        public GroupOperatorType OperatorType { get; set; }
        public CriteriaOperatorCollection Operands { get; private set; }

        public override string ToString()
        {
            string joint = OperatorType == GroupOperatorType.And ? " And " : " Or ";
            return string.Join(joint, Operands.Select(o => o is GroupOperator ? "(" + o + ")" : o.ToString()));
        }
    }

    public class FunctionOperator : CriteriaOperator
    {
        public FunctionOperator(FunctionOperatorType type, params CriteriaOperator[] operands)
        {
            OperatorType = type;
            Operands = new CriteriaOperatorCollection(operands);
        }

        public FunctionOperatorType OperatorType { get; set; }
        public CriteriaOperatorCollection Operands { get; private set; }

        public override string ToString()
        {
            return OperatorType + "(" + string.Join(", ", Operands.Select(o => o.ToString())) + ")";
        }
    }

    public class InOperator : CriteriaOperator
    {
        public InOperator(CriteriaOperator leftOperand, params CriteriaOperator[] operands)
        {
            LeftOperand = leftOperand;
            Operands = new CriteriaOperatorCollection(operands);
        }

        public InOperator(string propertyName, IEnumerable values)
            : this(new OperandProperty(propertyName), values.Cast<object>().Select(From).ToArray()) { }

        public CriteriaOperator LeftOperand { get; set; }
        public CriteriaOperatorCollection Operands { get; private set; }

        public override string ToString()
        {
            return LeftOperand + " In (" + string.Join(", ", Operands.Select(o => o.ToString())) + ")";
        }
    }

    public class BetweenOperator : CriteriaOperator
    {
        public BetweenOperator(CriteriaOperator testExpression, CriteriaOperator beginExpression, CriteriaOperator endExpression)
        {
            TestExpression = testExpression;
            BeginExpression = beginExpression;
            EndExpression = endExpression;
        }

        public BetweenOperator(string propertyName, object beginValue, object endValue)
            : this(new OperandProperty(propertyName), From(beginValue), From(endValue)) { }

        public CriteriaOperator TestExpression { get; set; }
        public CriteriaOperator BeginExpression { get; set; }
        public CriteriaOperator EndExpression { get; set; }

        public override string ToString()
        {
            return TestExpression + " Between(" + BeginExpression + ", " + EndExpression + ")";
        }
    }
}
