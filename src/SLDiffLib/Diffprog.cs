/*
 * Turns an expression string into a differentiated MathObject and a LaTeX trace of its rewriting
 * steps. The text is lexed and parsed from the dprog rule, and a g1Visitor builds a MathObject
 * from the tree. diffSteps wraps that result in a Diff and rewrites it with the pattern and
 * replacement pairs in the static difflist, appending each changed form to difflatex.
 */
using System;
using Latex;
using Symbolism;
using SimplificationCL;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;


namespace SLDiffLib
{
    public class Diffprog
    {
		LatexMain texmain;
		MathObject mobj;
		public string collectast = "";
		public string difflatex = "";
        public Antlr4.Runtime.Tree.IParseTree dvisitor(string expr)
        {
            var inputStream = new Antlr4.Runtime.AntlrInputStream(expr);
            var lexer = new g1Lexer(inputStream);
            Antlr4.Runtime.CommonTokenStream commonTokenStream = new Antlr4.Runtime.CommonTokenStream(lexer);
            var parser = new g1Parser(commonTokenStream);
            return parser.dprog();
        }
        public MathObject differentiate(string expr)
        {
            var tree = dvisitor(expr);
            var visitor = new g1Visitor();
            return visitor.Visit(tree);
        }
		public static List<List<MathObject>> difflist = new List<List<MathObject>>();

		public MathObject diffSteps(string expr)
		{
			texmain = new LatexMain();
			// Cleared before parsing so only rules and errors of this expression count.
			difflist.Clear();
			g1Visitor.err = null;
			mobj = differentiate(expr);
			if (mobj != null && !mobj.ToString().Contains("Error")) {
				// The variable is the text after the last comma, so "x^2,x" gives x; without a
				// comma the whole input is used.
				difflatex = texmain.ConvertToLatex("D(" + mobj.ToString() + "," + expr.Split(',').Last()+")");
				MathObject dmexpr = new Diff(mobj, new Symbol(expr.Split(',').Last()));
				difflist.Reverse();
				string oldex = dmexpr.ToString();
				// Three passes let one rewrite expose matches for rules earlier in the list.
				for (int pass = 0; pass <= 2; pass++)
				{
					foreach (List<MathObject> listrule in difflist.ToList())
					{
						MathObject pat = listrule[0];
						MathObject rep = listrule[1];
						dmexpr = dmexpr.Substitute(pat, rep);
						string r2 = dmexpr.ToString();
						// A step is logged only when the printed form changes.
						if (!oldex.Equals(r2))
						{
							if (listrule.Count > 2)
							{
								difflatex = difflatex + "\\\\Rule:" + texmain.ConvertToLatex(listrule[2].ToString()) + "=" + texmain.ConvertToLatex(listrule[3].ToString()) + "=ON=" + texmain.ConvertToLatex(pat.ToString());
							}
							difflatex = difflatex + "\\\\=" + texmain.ConvertToLatex(r2);
							oldex = dmexpr.ToString();
						}
					}
				}
				return dmexpr;
			} else if (mobj != null) {
				difflatex = mobj.ToString();
				return mobj;
			}
			return new Symbol("Check again the expression entered again");
		}
    }
}
