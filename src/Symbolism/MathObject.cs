/*
 * Symbolic algebra types: MathObject is the base, with Equation, numbers (Integer, Fraction,
 * DoubleFloat), Bool, Undefined, Symbol and one-argument Function subclasses. Arithmetic operators
 * on MathObject build Sum, Difference, Product, Quotient or Power nodes and call Simplify on them
 * at once, so expressions are simplified as they are built. Equality is structural: == builds an
 * Equation, and turning that Equation into a bool dispatches on the operand types to each class's
 * Equals. Has and Substitute rely on that test to find matching subtrees. Number supplies exact
 * rational helpers that switch to doubles once a DoubleFloat is involved and throw on overflow.
 */
using System;
using System.Collections.Generic;
using System.Linq;

/** Symbols:
 *   The first section is the numbers / data-types: Integer, DoubleFloat, Undefined
 *   The second section is the variables (Symbol)
 *   The third section is the functions: each function derives from <Symbolism.Function>
 */
namespace Symbolism
{
    //Abstract base-class that everything should drive from
    public abstract class MathObject
    {
        //Constructors that allow bad syntax conversion such as:
        //MathObject a = new Integer(5);
        //MathObject a = 5;
        public static implicit operator MathObject(int n)
        {
            // An int such as 5 becomes Integer(5). Since == and != take MathObject operands, this
            // conversion is what lets x == 5 build an Equation.
            return new Symbolism.Integer(n);
        }

        public static implicit operator MathObject(bool val)
        {
            // Lets the bool from Equation's conversion come back as a Bool object, which is how
            // Equation.Simplify returns a MathObject.
            return new Symbolism.Bool(val);
        }

        //Math operators that allow bad syntax operations such as:
        //5 + x
        //or
        //5 - x
        public static MathObject operator +(MathObject a, int b)
        {
            // The int overloads wrap the number in Integer and defer to the MathObject operators
            // below. There is no MathObject * int or MathObject / int overload, so x * 5 goes
            // through the implicit int conversion instead.
            return a + new Symbolism.Integer(b);
        }

        public static MathObject operator -(MathObject a, int b)
        {
            return a - new Symbolism.Integer(b);
        }

        public static MathObject operator ^(MathObject a, int b)
        {
            return a ^ new Symbolism.Integer(b);
        }

        public static MathObject operator +(int a, MathObject b)
        {
            return new Symbolism.Integer(a) + b;
        }

        public static MathObject operator -(int a, MathObject b)
        {
            return new Symbolism.Integer(a) - b;
        }

        public static MathObject operator *(int a, MathObject b)
        {
            return new Symbolism.Integer(a) * b;
        }

        public static MathObject operator /(int a, MathObject b)
        {
            return new Symbolism.Integer(a) / b;
        }

        /// <summary>
        /// == returns an Equation, not a bool. An if or &amp;&amp; on it goes through Equation's
        /// implicit bool conversion, which compares structurally: two separate Symbol("x") objects
        /// give Equation(x, x), which converts to true because Symbol.Equals compares names.
        /// </summary>
        public static Equation operator ==(MathObject a, MathObject b)
        {
            return new Equation(a, b);
        }

        /// <summary>
        /// Builds the same pair with Operator NotEqual; its bool conversion negates the Equal
        /// comparison.
        /// </summary>
        public static Equation operator !=(MathObject a, MathObject b)
        {
            return new Equation(a, b, Equation.Operators.NotEqual);
        }

        //The 4 main operators
        //This class allows you to overload +, -, *, and / so that they
        //automatically simplify when you type:
        // x + x + x
        //into the code, and returns 3*x
        public static MathObject operator +(MathObject a, MathObject b)
        {
            return (new Symbolism.Sum(a, b)).Simplify();
        }

        //Simplifies a - b until if becomes a + (-b) and simplifies it
        public static MathObject operator -(MathObject a, MathObject b)
        {
            return (new Symbolism.Difference(a, b)).Simplify();
        }

        public static MathObject operator *(MathObject a, MathObject b)
        {
            return (new Symbolism.Product(a, b)).Simplify();
        }

        public static MathObject operator /(MathObject a, MathObject b)
        {
            return (new Symbolism.Quotient(a, b)).Simplify();
        }

