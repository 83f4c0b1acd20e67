/*
 * Simplify keeps two parallel lists, bases and their summed exponents, and folds every numeric
 * factor into one coefficient. When an exponent sum turns a power into a number or a product, the
 * whole product is simplified again. Equals compares factors in order, so x * y equals y * x only
 * after Simplify has sorted both the same way. Substitute re-simplifies after replacing.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Symbolism
{
    /// <summary>
    /// A product of factors. Simplify flattens nested products, multiplies the numbers, adds the
    /// exponents of equal bases and sorts the factors, the number first.
    /// </summary>
    public class Product : MathObject
    {
        public List<MathObject> elts;

        public Product(params MathObject[] ls)
        {
            elts = new List<MathObject>(ls);
        }

        public MathObject Simplify()
        {
            Number coefficient = new Integer(1);
            List<MathObject> bases = new List<MathObject>();
            List<MathObject> exps = new List<MathObject>();
            // Flattens one level: a Product among the factors contributes its own factors.
            foreach (MathObject factor in elts.SelectMany(elt => elt is Product ? (elt as Product).elts : new List<MathObject> { elt }))
            {
                if (factor is Number)
                {
                    coefficient = Number.Multiply(coefficient, (Number)factor);
                    continue;
                }
                MathObject bas = factor is Power ? (factor as Power).bas : factor;
                // A plain factor counts as its own base to the power 1, so x and x ^ 2 share base
                // x and give x ^ 3.
                MathObject exp = factor is Power ? (factor as Power).exp : 1;
                int i = bases.FindIndex(b => b.Equals(bas));
                if (i < 0)
                {
                    bases.Add(bas);
                    exps.Add(exp);
                }
                else
                {
                    exps[i] = exps[i] + exp;
                }
            }
            // A zero coefficient drops every other factor, so 0 * x gives 0.
            if (Number.IsZero(coefficient))
            {
                return coefficient;
            }

            // In x * x ^ -1, the exponents sum to 0 and x ^ 0 gives 1, a Number, so the check
            // below sends the product through Simplify again, which returns 1.
            List<MathObject> factors = bases.Zip(exps, (b, e) => b ^ e).ToList();
            // A power that became a number or a product, as (x * y) ^ 2 does, is multiplied in again.
            if (factors.Any(f => f is Number || f is Product))
            {
                return new Product(factors.Prepend(coefficient).ToArray()).Simplify();
            }
            // Ordinal text order of the bases puts cos(x) before sin(x) whichever came first, and
            // puts uppercase names before lowercase ones.
            factors = factors.OrderBy(f => (f is Power ? (f as Power).bas : f).ToString(), StringComparer.Ordinal).ToList();
            // A coefficient of 1 is left out; any other coefficient leads.
            if (!Number.IsOne(coefficient))
            {
                factors.Insert(0, coefficient);
            }
            // When every factor cancels, only the coefficient remains, such as 3.
            if (factors.Count == 0)
            {
                return coefficient;
            }
            // A single factor is returned by itself rather than wrapped in a one-element Product.
            return factors.Count == 1 ? factors[0] : new Product(factors.ToArray());
        }

        public MathObject Substitute(MathObject a, MathObject b)
        {
            return new Product(elts.Select(elt => elt.Substitute(a, b)).ToArray()).Simplify();
        }

        public override bool Equals(object obj)
        {
            return obj is Product && ListUtils.equal(elts, (obj as Product).elts);
        }

        public override int GetHashCode()
        {
            return ToString().GetHashCode();
        }

        /// <summary>
        /// Sums are put in parentheses: 2 * (x + 1).
        /// </summary>
        public override string ToString()
        {
            // Only factors of lower precedence are bracketed, so a power prints bare: 2 * x ^ 2.
            return string.Join(" * ", elts.Select(elt => elt.Precedence() < Precedence() ? "(" + elt + ")" : elt.ToString()));
        }
    }
}
