/*
 * Pins down Symbolism's arithmetic and printing: operators give simplified results as they build,
 * numbers stay exact Integers and Fractions until a DoubleFloat joins, Substitute simplifies again
 * afterwards, equality looks at type as well as value, and ToString writes the input syntax.
 */
using Symbolism;
using Xunit;

namespace Tests
{
    public class SymbolismTests
    {
        static readonly MathObject x = new Symbol("x"), y = new Symbol("y");

        [Fact]
        public void OperatorsSimplifyAsTheyBuild()
        {
            // x + x + x collects like terms to 3 * x, and x * x ^ -1 sums the exponents to 0,
            // which gives 1.
            Assert.Equal(3 * x, x + x + x);
            Assert.Equal(2 * x, 3 * x - x);
            Assert.Equal(new Integer(0), x - x);
            Assert.Equal(new Integer(1), x * (x ^ -1));
            Assert.Equal(x ^ 2, x * x);
            Assert.Equal(x ^ 6, (x ^ 2) ^ 3);
            // Power.Simplify spreads the integer exponent: 2 ^ 2 * x ^ 2 gives 4 * x ^ 2.
            Assert.Equal(4 * (x ^ 2), (2 * x) ^ 2);
            Assert.Equal(x + y, y + x);
            // Both products sort their factors by base text, so the order the factors are written
            // in does not matter.
            Assert.Equal(new Sin(x) * new Cos(x), new Cos(x) * new Sin(x));
        }

        [Fact]
        public void NumbersStayExactUntilADecimalJoins()
        {
            // 2 / 4 reduces to 1/2, and 6 / 2 gives the Integer 3 rather than a Fraction.
            Assert.Equal(new Fraction(new Integer(1), new Integer(2)), new Integer(2) / 4);
            Assert.Equal(new Fraction(new Integer(5), new Integer(6)), new Integer(1) / 2 + new Integer(1) / 3);
            Assert.Equal(new Integer(3), new Integer(6) / 2);
            Assert.Equal(new Fraction(new Integer(1), new Integer(8)), new Integer(2) ^ -3);
            Assert.Equal(new DoubleFloat(3.25), 3 + new DoubleFloat(0.25));
            Assert.Equal(new DoubleFloat(5.0), new DoubleFloat(2.5) * 2);
        }

        [Fact]
        public void PowerRules()
        {
            Assert.Equal(new Integer(1), x ^ 0);
            Assert.Equal(x, x ^ 1);
            // 1 ^ x returns the base 1, and 0 ^ 3 returns the base 0.
            Assert.Equal(new Integer(1), 1 ^ x);
            Assert.Equal(new Integer(0), new Integer(0) ^ 3);
            Assert.Equal(new Integer(9), new Integer(3) ^ 2);
        }

        [Fact]
        public void SubstituteSimplifiesTheResult()
        {
            MathObject d = new Diff(x, x);
            // Replacing the Diff re-simplifies the sum, so adding 0 leaves x ^ 2 alone.
            Assert.Equal((x ^ 2) + 1, ((x ^ 2) + d).Substitute(d, 1));
            Assert.Equal(new Integer(2), (2 * d).Substitute(d, 1));
            Assert.Equal(x ^ 2, ((x ^ 2) + new Diff(3, x)).Substitute(new Diff(3, x), 0));
            Assert.True(new Power(x, 2).Has(x));
        }

        [Fact]
        public void EquationsCompareByValueAndType()
        {
            Assert.True(x == new Symbol("x"));
            Assert.True(x != y);
            // Integer 2 and DoubleFloat 2.0 are unequal because equality checks the type too.
            Assert.False(new Integer(2) == new DoubleFloat(2.0));
        }

        [Fact]
        public void ToStringWritesTheInputSyntax()
        {
            Assert.Equal("x - 1", (x - 1).ToString());
            // A negative fraction exponent is bracketed by Power.Operand, and the sum by
            // Product.ToString.
            Assert.Equal("-1/3 * x ^ (-1/2) * (x + 1)",
                (-(new Integer(1) / 3) * (x ^ (-1 * (new Integer(1) / 2))) * (x + 1)).ToString());
            Assert.Equal("-1 * 2.5 * x", (new DoubleFloat(-2.5) * x).ToString());
            Assert.Equal("x ^ (-1 * 2.5)", (x ^ new DoubleFloat(-2.5)).ToString());
            // The expected text is a plain decimal, unlike the default double text 1E-05.
            Assert.Equal("0.00001", new DoubleFloat(0.00001).ToString());
        }
    }
}
