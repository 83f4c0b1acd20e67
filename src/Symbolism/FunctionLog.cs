/*
 * Defines Function subclasses for derivative, wrapper, logarithm and error nodes. Each constructor
 * sets the name, the argument list and a proc delegate that builds a new node of the same type
 * from an argument array.
 */
using System.Collections.Generic;
using Symbolism;

namespace Symbolism
{

    public class Diff : Function
    {

         private MathObject DiffProc(params MathObject[] ls)
        {
            // Reads only the first two entries; a shorter array throws IndexOutOfRangeException
            // and extra entries are dropped.
            return new Diff(ls[0], ls[1]);
        }

        public Diff(MathObject mathObject, MathObject dvariable)
        {
            name = "D";
            args = new List<MathObject> { mathObject, dvariable };
            proc = DiffProc;
        }
    }

    public class Expression : Function
    {
        private MathObject ExpressionProc(params MathObject[] ls)
        {
            return new Expression(ls[0]);
        }


        public Expression(MathObject mathObjectA)
        {
            // The name is empty, so the node carries only its single wrapped argument.
            name = "";
            args = new List<MathObject> { mathObjectA };
            proc = ExpressionProc;
        }
    }

    public class Log : Function
    {
        private MathObject LogProc(params MathObject[] ls)
        {
            // The argument count picks the constructor: one gives the plain log, otherwise the
            // first two become operand and base.
            if (ls.Length == 1)
            {
                return new Log(ls[0]);
            }

            return new Log(ls[0], ls[1]);
        }

        public Log(MathObject param)
        {
            name = "log";
            args = new List <MathObject> { param };
            proc = LogProc;
        }

        /// <summary>
        /// Holds the operand first and the base after it, sharing LogProc with the one-argument
        /// form.
        /// </summary>
        public Log(MathObject mathObject, MathObject logBase)
        {
            name = "log";
            args = new List<MathObject> { mathObject, logBase };
            proc = LogProc;
        }
    }

    public class Error : Function
    {
        private MathObject ErrorProc(params MathObject[] ls)
        {
            // Keeps the expression first and the reason second, as the constructor expects.
            return new Error(ls[0],ls[1]);
        }

        public Error(MathObject mathObject, MathObject reason)
        {
            name = "Error";
            args = new List<MathObject> { mathObject, reason };
            proc = ErrorProc;
        }
    }


}
