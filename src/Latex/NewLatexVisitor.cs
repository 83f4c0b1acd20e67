/*
 * Turns a parse tree from the expr rule into a LaTeX string, with each override formatting one
 * labeled alternative and recursing into its subexpressions through base.Visit. Results are plain
 * strings, so later steps compare exact text: VisitParens leaves purely alphanumeric results bare
 * and wraps the rest in \left(...\right), and VisitPower recognises those wrapped exponents to
 * produce fractions and roots. Some alternatives return error text instead of throwing.
 */
using System;
using Antlr4.Runtime.Misc;
using Symbolism;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using SimplificationCL;
using Antlr4.Runtime.Tree;

namespace Latex
{
    class NewLatexVisitor : LatexBaseVisitor<string>
    {


        public override string VisitAddSub(LatexParser.AddSubContext context)
        {

            
            String left = base.Visit(context.expr(0));
            String right = base.Visit(context.expr(1));

            // Token type 12 renders as "+"; every other operator token falls through to "-".
            if (context.op.Type == 12)
            {
                return left + "+" + right;
            }
            
            return left + "-" + right;
        }

        public override string VisitMultiplyDiv([NotNull] LatexParser.MultiplyDivContext context)
        {


            string left = base.Visit(context.expr(0));
            string right = base.Visit(context.expr(1));

           

            // Type 10 becomes a centred dot; any other operator becomes a fraction, e.g. "a" and
            // "b" give \frac{a}{b}.
            if (context.op.Type == 10) 
            {
                return left + "\\cdot " + right;
            }
            return "\\frac{" + left.ToString() + "}{" + right.ToString() + "}";
        }

      

        public override string VisitNegINTToFraction([NotNull] LatexParser.NegINTToFractionContext context)
        {
            string left = base.Visit(context.expr(0));
            string right = base.Visit(context.expr(1));

            // For example, left "2" and right "-3" give \frac{-1}{{{2}^{-3}}}, while right "3"
            // gives \frac{1}{{{2}^{3}}}.
            if (left != null && right != null)
            {
                if (right.StartsWith("-"))
                {
                    return "\\frac{-1}{{{" + left + "}^{" + right + "}}}";
                }
                return "\\frac{1}{{{" + left + "}^{" + right + "}}}";
            }
            return "Error at VisitNegINTToFraction";
        }

        public override string VisitDoubleParens([NotNull] LatexParser.DoubleParensContext context)
        {
            string left = base.Visit(context.expr());

            if (left != null)
            {
                return "(" + left + ")";
            }
            return "Error at VisitNegINTToFraction";
         }

        public override string VisitSymb([NotNull] LatexParser.SymbContext context)
        {
            return context.ID().ToString();
        }

        public override string VisitInt([NotNull] LatexParser.IntContext context)
        {
            return context.INT().GetText();
        }

        public override string VisitParens([NotNull] LatexParser.ParensContext context)
        {
            String s = base.Visit(context.expr());
            // The pattern matches only a whole run of ASCII letters and digits, so "x2" stays bare
            // while "-1" or "x+1" are wrapped; an empty s is also wrapped because its match value
            // is empty.
            Match match = Regex.Match(s, @"^[a-z0-9A-Z]*$");

            if (!match.Value.Equals(""))
            {
                return match.Value;
            }
            else
            {
                return "\\left(" + s + "\\right)";
            }
        }

        public override string VisitFunction([NotNull] LatexParser.FunctionContext context)
        {
            return "\\mathrm{" + context.ID().ToString() + "}\\left(" + base.Visit(context.expr()) + "\\right)";
        }

        public override string VisitLog([NotNull] LatexParser.LogContext context)
        {
            return "\\mathrm{log}\\left(" + base.Visit(context.expr()) + "\\right)";
        }

        public override string VisitLogId([NotNull] LatexParser.LogIdContext context)
        {
            return "\\mathrm{log}\\left(" + base.Visit(context.expr()) + "," + context.ID().ToString() + "\\right)";
        }

        public override string VisitLogInt([NotNull] LatexParser.LogIntContext context)
        {
            return "\\mathrm{log}\\left(" + base.Visit(context.expr()) + "," + context.INT().ToString() + "\\right)";
        }

        public override string VisitPower([NotNull] LatexParser.PowerContext context)
        {

            string left = base.Visit(context.expr(0));
            string right = base.Visit(context.expr(1));
            

            // Checks run in order on exact text, so a base of "1" wins over every exponent. The
            // wrapped forms come from VisitParens, e.g. x^(-1) arrives as \left(-1\right) and
            // yields \frac{1}{x}, and a wrapped one-half exponent yields \sqrt{x}.
            if (left.Equals("1")) 
            {
                return "1";
            }
            else if (right.Equals("1"))
            {
                return left;
            }
            else if (right.Equals("-1") || right.Equals("\\left(-1\\right)"))
            {
                return "\\frac{" + 1 + "}{" + left + "}";
            }
            else if (right.Equals("\\left(\\frac{-1}{2}\\right)"))
            {
                return "\\frac{" + 1 + "}{\\sqrt{" + left + "}}";
            }

            else if (right.Equals("\\left(\\frac{1}{2}\\right)"))
            {
                return "\\sqrt{" + left + "}";
            }
            else if (right.StartsWith("\\left("))
            {
                return "{{" + left + "}^{" + right + "}}";
            }

            return "{{" + left + "}^{\\left(" + right + "\\right)}}";
        }

        public override string VisitDiff(LatexParser.DiffContext context)
        {
            string left, ids;
            
            // Any exception while visiting the body or reading the ID collapses to the text
            // "Error".
            try
            {

                left = base.Visit(context.expr());
                ids = context.ID().ToString();
                return "\\frac{d}{d" + ids.ToString() + "}(" + left.ToString() + ")";
            }
            catch (Exception)
            {
                return "Error";
            }
        }


        public override string VisitNegID([NotNull] LatexParser.NegIDContext context)
        {
            return "-" + context.ID().ToString();
        }

        public override string VisitNegINT([NotNull] LatexParser.NegINTContext context)
        {
            return "-" + context.INT().GetText();
        }

        public override string VisitDouble([NotNull] LatexParser.DoubleContext context)
        {
            // Integer and fraction digits arrive as two INT tokens; dividing by 10 to the digit
            // count keeps leading zeros, e.g. "3" and "05" give 5 / 10^2 = 0.05, then combined
            // with 3.
            String first = context.INT(0).ToString();
            var integerPart = new DoubleFloat(Double.Parse(first));
            Double num = Double.Parse(context.INT(1).ToString());
            String fractionDigits = context.INT(1).ToString();
            num = num / Math.Pow(10, fractionDigits.Length);
            var fractionPart = new DoubleFloat(num);
            return (integerPart + fractionPart).ToString();
        }

        public override string VisitNestedParens([NotNull] LatexParser.NestedParensContext context)
        {
            // Unlike VisitParens, this always keeps plain parentheses, whatever the inner text.
            return "(" + base.Visit(context.expr()) + ")";
        }




    }
}