        /// <summary>
        /// Here ^ means power, but C# still gives it lower precedence than + and *, so x ^ 2 + 1
        /// parses as x ^ (2 + 1).
        /// </summary>
        public static MathObject operator ^(MathObject a, MathObject b)
        {
            return (new Power(a, b)).Simplify();
        }

        //simplifies -a to become the product -1 * a
        public static MathObject operator -(MathObject a)
        {
            return (new Difference(a)).Simplify();
        }

        //This function determines if a given object
        //contains the MathObject type given as input
        public bool Has(MathObject a)
        {
            // this == a is a structural test through Equation's bool conversion, so any subtree
            // equal to a counts, not only the same instance.
            if (this == a)
            {
                return true;
            }

            // Composite kinds recurse into their parts. A Fraction is treated as a leaf, so
            // Fraction 1/2 does not contain Integer 2. For Sin(x*2).Has(x), the Function branch
            // reaches the Product branch, and that reaches x == x.
            if (this is Equation)
            {
                return ((this as Equation).a).Has(a) || (((this as Equation).b).Has(a));
            }

            if (this is Power)
            {
                return ((this as Power).bas).Has(a) || (((this as Power).exp).Has(a));
            }

            if (this is Symbolism.Product)
            {
                return (this as Symbolism.Product).elts.Any(elt => elt.Has(a));
            }

            if (this is Symbolism.Sum)
            {
                return (this as Symbolism.Sum).elts.Any(elt => elt.Has(a));
            }

            if (this is Function)
            {
                return (this as Function).args.Any(elt => elt.Has(a));
            }

            return false;
        }

        public bool FreeOf(MathObject a)
        {
            return !Has(a);
        }

        //This function is used to substitute one object for another
        public MathObject Substitute(MathObject a, MathObject b)
        {
            // The node is compared with a before its children, so a subtree equal to a is swapped
            // as one piece. Each composite kind below rebuilds itself through its own Substitute;
            // leaves that do not match are returned unchanged.
            if (this == a)
            {
                return b;
            }
            else if (this is Equation)
            {
                return (this as Equation).Substitute(a, b);
            }
            else if (this is Power)
            {
                return (this as Symbolism.Power).Substitute(a, b);
            }
            else if (this is Symbolism.Product)
            {
                return (this as Symbolism.Product).Substitute(a, b);
            }
            else if (this is Symbolism.Sum)
            {
                return (this as Symbolism.Sum).Substitute(a, b);
            }
            else if (this is Function)
            {
                return (this as Function).Substitute(a, b);
            }
            return this;
        }

        /// <summary>
        /// Leaves (Integer, DoubleFloat, Symbol, Function, Fraction) share the highest value. Among
        /// composite nodes, Power ranks above Product, which ranks above Sum. Any kind not listed,
        /// such as Equation, Bool or Undefined, reaches the throw.
        /// </summary>
        public int Precedence()
        {
            if (this is Symbolism.Integer)
            {
                return 1000;
            }
            else if (this is Symbolism.DoubleFloat)
            {
                return 1000;
            }
            else if (this is Symbol)
            {
                return 1000;
            }
            else if (this is Function)
            {
                return 1000;
            }
            else if (this is Fraction)
            {
                return 1000;
            }
            else if (this is Power)
            {
                return 130;
            }
            else if (this is Product)
            {
                return 120;
            }
            else if (this is Symbolism.Sum)
            {
                return 110;
            }

            throw new Exception();
        }
    }
}

/********************************************************
                   Numbers/Constants
 ********************************************************/

namespace Symbolism
{
    /// <summary>
    /// A two-sided relation, Equal or NotEqual, produced by the == and != operators on MathObject;
    /// a is the left side and b the right.
    /// </summary>
    public class Equation : MathObject
    {
        public enum Operators
        {
            Equal,
            NotEqual
        }

        public MathObject a;
        public MathObject b;
        public Operators Operator;

        /// <summary>
        /// The operator is Equal by default; != passes NotEqual through the three-argument
        /// constructor.
        /// </summary>
        public Equation(MathObject x, MathObject y)
        {
            this.a = x;
            this.b = y;
            this.Operator = Operators.Equal;
        }

        public Equation(MathObject x, MathObject y, Operators op)
        {
            this.a = x;
            this.b = y;
            this.Operator = op;
        }

