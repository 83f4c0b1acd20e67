/*
 * Holds a base and an exponent, and Simplify reduces them by fixed rules tried in order, returning
 * this when none applies. Only an Integer exponent lets Simplify fold a numeric base, merge a
 * nested power or spread over the factors of a product. Equals compares base and exponent
 * structurally, and Substitute rebuilds the power with ^ from the substituted parts.
 */
using System;

namespace Symbolism
{
    public class Power : MathObject
    {
        public MathObject bas;
        public MathObject exp;

        public Power(MathObject bas, MathObject exp)
        {
            this.bas = bas;
            this.exp = exp;
        }

        public MathObject Simplify()
        {
            if (Number.IsZero(exp))
            {
                // This test comes before the zero-base test, so 0 ^ 0 gives 1.
                return 1;
            }
            if (Number.IsOne(exp) || Number.IsOne(bas))
            {
                return bas;
            }
            // 0 ^ 3 gives 0, while 0 ^ -1 or a symbolic exponent falls through to the rules below.
            if (Number.IsZero(bas) && exp is Number && !Number.IsNegative(exp))
            {
                return bas;
            }
            if (exp is Integer)
            {
                int n = (exp as Integer).val;
                if (bas is Number)
                {
                    // When Number.Pow yields null, the power is kept as it is.
                    return (MathObject)Number.Pow((Number)bas, n) ?? this;
                }
                if (bas is Power)
                {
                    // Exponents multiply: (x ^ 2) ^ 3 becomes x ^ (2 * 3).
                    return (bas as Power).bas ^ ((bas as Power).exp * n);
                }
                if (bas is Product)
                {
                    // (2 * x) ^ 2 becomes 1 * 2 ^ 2 * x ^ 2, a product of each factor raised to n.
                    MathObject product = 1;
                    foreach (MathObject elt in (bas as Product).elts)
                    {
                        product = product * (elt ^ n);
                    }
                    return product;
                }
            }
            return this;
        }

        public MathObject Substitute(MathObject a, MathObject b)
        {
            return (bas.Substitute(a, b) ^ exp.Substitute(a, b));
        }

        public override bool Equals(object obj)
        {
            return obj is Power && bas.Equals((obj as Power).bas) && exp.Equals((obj as Power).exp);
        }

        public override int GetHashCode()
        {
            // Hashing the text keeps equal powers on equal hashes as long as equal objects print
            // alike.
            return ToString().GetHashCode();
        }

        /// <summary>
        /// A base or exponent that is not an atom, or is a fraction or a negative number, is put in
        /// parentheses: (x + 1) ^ 2, x ^ (1/2), x ^ (-1).
        /// </summary>
        public override string ToString()
        {
            return Operand(bas) + " ^ " + Operand(exp);
        }

        string Operand(MathObject o)
        {
            // A nested power on either side gets parentheses because its precedence equals this
            // one's, so x ^ (y ^ z) stays unambiguous.
            return o.Precedence() <= Precedence() || o is Fraction || Number.IsNegative(o) ? "(" + o + ")" : o.ToString();
        }
    }
}
