/*
 * Checks Diffprog on "expression,variable" input: its result against Symbolism objects built by
 * hand, that each result prints as text Diffprog reads back, the LaTeX steps it writes to
 * difflatex, the rules it keeps in the static difflist, and that an unreadable input leaves
 * nothing behind for the next one.
 */
using Latex;
using SLDiffLib;
using Symbolism;
using Xunit;

namespace Tests
{
    // Diffprog and g1Visitor keep static state, so the tests that drive them run in one collection.
    [Collection("Diffprog")]
    public class DiffprogTests
    {
        static readonly MathObject x = new Symbol("x"), h = new Symbol("h"), s1 = new Symbol("s1"),
            a = new Symbol("a"), E = new Symbol("E");

        /// <summary>
        /// Equals compares structure, so each expected value must be in exactly the simplified
        /// form; 0.1*x+0.2*x gives the double sum 0.1 + 0.2, which differs from 0.3.
        /// </summary>
        public static TheoryData<string, MathObject> Derivatives = new TheoryData<string, MathObject>
        {
            { "x^2,x", 2 * x },
            { "sin(x)-x,x", new Cos(x) - 1 },
            { "x^x,x", (x ^ x) * (new Log(x) + 1) },
            { "log(x,2),x", (new Log(2) * x) ^ -1 },
            { "(x^2)^3,x", 6 * (x ^ 5) },
            { "2.5*x^2,x", new DoubleFloat(5.0) * x },
            { "0.00001*x^2,x", new DoubleFloat(0.00002) * x },
            { "0.1*x+0.2*x,x", new DoubleFloat(0.1 + 0.2) },
            { "cot(E^(x/3)),x", new Integer(-1) / 3 * (E ^ (x / 3)) * (new Cosec(E ^ (x / 3)) ^ 2) },
        };

        [Theory]
        [MemberData(nameof(Derivatives))]
        public void Differentiates(string input, MathObject expected)
        {
            Assert.Equal(expected, new Diffprog().diffSteps(input));
        }

        [Fact]
        public void ReadsBackWhatSymbolismPrints()
        {
            // Each expected value's ToString, with ",x" appended, must come back from
            // differentiate as an equal object, which keeps ToString's syntax readable by
            // Diffprog.
            foreach (var row in Derivatives)
                Assert.Equal(row[1], new Diffprog().differentiate(row[1] + ",x"));
        }

        public static TheoryData<string, string, MathObject> Examples = new TheoryData<string, string, MathObject>
        {
            { "sin(x)-x", "x", new Sin(x) - x },
            { "coth(s1)+E^log(s1)", "s1", new Coth(s1) + (E ^ new Log(s1)) },
            { "acosec(h)*asec(h)^-1", "h", new Acosec(h) * (new Asec(h) ^ -1) },
            { "log(x,a)", "x", new Log(x, a) },
        };

        [Theory]
        [MemberData(nameof(Examples))]
        public void WritesTheStepsDownToAResultFreeOfD(string expression, string wrt, MathObject expr)
        {
            var dexpr = new Diffprog();
            var result = dexpr.diffSteps(expression + "," + wrt);
            var latex = new LatexMain();
            Assert.DoesNotContain("D(", result.ToString());
            // difflatex starts with the LaTeX of D(expression, variable), holds at least one
            // "\\Rule:" line, and ends with "=" and the LaTeX of the result.
            Assert.StartsWith(latex.ConvertToLatex("D(" + expr + "," + wrt + ")"), dexpr.difflatex);
            Assert.Contains("\\\\Rule:", dexpr.difflatex);
            Assert.EndsWith("=" + latex.ConvertToLatex(result.ToString()), dexpr.difflatex);
        }

        [Fact]
        public void RecordsTheRuleOfEachFunctionsArgumentOnce()
        {
            new Diffprog().diffSteps("log(sin(E^x)),x");
            // One rule each for x, E^x, sin and log.
            Assert.Equal(4, Diffprog.difflist.Count);
        }

        [Fact]
        public void AnUnreadableInputShowsItsErrorAndSpoilsNoLaterOne()
        {
            var dexpr = new Diffprog();
            // An unreadable argument shows as cos(?) in difflatex, and a fresh Diffprog afterwards
            // still gives 2 * x.
            dexpr.diffSteps("cos(),x");
            Assert.Contains("cos(?)", dexpr.difflatex);
            Assert.Equal(2 * x, new Diffprog().diffSteps("x^2,x"));
        }
    }
}
