/*
 * Represents subtraction or negation as a MathObject and rewrites it with Symbolism operators: one
 * operand a gives -1 * a, two give a + (-1 * b).
 */
using System;
using Symbolism;
using System.Collections.Generic;

namespace Symbolism
{
    class Difference : MathObject
    {
        public List<MathObject> elts;

        public Difference(params MathObject[] ls)
        {
            elts = new List<MathObject>(ls);
        }
         
        public MathObject Simplify()
        {
            if (elts.Count == 1)
            {
                return -1 * elts[0];
            }
            else if (elts.Count == 2)
            {
                return elts[0] + (-1 * elts[1]);
            }
            // Zero or more than two operands throw a plain Exception.
            throw new Exception();
        }
    }
}