        public override string ToString()
        {
            if (this.Operator == Operators.Equal)
            {
                return a + " == " + b;
            }
            else if (this.Operator == Operators.NotEqual)
            {
                return a + " != " + b;
            }

            throw new Exception();
        }

        /// <summary>
        /// Structural and order-sensitive: x == y and y == x are different Equations. Each side is
        /// compared with that side's own Equals.
        /// </summary>
        public override bool Equals(object obj)
        {
            return (obj is Equation &&
                    a.Equals((obj as Equation).a) && b.Equals((obj as Equation).b) &&
                    this.Operator == (obj as Equation).Operator);
        }

        /// <summary>
        /// Compares a and b only when both are of the same listed kind, using that kind's Equals.
        /// Mixed kinds give false, so Integer 1 and DoubleFloat 1.0 are unequal here. The null
        /// checks can sit after the type checks because an is-test on null is false. Two sides of
        /// one unlisted kind, such as two Undefined, reach the final throw.
        /// </summary>
        bool ToBoolean()
        {
            if (a is Bool && b is Bool)
            {
                return (a as Bool).Equals(b);
            }
            else if (a is Symbolism.Equation && b is Symbolism.Equation)
            {
                return (a as Equation).Equals(b);
            }
            else if (a is Symbolism.Integer && b is Symbolism.Integer)
            {
                return (a as Symbolism.Integer).Equals(b);
            }
            else if (a is Symbolism.DoubleFloat && b is Symbolism.DoubleFloat)
            {
                return (a as Symbolism.DoubleFloat).Equals(b);
            }
            else if (a is Symbolism.Symbol && b is Symbolism.Symbol)
            {
                return (a as Symbolism.Symbol).Equals(b);
            }
            else if (a is Symbolism.Sum && b is Symbolism.Sum)
            {
                return (a as Symbolism.Sum).Equals(b);
            }
            else if (a is Symbolism.Product && b is Symbolism.Product)
            {
                return (a as Symbolism.Product).Equals(b);
            }
            else if (a is Symbolism.Fraction && b is Symbolism.Fraction)
            {
                return (a as Symbolism.Fraction).Equals(b);
            }
            else if (a is Symbolism.Power && b is Symbolism.Power)
            {
                return (a as Symbolism.Power).Equals(b);
            }
            else if (a is Function && b is Function)
            {
                return (a as Function).Equals(b);
            }
            else if (a is null && b is null)
            {
                return true;
            }
            else if (a is null)
            {
                return false;
            }
            else if (b is null)
            {
                return false;
            }
            else if (a.GetType() != b.GetType())
            {
                return false;
            }

            throw new Exception();
        }

        /// <summary>
        /// Called whenever an Equation is used as a bool. It builds a fresh Equation from the same
        /// sides and calls ToBoolean on it directly, so the inner == does not convert back to bool
        /// and recurse.
        /// </summary>
        public static implicit operator bool(Equation eq)
        {
            if (eq.Operator == Operators.Equal)
            {
                return (eq.a == eq.b).ToBoolean();
            }
            else if (eq.Operator == Operators.NotEqual)
            {
                return !(eq.a == eq.b).ToBoolean();
            }
            throw new Exception();
        }

        /// <summary>
        /// Substitutes into both sides and keeps the operator. Example: (x == 2).Substitute(x, 2)
        /// rebuilds Integer 2 == Integer 2, and Simplify turns that into Bool(true).
        /// </summary>
        public MathObject Substitute(MathObject x, MathObject y)
        {
            if (this.Operator == Operators.Equal)
            {
                return ((a.Substitute(x, y) == b.Substitute(x, y)).Simplify());
            }
            else if (this.Operator == Operators.NotEqual)
            {
                return ((a.Substitute(x, y) != b.Substitute(x, y)).Simplify());
            }

            throw new Exception();
        }

        /// <summary>
        /// Decides only when both sides are Numbers, through the bool conversion and then the
        /// implicit Bool conversion. 1 == 1.0 becomes Bool(false) because ToBoolean checks kinds
        /// first; any side that is not a Number, such as a Symbol, leaves the Equation as is.
        /// </summary>
        public MathObject Simplify()
        {
            if (a is Number && b is Number)
            {
                return (bool)this;
            }
            return this;
        }
    }

