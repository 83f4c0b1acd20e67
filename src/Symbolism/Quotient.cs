/*
 * Holds division operands and simplifies a/b to a * b^-1, ignoring extra elements.
 */
using Symbolism;
using System.Collections.Generic;

namespace Symbolism
{
    class Quotient : MathObject
    {
        public List<MathObject> elts;

        public Quotient(params MathObject[] ls)
        {
            this.elts = new List<MathObject>(ls);
        }


        public MathObject Simplify()
        {
            return elts[0] * (elts[1] ^ -1);
        }
    }
}
