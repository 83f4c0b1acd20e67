/*
 * Converts an expression string to LaTeX by lexing it, parsing from the grammar's expr rule and
 * walking the resulting tree with NewLatexVisitor; ConvertToLatex clears the shared static
 * LatexString list before running that pipeline.
 */
using Antlr4.Runtime;
using Antlr4.Runtime.Tree;
using Symbolism;
using System.Collections.Generic;

namespace Latex
{
    public class LatexMain
    {

        public static List<List<MathObject>> LatexString = new List<List<MathObject>>();
        
        private IParseTree LatexVisit(string expr)
        {
            return new LatexParser(new CommonTokenStream(new LatexLexer(new AntlrInputStream(expr)))).expr();
        }

        private string NewTextToLatex(string expr)
        {
            return new NewLatexVisitor().Visit(LatexVisit(expr));
        }





        public string ConvertToLatex(string expr)
        {
            // LatexString is static, so this clears it for every LatexMain instance.
            LatexString.Clear();
            return NewTextToLatex(expr);
        }
    }
}