    /// <summary>
    /// Integer, Fraction and DoubleFloat. The helpers below compute exactly while both operands
    /// are Integers or Fractions; a DoubleFloat operand gives a DoubleFloat.
    /// </summary>
    public abstract class Number : MathObject
    {
        /// <summary>
        /// Reads an Integer as num/1 and a Fraction as its stored parts. A DoubleFloat yields 0/1
        /// and returns false, which callers use to switch to doubles.
        /// </summary>
        static bool Exact(MathObject n, out long num, out long den)
        {
            num = n is Integer ? (n as Integer).val : n is Fraction ? (n as Fraction).numerator.val : 0;
            den = n is Fraction ? (n as Fraction).denominator.val : 1;
            return n is Integer || n is Fraction;
        }

        /// <summary>
        /// Exact values are divided as doubles, so Fraction 1/4 gives 0.25.
        /// </summary>
        static double Value(MathObject n)
        {
            long num, den;
            return Exact(n, out num, out den) ? (double)num / den : (n as DoubleFloat).val;
        }

        /// <summary>
        /// The reduced fraction num / den, or an Integer where den divides num.
        /// </summary>
        internal static Number Rational(long num, long den)
        {
            // The reduced parts must fit in int: under checked, the casts below throw
            // OverflowException when a part is out of range, as Rational(3000000000, 1) does.
            checked
            {
                long a = Math.Abs(num), b = Math.Abs(den);
                // Euclid's algorithm leaves the greatest common divisor of |num| and |den| in a.
                // Example: 4 and 6 go through (6, 4), (4, 2), (2, 0), giving 2.
                while (b != 0)
                {
                    long t = a % b;
                    a = b;
                    b = t;
                }
                // Giving the divisor the sign of den makes den / a positive, so any minus ends up
                // on the numerator: Rational(4, -6) has divisor -2 and gives Fraction(-2, 3).
                a = den < 0 ? -a : a;
                // When the denominator reduces to 1 the result is an Integer, so Rational(6, 3)
                // gives Integer 2. A zero numerator gives divisor |den|, so Rational(0, 5) is
                // Integer 0; Rational(0, 0) leaves a at 0, and the division throws
                // DivideByZeroException.
                if (den / a == 1)
                {
                    return new Integer((int)(num / a));
                }
                return new Fraction(new Integer((int)(num / a)), new Integer((int)(den / a)));
            }
        }

        /// <summary>
        /// Computes a/b + c/d = (a*d + c*b)/(b*d), then reduces: 1/2 + 1/3 gives Rational(5, 6). If
        /// either side is a DoubleFloat, both become doubles, so Integer 2 plus DoubleFloat 0.5 is
        /// DoubleFloat 2.5.
        /// </summary>
        internal static Number Add(Number x, Number y)
        {
            long a, b, c, d;
            if (Exact(x, out a, out b) & Exact(y, out c, out d))
            {
                return Rational(checked(a * d + c * b), checked(b * d));
            }
            return new DoubleFloat(Value(x) + Value(y));
        }

        /// <summary>
        /// Multiplies numerators and denominators, then reduces: 2/3 * 3/4 gives Rational(6, 12),
        /// which is Fraction(1, 2).
        /// </summary>
        internal static Number Multiply(Number x, Number y)
        {
            long a, b, c, d;
            if (Exact(x, out a, out b) & Exact(y, out c, out d))
            {
                return Rational(checked(a * c), checked(b * d));
            }
            return new DoubleFloat(Value(x) * Value(y));
        }

        /// <summary>
        /// x to the integer power n; null for 0 to a negative power.
        /// </summary>
        internal static Number Pow(Number x, int n)
        {
            long a, b;
            if (!Exact(x, out a, out b))
            {
                return new DoubleFloat(Math.Pow(Value(x), n));
            }
            // Checked before the loop because a negative power swaps numerator and denominator,
            // which would put 0 in the denominator.
            if (n < 0 && a == 0)
            {
                return null;
            }
            // Repeated multiplication for |n| steps, with the roles swapped when n is negative.
            // (2/3)^-2 gives num 9 and den 4, so the result is Fraction(9, 4); (-2/3)^-1 gives
            // 3/-2, which Rational turns into Fraction(-3, 2). n = 0 skips the loop and gives
            // Integer 1, even for a base of 0.
            long num = 1, den = 1;
            for (int i = 0; i < Math.Abs(n); i++)
            {
                num = checked(num * (n < 0 ? b : a));
                den = checked(den * (n < 0 ? a : b));
            }
            return Rational(num, den);
        }

