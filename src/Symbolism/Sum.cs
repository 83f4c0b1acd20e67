using System;
using System.Collections.Generic;
using System.Linq;

namespace Symbolism
{
    /// <summary>
    /// A sum of terms. Simplify flattens nested sums, adds the numbers, collects like terms and
    /// sorts the rest, so x + y and y + x give the same Sum.
    /// </summary>
    public class Sum : MathObject
    {
        public List<MathObject> elts;

        public Sum(params MathObject[] ls)
        {
            elts = new List<MathObject>(ls);
        }

        /// <summary>
        /// Splits a term into its numeric coefficient and the rest: 3 * x gives 3 and x, x gives 1
        /// and x.
        /// </summary>
        static MathObject Split(MathObject term, out Number coefficient)
        {
            Product product = term as Product;
            if (product != null && product.elts[0] is Number)
            {
                coefficient = (Number)product.elts[0];
                List<MathObject> rest = product.elts.Skip(1).ToList();
                return rest.Count == 1 ? rest[0] : new Product(rest.ToArray());
            }
            coefficient = new Integer(1);
            return term;
        }

        public MathObject Simplify()
        {
            Number constant = new Integer(0);
            List<MathObject> rests = new List<MathObject>();
            List<Number> coefficients = new List<Number>();
            foreach (MathObject term in elts.SelectMany(elt => elt is Sum ? (elt as Sum).elts : new List<MathObject> { elt }))
            {
                if (term is Number)
                {
                    constant = Number.Add(constant, (Number)term);
                    continue;
                }
                Number coefficient;
                MathObject rest = Split(term, out coefficient);
                int i = rests.FindIndex(r => r.Equals(rest));
                if (i < 0)
                {
                    rests.Add(rest);
                    coefficients.Add(coefficient);
                }
                else
                {
                    coefficients[i] = Number.Add(coefficients[i], coefficient);
                }
            }

            // Like terms sort by their text without the coefficient; the number goes last.
            List<MathObject> terms = Enumerable.Range(0, rests.Count)
                .Where(i => !Number.IsZero(coefficients[i]))
                .OrderBy(i => rests[i].ToString(), StringComparer.Ordinal)
                .Select(i => coefficients[i] * rests[i]).ToList();
            if (!Number.IsZero(constant))
            {
                terms.Add(constant);
            }
            if (terms.Count == 0)
            {
                return constant;
            }
            return terms.Count == 1 ? terms[0] : new Sum(terms.ToArray());
        }

        public MathObject Substitute(MathObject a, MathObject b)
        {
            return new Sum(elts.Select(elt => elt.Substitute(a, b)).ToArray()).Simplify();
        }

        public override bool Equals(object obj)
        {
            return obj is Sum && ListUtils.equal(elts, (obj as Sum).elts);
        }

        public override int GetHashCode()
        {
            return ToString().GetHashCode();
        }

        /// <summary>
        /// A negative term after the first is written as a minus: x + -1 * y prints x - y.
        /// </summary>
        public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder(elts[0].ToString());
            foreach (MathObject elt in elts.Skip(1))
            {
                MathObject lead = elt is Product ? (elt as Product).elts[0] : elt;
                if (Number.IsNegative(lead))
                {
                    sb.Append(" - " + (-1 * elt));
                }
                else
                {
                    sb.Append(" + " + elt);
                }
            }
            return sb.ToString();
        }
    }
}
