/*
 * Evaluates arithmetic text with a recursive-descent parser. Expression handles + and -, Term
 * handles *, / and %, and Factor handles signs, parentheses, numbers and, in math mode only,
 * System.Math calls and variables, so * binds tighter than + and equal ranks group left to right.
 * Every parser method moves one shared cursor. Compute turns blank input, leftover text or any
 * exception into the caller's default.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace Dalsalia.GTMath
{
    /// <summary>
    /// 四则运算表达式计算（如明细的计量表达式 "2*(1.5+0.5)"）
    /// </summary>
    public static class MathHelper
    {
        /// <summary>
        /// 计算 + - * / 与括号组成的表达式；表达式无效或无法计算时返回 defaultValue
        /// </summary>
        public static decimal ComputeExpression(string expression, decimal defaultValue)
        {
            return Compute(expression, defaultValue, false, null);
        }

        /// <summary>
        /// 同 ComputeExpression，另可调用 System.Math 的函数（如 Round(x,2)、Ceiling(x)、Max(a,b)），
        /// 并可用 variables 中的名称作为变量
        /// </summary>
        public static decimal ComputeExpressionWithMath(string expression, decimal defaultValue, IDictionary<string, decimal> variables = null)
        {
            return Compute(expression, defaultValue, true, variables);
        }

        /// <summary>
        /// Example "2*(1.5+0.5)": Term reads 2 and *, Factor's parenthesis yields 2.0, giving 4.0;
        /// for "2 3" text remains after 2, so defaultValue is returned.
        /// </summary>
        private static decimal Compute(string expression, decimal defaultValue, bool withMath, IDictionary<string, decimal> variables)
        {
            if (string.IsNullOrWhiteSpace(expression))
                return defaultValue;
            try
            {
                Parser parser = new Parser(expression, withMath, variables);
                decimal result = parser.Expression();
                parser.SkipSpaces();
                return parser.AtEnd ? result : defaultValue;
            }
            catch (Exception)
            {
                return defaultValue;
            }
        }

        private class Parser
        {
            private readonly string mText;
            private readonly bool mWithMath;
            private readonly IDictionary<string, decimal> mVariables;
            /// <summary>
            /// Next unread index; methods only ever advance it past what they consume.
            /// </summary>
            private int mPos;

            public Parser(string text, bool withMath, IDictionary<string, decimal> variables)
            {
                mText = text;
                mWithMath = withMath;
                mVariables = variables;
            }

            public bool AtEnd
            {
                get { return mPos >= mText.Length; }
            }

            public void SkipSpaces()
            {
                while (!AtEnd && char.IsWhiteSpace(mText[mPos]))
                    mPos++;
            }

            /// <summary>
            /// Skips whitespace first, so spaces may sit between any tokens; the cursor moves only
            /// on a match.
            /// </summary>
            private bool Take(char c)
            {
                SkipSpaces();
                if (!AtEnd && mText[mPos] == c)
                {
                    mPos++;
                    return true;
                }
                return false;
            }

            public decimal Expression()
            {
                decimal value = Term();
                // Looping makes "10-2-3" read as (10-2)-3 = 5.
                while (true)
                {
                    if (Take('+')) value += Term();
                    else if (Take('-')) value -= Term();
                    else return value;
                }
            }

            private decimal Term()
            {
                decimal value = Factor();
                while (true)
                {
                    if (Take('*')) value *= Factor();
                    else if (Take('/')) value /= Factor();
                    else if (Take('%')) value %= Factor();
                    else return value;
                }
            }

            private decimal Factor()
            {
                // Signs recurse, so "--3" gives 3 and "-2*3" negates 2 before multiplying.
                if (Take('-')) return -Factor();
                if (Take('+')) return Factor();
                if (Take('('))
                {
                    decimal value = Expression();
                    if (!Take(')')) throw new FormatException("缺少右括号");
                    return value;
                }
                SkipSpaces();
                int start = mPos;
                if (!AtEnd && (char.IsDigit(mText[mPos]) || mText[mPos] == '.'))
                {
                    // Digits and dots are taken greedily, so "1.2.3" reaches decimal.Parse whole
                    // and throws.
                    while (!AtEnd && (char.IsDigit(mText[mPos]) || mText[mPos] == '.'))
                        mPos++;
                    return decimal.Parse(mText.Substring(start, mPos - start), NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture);
                }
                // The first character is no digit or dot here; letters, digits, underscores and
                // dots are taken, so "Math.Round" is read as one name.
                while (!AtEnd && (char.IsLetterOrDigit(mText[mPos]) || mText[mPos] == '_' || mText[mPos] == '.'))
                    mPos++;
                string name = mText.Substring(start, mPos - start);
                // An empty name means an unexpected character such as ")"; outside math mode every
                // name is rejected.
                if (name.Length == 0 || !mWithMath)
                    throw new FormatException("无效的表达式：" + mText);
                if (Take('('))
                {
                    List<decimal> args = new List<decimal>();
                    if (!Take(')'))
                    {
                        do args.Add(Expression()); while (Take(','));
                        if (!Take(')')) throw new FormatException("缺少右括号");
                    }
                    // The "Math." prefix is dropped and matching ignores case, so "Math.Max(1,2)"
                    // and "max(1,2)" call the same method.
                    return CallMath(name.StartsWith("Math.") ? name.Substring(5) : name, args);
                }
                decimal variable;
                // A name without parentheses must be a key of variables; otherwise it throws.
                if (mVariables != null && mVariables.TryGetValue(name, out variable))
                    return variable;
                throw new FormatException("未知的变量：" + name);
            }

            private static decimal CallMath(string name, List<decimal> args)
            {
                // Collects public static System.Math methods with this name, ignoring case, and
                // this argument count, then prefers all-decimal parameters, then decimal followed
                // by ints, then all-double.
                MethodInfo[] methods = typeof(Math).GetMethods(BindingFlags.Public | BindingFlags.Static)
                    .Where(m => string.Equals(m.Name, name, StringComparison.OrdinalIgnoreCase) && m.GetParameters().Length == args.Count)
                    .ToArray();
                // Example Round(2.345, 2): with no Round(decimal, decimal), Round(decimal, int) is
                // chosen and gives 2.34 by its default to-even rounding; Sqrt has only a double
                // overload.
                MethodInfo method = methods.FirstOrDefault(m => m.GetParameters().All(p => p.ParameterType == typeof(decimal)))
                    ?? methods.FirstOrDefault(m => m.GetParameters()[0].ParameterType == typeof(decimal) && m.GetParameters().Skip(1).All(p => p.ParameterType == typeof(int)))
                    ?? methods.FirstOrDefault(m => m.GetParameters().All(p => p.ParameterType == typeof(double)));
                if (method == null)
                    throw new FormatException("未知的函数：" + name);
                ParameterInfo[] parameters = method.GetParameters();
                object[] values = new object[args.Count];
                for (int i = 0; i < values.Length; i++)
                    values[i] = Convert.ChangeType(args[i], parameters[i].ParameterType, CultureInfo.InvariantCulture);
                return Convert.ToDecimal(method.Invoke(null, values), CultureInfo.InvariantCulture);
            }
        }
    }
}