        /// <summary>
        /// Compared as doubles, so Integer 0, Fraction 0/5 and DoubleFloat 0.0 all count. A
        /// MathObject that is not a Number is always false.
        /// </summary>
        internal static bool IsZero(MathObject o)
        {
            return o is Number && Value(o) == 0;
        }

        internal static bool IsOne(MathObject o)
        {
            return o is Number && Value(o) == 1;
        }

        internal static bool IsNegative(MathObject o)
        {
            return o is Number && Value(o) < 0;
        }
    }

    /// <summary>
    /// An exact rational, kept reduced with a positive denominator when built by arithmetic.
    /// </summary>
    public class Fraction : Number
    {
        public Integer numerator;
        public Integer denominator;

        /// <summary>
        /// Stores the parts as given without reducing; only Number.Rational produces the reduced,
        /// positive-denominator form.
        /// </summary>
        public Fraction(Integer a, Integer b)
        {
            numerator = a;
            denominator = b;
        }

        public override string ToString()
        {
            return numerator + "/" + denominator;
        }

        /// <summary>
        /// Compares the parts field by field, so a directly built Fraction(2, 4) does not equal
        /// Fraction(1, 2), and Fraction(2, 1) does not equal Integer 2.
        /// </summary>
        public override bool Equals(object obj)
        {
            return obj is Fraction && numerator.Equals((obj as Fraction).numerator) &&
                   denominator.Equals((obj as Fraction).denominator);
        }

        public override int GetHashCode()
        {
            return numerator.GetHashCode() ^ denominator.GetHashCode();
        }
    }

    /// <summary>
    /// The value of a decided Equation.
    /// </summary>
    public class Bool : MathObject
    {
        public bool val;

        public Bool(bool b)
        {
            val = b;
        }

        public override bool Equals(object obj)
        {
            return obj is Bool && val == (obj as Bool).val;
        }

        public override int GetHashCode()
        {
            return val.GetHashCode();
        }
    }

    /// <summary>
    /// A 32-bit whole number. Number.Rational returns one whenever the reduced denominator is 1.
    /// </summary>
    public class Integer : Number
    {
        public int val;

        public Integer(int n)
        {
            val = n;
        }

        public override string ToString()
        {
            return val.ToString();
        }

        //Integers must be equal if their underlying values are equal
        public override bool Equals(object obj)
        {
            // Matches only another Integer, so Integer 1 does not equal DoubleFloat 1.0 or
            // Fraction(1, 1).
            return (obj is Integer && this.val == (obj as Integer).val);
        }

        public override int GetHashCode()
        {
            return val.GetHashCode();
        }
    }

    public class DoubleFloat : Number
    {
        public double val;

        public DoubleFloat(double n)
        {
            val = n;
        }

        public override string ToString()
        {
            // "R" formats a value that parses back to the same double. The grammars read no
            // exponent, so where "R" writes one (1E-05) its digits are moved about the point
            // (0.00001). A whole value keeps its ".0" so that it reads back as a DoubleFloat. The
            // grammars read a minus only before an integer or a name, so -2.5 is written -1 * 2.5.
            string text = Math.Abs(val).ToString("R", System.Globalization.CultureInfo.InvariantCulture);
            int e = text.IndexOf('E');
            if (e >= 0)
            {
                string digits = text.Substring(0, e).Replace(".", "");
                // Example: for 1E-05, e is 1, digits is "1" and point is 1 - 5 = -4, giving "0."
                // plus four zeros plus "1", which is 0.00001. For 1.5E+20, digits is "15" and
                // point is 1 + 20 = 21, so 19 zeros are appended.
                int point = (text.Contains(".") ? text.IndexOf('.') : e) + int.Parse(text.Substring(e + 1), System.Globalization.CultureInfo.InvariantCulture);
                text = point <= 0 ? "0." + new string('0', -point) + digits
                    : point >= digits.Length ? digits + new string('0', point - digits.Length) : digits.Insert(point, ".");
            }
            text = text.Contains(".") ? text : text + ".0";
            return val < 0 ? "-1 * " + text : text;
        }

        //setting this to a double determines the tolerance for which two doubles can be declared "close enough" to be equal
        public static double? tolerance = null;

