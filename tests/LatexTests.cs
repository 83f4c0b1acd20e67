/*
 * Checks that LatexMain turns expression text, including the text Symbolism's ToString writes,
 * into LaTeX: a 1/2 exponent becomes a square root, a negative power a fraction, D(f, x) a d/dx
 * fraction, and decimals keep all their digits.
 */
using Latex;
using Symbolism;
using Xunit;

namespace Tests
{
    public class LatexTests
    {
        /// <summary>
        /// Integer exponents are wrapped in \left( \right), while the inverse in x^-2 is written
        /// with a bare exponent inside \frac.
        /// </summary>
        [Theory]
        [InlineData("x + 1", "x+1")]
        [InlineData("2 * x", "2\\cdot x")]
        [InlineData("x / 3", "\\frac{x}{3}")]
        [InlineData("x ^ 2", "{{x}^{\\left(2\\right)}}")]
        [InlineData("x ^ (1/2)", "\\sqrt{x}")]
        [InlineData("x^-2", "\\frac{1}{{{x}^{2}}}")]
        [InlineData("sin(x)", "\\mathrm{sin}\\left(x\\right)")]
        [InlineData("D(sin(x), x)", "\\frac{d}{dx}(\\mathrm{sin}\\left(x\\right))")]
        [InlineData("log(x, 2)", "\\mathrm{log}\\left(x,2\\right)")]
        [InlineData("3.25", "3.25")]
        [InlineData("12345678901.5", "12345678901.5")]
        [InlineData("(x + 1)", "\\left(x+1\\right)")]
        public void ConvertsExpressionText(string text, string latex)
        {
            Assert.Equal(latex, new LatexMain().ConvertToLatex(text));
        }

        [Fact]
        public void ReadsWhatSymbolismPrints()
        {
            MathObject x = new Symbol("x");
            var latex = new LatexMain();
            // The inputs are built as Symbolism objects, so a change to ToString's output syntax
            // fails here as well as in SymbolismTests.
            Assert.Equal("\\mathrm{cos}\\left(x\\right)-1", latex.ConvertToLatex((new Cos(x) - 1).ToString()));
            Assert.Equal("\\frac{1}{3}\\cdot x", latex.ConvertToLatex((new Integer(1) / 3 * x).ToString()));
            Assert.Equal("\\frac{1}{\\sqrt{x}}", latex.ConvertToLatex(new Power(x, new Integer(-1) / 2).ToString()));
            Assert.Equal("\\frac{d}{dx}({{x}^{\\left(2\\right)}})", latex.ConvertToLatex(new Diff(x ^ 2, x).ToString()));
        }
    }
}
