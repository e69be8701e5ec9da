/*
 * Turns formula text into a postfix list in one recursive-descent pass, run by the constructor,
 * then evaluates that list on a stack as often as asked. ParseSum, ParseProduct, ParseUnary and
 * ParsePrimary call down in order of rising precedence. They share the read position mPos and
 * append numbers, Variable entries and operator chars to mPostfix as each operand is finished.
 * Evaluate walks mPostfix, using '~' for unary minus and '%' for the percent suffix, and parse
 * errors report where mPos stood when they were raised.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using BaseWrapper;

namespace InformationWrapper
{
    /// <summary>
    /// Reads the text of a key figure's formula: numbers (',' or '.' as decimal separator),
    /// variable codes (a letter or '_', then letters, digits, '_'), + - * / with the usual
    /// precedence, a leading sign, parentheses and a trailing '%' (divides by 100). The formula
    /// is kept in postfix order and evaluated with the values of its variables.
    /// </summary>
    public class KPIFormulaParser
    {
        private const string Module = "InformationWrapper";

        private readonly string mText;
        /// <summary>
        /// Holds decimal literals, Variable entries and char operators; a char here is one of + - *
        /// / ~ %.
        /// </summary>
        private readonly List<object> mPostfix = new List<object>();
        /// <summary>
        /// Compared case-insensitively, so "Sales" followed by "SALES" keeps only "Sales".
        /// </summary>
        private readonly List<string> mVariables = new List<string>();
        /// <summary>
        /// Read position shared by every parse method; each method advances it past what it
        /// consumed.
        /// </summary>
        private int mPos;

        /// <summary>
        /// Wraps a code so that Evaluate can tell a variable from a decimal literal or a char
        /// operator by its type.
        /// </summary>
        private sealed class Variable
        {
            public string Code;
        }

        /// <summary>
        /// Reads formula; a formula that can't be read throws a VException that tells where.
        /// </summary>
        public KPIFormulaParser(string formula)
        {
            // A null formula is read as empty and so throws 20001 just below.
            mText = formula ?? "";
            SkipBlanks();
            if (mPos >= mText.Length)
                throw new VException(Module, "The formula is empty.", 20001);
            ParseSum();
            // ParseSum stops at the first character it can't continue with, so leftover text, such
            // as the ")" in "a)", is reported here.
            if (mPos < mText.Length)
                throw Error("unexpected \"" + mText[mPos] + "\"");
        }

        /// <summary>
        /// The codes of the variables the formula uses, in the order they first appear.
        /// </summary>
        public List<string> GetVariables()
        {
            // Returns a copy, so callers can't change the parser's own list.
            return new List<string>(mVariables);
        }

        /// <summary>
        /// The formula's value with the values of its variables (value(code)); a division by
        /// zero throws a VException.
        /// </summary>
        public decimal Evaluate(Func<string, decimal> value)
        {
            // For "2+3*4" the postfix is 2 3 4 * +: the literals are pushed, '*' pops 4 and 3 and
            // pushes 12, then '+' pops 12 and 2 and pushes 14.
            Stack<decimal> stack = new Stack<decimal>();
            foreach (object item in mPostfix)
            {
                if (item is decimal)
                {
                    stack.Push((decimal)item);
                    continue;
                }
                Variable variable = item as Variable;
                if (variable != null)
                {
                    // value is called once per occurrence, so a code used twice is looked up
                    // twice.
                    stack.Push(value(variable.Code));
                    continue;
                }
                char op = (char)item;
                if (op == '~')
                {
                    stack.Push(-stack.Pop());
                    continue;
                }
                if (op == '%')
                {
                    stack.Push(stack.Pop() / 100m);
                    continue;
                }
                // The right operand was pushed last, so it is popped first; for "8-3" right is 3
                // and left is 8.
                decimal right = stack.Pop();
                decimal left = stack.Pop();
                switch (op)
                {
                    case '+': stack.Push(left + right); break;
                    case '-': stack.Push(left - right); break;
                    case '*': stack.Push(left * right); break;
                    // Only '/' reaches this branch.
                    default:
                        if (right == 0m)
                            throw new VException(Module, "Division by zero in the formula " + mText + ".", 20003);
                        stack.Push(left / right);
                        break;
                }
            }
            return stack.Pop();
        }

        private VException Error(string what)
        {
            // mPos is 0-based, so one is added; an error at the first character reads "position
            // 1".
            return new VException(Module, "Error in the formula at position " + (mPos + 1) + ": " + what + ".", 20002);
        }

        private void SkipBlanks()
        {
            while (mPos < mText.Length && char.IsWhiteSpace(mText[mPos]))
                mPos++;
        }

        /// <summary>
        /// Skips blanks first, so operators and parentheses may have whitespace around them.
        /// </summary>
        private bool Take(char c)
        {
            SkipBlanks();
            if (mPos < mText.Length && mText[mPos] == c)
            {
                mPos++;
                return true;
            }
            return false;
        }

        /// <summary>
        /// The loop makes + and - left-associative: "10-4-3" becomes 10 4 - 3 -, which gives 3.
        /// </summary>
        private void ParseSum()
        {
            ParseProduct();
            while (true)
            {
                if (Take('+'))
                {
                    ParseProduct();
                    mPostfix.Add('+');
                }
                else if (Take('-'))
                {
                    ParseProduct();
                    mPostfix.Add('-');
                }
                else
                    return;
            }
        }

        private void ParseProduct()
        {
            ParseUnary();
            while (true)
            {
                if (Take('*'))
                {
                    ParseUnary();
                    mPostfix.Add('*');
                }
                else if (Take('/'))
                {
                    ParseUnary();
                    mPostfix.Add('/');
                }
                else
                    return;
            }
        }

        /// <summary>
        /// Unary signs nest by recursion ("--3" is 3). Because the '%' suffix is applied inside the
        /// operand, "-50%" gives 50, then '%', then '~', which is -0.5.
        /// </summary>
        private void ParseUnary()
        {
            if (Take('-'))
            {
                ParseUnary();
                mPostfix.Add('~');
            }
            else if (Take('+'))
                ParseUnary();
            else
            {
                ParsePrimary();
                // Repeated '%' divides again each time, so "5%%" is 0.0005.
                while (Take('%'))
                    mPostfix.Add('%');
            }
        }

        private void ParsePrimary()
        {
            SkipBlanks();
            if (mPos >= mText.Length)
                throw Error("a number, a variable or \"(\" is missing");
            char c = mText[mPos];
            if (c == '(')
            {
                mPos++;
                ParseSum();
                if (!Take(')'))
                    throw Error("\")\" is missing");
                return;
            }
            int start = mPos;
            if (char.IsDigit(c) || c == '.' || c == ',')
            {
                // Scans digits and both separators together, so "1,5" becomes "1.5", while "1.2.3"
                // is read as one token and fails TryParse.
                while (mPos < mText.Length && (char.IsDigit(mText[mPos]) || mText[mPos] == '.' || mText[mPos] == ','))
                    mPos++;
                decimal number;
                string text = mText.Substring(start, mPos - start).Replace(',', '.');
                if (!decimal.TryParse(text, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out number))
                {
                    // Moves back to the token's start so that the error points at its first
                    // character; Replace keeps the length, so text.Length spans the scanned token.
                    mPos = start;
                    throw Error("\"" + mText.Substring(start, text.Length) + "\" is no number");
                }
                mPostfix.Add(number);
                return;
            }
            // Uses the same rule as IsVariableCode, so every code collected here would pass that
            // check.
            if (char.IsLetter(c) || c == '_')
            {
                while (mPos < mText.Length && (char.IsLetterOrDigit(mText[mPos]) || mText[mPos] == '_'))
                    mPos++;
                string code = mText.Substring(start, mPos - start);
                if (!mVariables.Exists(v => string.Equals(v, code, StringComparison.OrdinalIgnoreCase)))
                    mVariables.Add(code);
                // Each occurrence gets its own Variable holding the code as written, even when
                // mVariables kept an earlier spelling.
                mPostfix.Add(new Variable { Code = code });
                return;
            }
            throw Error("unexpected \"" + c + "\"");
        }

        /// <summary>
        /// Whether code can stand for a variable in a formula.
        /// </summary>
        public static bool IsVariableCode(string code)
        {
            // Matches ParsePrimary's identifier rule, so a code accepted here is read back as one
            // whole variable.
            if (string.IsNullOrEmpty(code) || !(char.IsLetter(code[0]) || code[0] == '_'))
                return false;
            foreach (char c in code)
                if (!char.IsLetterOrDigit(c) && c != '_')
                    return false;
            return true;
        }
    }
}