        //DoubleFloats must be equal if their underlying values are equal.
        public override bool Equals(object obj)
        {
            if (obj is DoubleFloat)
            {
                // tolerance is static, so a non-null value changes equality for every DoubleFloat
                // at once. The test is strict, |a - b| < tolerance: with 0.01, the values 1.0 and
                // 1.005 count as equal.
                if (DoubleFloat.tolerance != null)
                {
                    if (System.Math.Abs(this.val - (obj as DoubleFloat).val) < DoubleFloat.tolerance)
                    {
                        return true;
                    }

                    return false;
                }

                return (this.val == (obj as DoubleFloat).val);
            }

            return false;
        }

        public override int GetHashCode()
        {
            return this.val.GetHashCode();
        }
    }

    /********************************************************
                           Undefined
     ********************************************************/
    public class Undefined : MathObject
    {
    }
}


/********************************************************
                        Variables
 ********************************************************/

namespace Symbolism
{
    public class Symbol : MathObject
    {
        /// <summary>
        /// Two Symbols are equal exactly when these strings match. The comparison is
        /// case-sensitive, so Symbol("S1") and Symbol("s1") differ.
        /// </summary>
        public string name;

        public Symbol(string str)
        {
            name = str;
        }

        //Displays the true underlying name of the symbol
        public override string ToString()
        {
            return name;
        }

        //Two variables must have the same name if
        //they are to be considered equal
        public override int GetHashCode()
        {
            return name.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            return (obj is Symbol && this.name == (obj as Symbol).name);
        }
    }
}

/********************************************************
                        Sin and Cos
 ********************************************************/

namespace Symbolism
{
    /// <summary>
    /// Base for named functions with an argument list. When proc is set, it rebuilds or evaluates
    /// the function from new arguments, and both Simplify and Substitute go through it.
    /// </summary>
    public class Function : MathObject
    {
        public string name;
        public List<MathObject> args;

        //Two functions are equal if they have the same type, name and arguments

        public override bool Equals(object obj)
        {
            // Both the runtime type and the name must match, so a Sin and a Cos on the same
            // argument differ. Only then are the arguments compared, by ListUtils.equal.
            if (this.GetType() == obj.GetType() && name == (obj as Function).name)
            {
                if (ListUtils.equal(this.args, (obj as Function).args))
                {
                    return true;
                }
            }

            return false;
        }

        public Proc proc;

        /// <summary>
        /// Takes the arguments as an array; each subclass here points it at a method that reads
        /// only ls[0].
        /// </summary>
        public delegate MathObject Proc(params MathObject[] ls);

        /// <summary>
        /// With no proc the function is returned as is. Otherwise the result is whatever proc
        /// builds: for the classes here, a new instance of the same class, or a DoubleFloat for Sin
        /// and Cos on a DoubleFloat.
        /// </summary>
        public MathObject Simplify()
        {
            if (proc != null)
            {
                return proc.Invoke(args.ToArray());
            }
            return this;
        }

        /// <summary>
        /// Prints name(arg1, arg2). The loop writes every argument but the last with a trailing ",
        /// ", and the guard skips the last one when args is empty, giving name().
        /// </summary>
        public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append(name);
            sb.Append("(");
            for (int i = 0; i < this.args.Count - 1; i++)
            {
                sb.Append(this.args[i] + ", ");
            }
            if ((this.args.Count - 1) >= 0)
            {
                sb.Append(this.args[this.args.Count - 1]);
            }
            sb.Append(")");
            return sb.ToString();
        }

