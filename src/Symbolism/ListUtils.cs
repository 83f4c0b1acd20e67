using System.Collections.Generic;
using System.Linq;

namespace Symbolism
{
    public static class ListUtils
    {
        /// <summary>
        /// True when both lists have the same count and each pair of elements is Equal.
        /// </summary>
        public static bool equal(List<MathObject> a, List<MathObject> b)
        {
            return a.Count == b.Count && a.Zip(b, (x, y) => x.Equals(y)).All(same => same);
        }
    }
}