        /// <summary>
        /// MemberwiseClone copies name and proc, and the original args list stays untouched because
        /// the clone gets a new list. Example: Sin(x).Substitute(x, DoubleFloat 0.5) yields a clone
        /// with args [0.5], and Simplify calls SinProc, which returns DoubleFloat sin(0.5).
        /// </summary>
        public MathObject Substitute(MathObject a, MathObject b)
        {
            var newArgs = new List<MathObject>();
            Function clone = (Function) this.MemberwiseClone();
            foreach (MathObject item in this.args)
            {
                newArgs.Add(item.Substitute(a, b));
            }
            clone.args = newArgs;
            return clone.Simplify();
        }
    }

    /// <summary>
    /// Evaluates numerically only for a DoubleFloat argument, treated as radians. An Integer or
    /// Symbol argument stays symbolic, so sin of Integer 0 remains sin(0).
    /// </summary>
    public class Sin : Function
    {
        private MathObject SinProc(params MathObject[] ls)
        {
            if (ls[0] is Symbolism.DoubleFloat)
            {
                return new Symbolism.DoubleFloat(System.Math.Sin((ls[0] as Symbolism.DoubleFloat).val));
            }
            return (new Sin(ls[0]));
        }

        /// <summary>
        /// name is what ToString prints and what Equals compares, so each class sets its own. The
        /// single argument is kept in args, which is where Has and Substitute look.
        /// </summary>
        public Sin(MathObject param)
        {
            name = "sin";
            this.args = new List<MathObject>
            {
                param
            };
            this.proc = SinProc;
        }
    }

    /// <summary>
    /// This class and each class after it up to Acoth keep one argument and a proc that only
    /// rebuilds the same class. Simplify therefore never evaluates them, even on a DoubleFloat.
    /// </summary>
    public class Cosec : Function
    {
        private MathObject CosecProc(params MathObject[] ls)
        {
            return (new Cosec(ls[0]));
        }

        public Cosec(MathObject param)
        {
            name = "cosec";
            this.args = new List<MathObject>
            {
                param
            };
            this.proc = CosecProc;
        }
    }

    public class Tan : Function
    {
        private MathObject TanProc(params MathObject[] ls)
        {
            return (new Tan(ls[0]));
        }

        public Tan(MathObject param)
        {
            name = "tan";
            this.args = new List<MathObject>
            {
                param
            };
            this.proc = TanProc;
        }
    }

    public class Sec : Function
    {
        private MathObject SecProc(params MathObject[] ls)
        {
            return (new Sec(ls[0]));
        }

        public Sec(MathObject param)
        {
            name = "sec";
            this.args = new List<MathObject>
            {
                param
            };
            this.proc = SecProc;
        }
    }

    public class Cot : Function
    {
        private MathObject CotProc(params MathObject[] ls)
        {
            return (new Cot(ls[0]));
        }

        public Cot(MathObject param)
        {
            name = "cot";
            this.args = new List<MathObject>
            {
                param
            };
            this.proc = CotProc;
        }
    }

    public class Asin : Function
    {
        private MathObject AsinProc(params MathObject[] ls)
        {
            return (new Asin(ls[0]));
        }

        public Asin(MathObject param)
        {
            name = "asin";
            this.args = new List<MathObject>
            {
                param
            };
            this.proc = AsinProc;
        }
    }

    public class Acos : Function
    {
        private MathObject AcosProc(params MathObject[] ls)
        {
            return (new Acos(ls[0]));
        }

        public Acos(MathObject param)
        {
            name = "acos";
            this.args = new List<MathObject>
            {
                param
            };
            this.proc = AcosProc;
        }
    }

    public class Atan : Function
    {
        private MathObject AtanProc(params MathObject[] ls)
        {
            return (new Atan(ls[0]));
        }

        public Atan(MathObject param)
        {
            name = "atan";
            this.args = new List<MathObject>
            {
                param
            };
            this.proc = AtanProc;
        }
    }

    public class Acosec : Function
    {
        private MathObject AcosecProc(params MathObject[] ls)
        {
            return (new Acosec(ls[0]));
        }

        public Acosec(MathObject param)
        {
            name = "acosec";
            this.args = new List<MathObject>
            {
                param
            };
            this.proc = AcosecProc;
        }
    }

    public class Asec : Function
    {
        private MathObject AsecProc(params MathObject[] ls)
        {
            return (new Asec(ls[0]));
        }

        public Asec(MathObject param)
        {
            name = "asec";
            this.args = new List<MathObject>
            {
                param
            };
            this.proc = AsecProc;
        }
    }

    public class Acot : Function
    {
        private MathObject AcotProc(params MathObject[] ls)
        {
            return (new Acot(ls[0]));
        }

        public Acot(MathObject param)
        {
            name = "acot";
            this.args = new List<MathObject>
            {
                param
            };
            this.proc = AcotProc;
        }
    }

    /// <summary>
    /// The hyperbolic and inverse hyperbolic classes follow the same pattern; each prints under the
    /// lower-case name it sets, such as sinh(x).
    /// </summary>
    public class Sinh : Function
    {
        private MathObject SinhProc(params MathObject[] ls)
        {
            return (new Sinh(ls[0]));
        }

        public Sinh(MathObject param)
        {
            name = "sinh";
            this.args = new List<MathObject>
            {
                param
            };
            this.proc = SinhProc;
        }
    }

    public class Cosh : Function
    {
        private MathObject CoshProc(params MathObject[] ls)
        {
            return (new Cosh(ls[0]));
        }

        public Cosh(MathObject param)
        {
            name = "cosh";
            this.args = new List<MathObject>
            {
                param
            };
            this.proc = CoshProc;
        }
    }

    public class Tanh : Function
    {
        private MathObject TanhProc(params MathObject[] ls)
        {
            return (new Tanh(ls[0]));
        }

        public Tanh(MathObject param)
        {
            name = "tanh";
            this.args = new List<MathObject>
            {
                param
            };
            this.proc = TanhProc;
        }
    }

    public class Cosech : Function
    {
        private MathObject CosechProc(params MathObject[] ls)
        {
            return (new Cosech(ls[0]));
        }

        public Cosech(MathObject param)
        {
            name = "cosech";
            this.args = new List<MathObject>
            {
                param
            };
            this.proc = CosechProc;
        }
    }

    public class Sech : Function
    {
        private MathObject SechProc(params MathObject[] ls)
        {
            return (new Sech(ls[0]));
        }

        public Sech(MathObject param)
        {
            name = "sech";
            this.args = new List<MathObject>
            {
                param
            };
            this.proc = SechProc;
        }
    }

    public class Coth : Function
    {
        private MathObject CothProc(params MathObject[] ls)
        {
            return (new Coth(ls[0]));
        }

        public Coth(MathObject param)
        {
            name = "coth";
            this.args = new List<MathObject>
            {
                param
            };
            this.proc = CothProc;
        }
    }

    public class Asinh : Function
    {
        private MathObject AsinhProc(params MathObject[] ls)
        {
            return (new Asinh(ls[0]));
        }

        public Asinh(MathObject param)
        {
            name = "asinh";
            this.args = new List<MathObject>
            {
                param
            };
            this.proc = AsinhProc;
        }
    }

    public class Acosh : Function
    {
        private MathObject AcoshProc(params MathObject[] ls)
        {
            return (new Acosh(ls[0]));
        }

        public Acosh(MathObject param)
        {
            name = "acosh";
            this.args = new List<MathObject>
            {
                param
            };
            this.proc = AcoshProc;
        }
    }

    public class Atanh : Function
    {
        private MathObject AtanhProc(params MathObject[] ls)
        {
            return (new Atanh(ls[0]));
        }

        public Atanh(MathObject param)
        {
            name = "atanh";
            this.args = new List<MathObject>
            {
                param
            };
            this.proc = AtanhProc;
        }
    }

    public class Acosech : Function
    {
        private MathObject AcosechProc(params MathObject[] ls)
        {
            return (new Acosech(ls[0]));
        }

        public Acosech(MathObject param)
        {
            name = "acosech";
            this.args = new List<MathObject>
            {
                param
            };
            this.proc = AcosechProc;
        }
    }

    public class Asech : Function
    {
        private MathObject AsechProc(params MathObject[] ls)
        {
            return (new Asech(ls[0]));
        }

        public Asech(MathObject param)
        {
            name = "asech";
            this.args = new List<MathObject>
            {
                param
            };
            this.proc = AsechProc;
        }
    }

    public class Acoth : Function
    {
        private MathObject AcothProc(params MathObject[] ls)
        {
            return (new Acoth(ls[0]));
        }

        public Acoth(MathObject param)
        {
            name = "acoth";
            this.args = new List<MathObject>
            {
                param
            };
            this.proc = AcothProc;
        }
    }

    /// <summary>
    /// Same pattern as Sin: a DoubleFloat argument gives DoubleFloat(Math.Cos(value)) in radians,
    /// and anything else rebuilds Cos.
    /// </summary>
    public class Cos : Function
    {
        private MathObject CosProc(params MathObject[] ls)
        {
            if (ls[0] is Symbolism.DoubleFloat)
            {
                return new Symbolism.DoubleFloat(System.Math.Cos((ls[0] as Symbolism.DoubleFloat).val));
            }

            return (new Cos(ls[0]));
        }

        public Cos(MathObject param)
        {
            name = "cos";
            this.args = new List<MathObject>
            {
                param
            };
            this.proc = CosProc;
        }
    }
}
