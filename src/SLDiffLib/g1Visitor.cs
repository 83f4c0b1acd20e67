/*
 * Walks an ANTLR parse tree of a differentiation expression. At each node it rebuilds the
 * Symbolism value of that subexpression and appends a record of the differentiation rule used
 * there to the shared Diffprog.difflist. VisitDVar stores the variable of differentiation in the
 * static dvariable, and the other handlers build their D(...) terms against it, so it has to run
 * before the expression body is visited. Handlers visit their operands before recording their own
 * step, so difflist fills in post-order: leaves first, the outermost operator last. Inside a try
 * block a failure becomes an Error value, and the power rule re-parses parts of its result with
 * getChain so chain-rule steps are recorded for them.
 */
using Antlr4.Runtime;
using Antlr4.Runtime.Misc;
using Antlr4.Runtime.Tree;
using Symbolism;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SLDiffLib
{
    /// <summary>
    /// Each Visit method returns the rebuilt value of its subtree, and recording steps on
    /// Diffprog.difflist is a side effect. A caller therefore reads both the return value and the
    /// list after the visit.
    /// </summary>
    public class g1Visitor : g1BaseVisitor<MathObject>
    {
        /// <summary>
        /// Variable of differentiation. VisitDVar sets it, and every handler that builds a Diff
        /// term or tests dependence reads it. Because it is static, every instance shares it, and
        /// it keeps its last value until the next VisitDVar.
        /// </summary>
        public static MathObject dvariable;
        /// <summary>
        /// Static error slot shared across all visits. Most handlers assign it when they catch an
        /// exception, and VisitDSymb returns it instead of a symbol once it is non-null, so one
        /// failure changes the results of every later symbol visit until Diffprog.diffSteps
        /// resets it for the next expression.
        /// </summary>
        public static Error err;
        /// <summary>
        /// Re-lexes and re-parses a text fragment with a fresh parser, starting from the dprog
        /// rule. The power rule uses it to visit a base or exponent that it holds only as a value,
        /// such as the parts of a flattened nested power, so their steps are recorded too.
        /// </summary>
        public IParseTree getChain(String expr)
        {

           // A new lexer, token stream and parser are built on each call, so the fragment is
           // parsed on its own, apart from the tree being visited. The caller visits the returned
           // tree, which appends its steps like any other subtree.
           ITokenStream tokenStream = new CommonTokenStream(new g1Lexer(new AntlrInputStream(expr)));
            g1Parser parser = new g1Parser(tokenStream);
            
            // Parsing starts at the dprog rule, so the fragment has to match that rule. In
            // VisitDPowOp the text comes from ToString of a Symbolism value.
            return parser.dprog();

        }

        /// <summary>
        /// The constant E. Its derivative is 0 whatever dvariable is, so the concrete pair and the
        /// general pair are the same D(E, var) = 0.
        /// </summary>
        public override MathObject VisitDExp(g1Parser.DExpContext context)
        {
            try
            {
                // Each step list has four entries in a fixed order: concrete expression, concrete
                // result, general pattern, general result. Diffprog.diffSteps reads them in that
                // layout, so every handler below keeps the same order.
                List<MathObject> l = new List<MathObject>();
                //step 1
                l.Add(new Diff(new Symbol("E"), dvariable));
                l.Add(0);
                //step 2
                l.Add(new Diff(new Symbol("E"), dvariable));
                l.Add(0);
                Diffprog.difflist.Add(l);
                return new Symbol("E");
            }
            catch (Exception e) { return err = new Error(new Symbol("DExp"), new Symbol("E error")); }
        }

        /// <summary>
        /// Exponential rule: D(E^u) = E^u * D(u). The exponent is visited once, so its steps are
        /// in difflist once.
        /// </summary>
        public override MathObject VisitDExpExpr(g1Parser.DExpExprContext context)
        {
            try
            {
                List<MathObject> l = new List<MathObject>();
                // The exponent is visited before this step is built, so its steps come before this
                // one in difflist.
                MathObject expr = Visit(context.dexpr());
                l.Add(new Diff((new Symbol("E")) ^ expr, dvariable));
                // The chain factor Diff(expr, var) refers to the exponent, whose own derivative
                // step was recorded by the visit above.
                l.Add((new Symbol("E") ^ expr) * new Diff(expr, dvariable));
                //step 2
                l.Add(new Diff(new Symbol("E") ^ new Symbol("expr"), dvariable));
                l.Add((new Symbol("E") ^ new Symbol("expr")) * new Diff(new Symbol("expr"), dvariable)); 
                // The list is appended only once all four entries exist, so an exception while
                // building them leaves no partial entry in difflist. The catch then returns an
                // Error.
                Diffprog.difflist.Add(l);
                return new Symbol("E") ^ expr;
            }
            catch (Exception e) { return err = new Error(new Symbol("DExpExpr"), new Symbol("E^p error")); }
        }

        /// <summary>
        /// Natural-log rule. If the argument has the shape E^..., the log and the exponential
        /// cancel, and the derivative is that of the exponent. Otherwise D(log u) = D(u)/u.
        /// </summary>
        public override MathObject VisitDLog(g1Parser.DLogContext context)
        {
            try
            {
                List<MathObject> l = new List<MathObject>();
                MathObject expr = Visit(context.dexpr());
                // When the argument visit produces null, the throw below runs, and the catch turns
                // it into an Error whose text is the exception message.
                if (expr != null)
                {
                    //step1

                    if (context.dexpr().children.Count > 1 && context.dexpr().children[1].GetText().Equals("^")
                        && context.dexpr().children[0].GetText().Equals("E"))
                    {
                        // The test looks at the argument's child tokens: the first child's text is
                        // E and the second is ^, as in log(E^(2*x)), where children[2] is the
                        // exponent subtree. That subtree is visited again here to get its value,
                        // so its steps are appended to difflist a second time, after the
                        // argument's own.
                        MathObject exponent = Visit(context.dexpr().children[2]);
                        l.Add(new Diff(new Log((new Symbol("E")) ^ exponent), dvariable));
                        // Example with dvariable x: log(E^(2*x)) records D(log(E^(2*x)), x) paired
                        // with D(2*x, x).
                        l.Add(new Diff(exponent, dvariable));
                        //step2
                        l.Add(new Diff(new Log(new Symbol("E^expr")), dvariable));
                        l.Add(new Diff(new Symbol("expr"), dvariable));
                    }
                    else
                    {
                        l.Add(new Diff(new Log(expr), dvariable));
                        // Dividing by expr gives D(u)/u. For log(x^2) this pairs D(log(x^2), x)
                        // with D(x^2, x) / x^2.
                        l.Add(new Diff(expr, dvariable) / expr);
                        //step2
                        l.Add(new Diff(new Log(new Symbol("expr")), dvariable));
                        // The general form writes the same quotient as expr^-1 times D(expr).
                        l.Add((new Symbol("expr") ^ -1) * new Diff(new Symbol("expr"), dvariable));
                    }
                    Diffprog.difflist.Add(l);
                    // The return value is the log of the argument even in the E^ case, so a parent
                    // rebuilds log(E^u) and not u.
                    return new Log(expr);
                }
                throw new Exception("Error:log of ?");
            }
            catch (Exception ex) { return err = new Error(new Symbol("Dlog"), new Symbol(ex.Message)); }
        }

        /// <summary>
        /// Logarithm with an integer base, log(u, n). The base text is parsed with int.Parse at
        /// each use. Digits outside the int range make it throw OverflowException, and the catch
        /// turns that into an Error carrying the message.
        /// </summary>
        public override MathObject VisitDLogInt(g1Parser.DLogIntContext context)
        {
            try
            {
                List<MathObject> l = new List<MathObject>();
                MathObject expr = Visit(context.dexpr());
                if (expr != null)
                {
                    //step1  
                    l.Add(new Diff(new Log(expr, int.Parse(context.INT().GetText())), dvariable));
                    // In C# the ^ operator binds more loosely than *, so this is (Log(n) *
                    // expr)^-1 times D(expr), which is D(u) / (Log(n) * u). Example: log(x, 10)
                    // with dvariable x records (Log(10) * x)^-1 * D(x, x).
                    l.Add((new Log(int.Parse(context.INT().GetText())) * expr^-1)*new Diff(expr, dvariable));
                    //step2
                    l.Add(new Diff(new Log(new Symbol("expr"), int.Parse(context.INT().GetText())), dvariable));
                    // The general step has the same grouping, with the placeholder expr in place
                    // of the argument.
                    l.Add((new Log(int.Parse(context.INT().GetText())) * new Symbol("expr")^-1) * new Diff(new Symbol("expr"), dvariable));
                    Diffprog.difflist.Add(l);
                    return new Log(expr, int.Parse(context.INT().GetText()));
                }
                throw new Exception("log(expr,int)");
            }
            catch (Exception ex) { return err = new Error(new Symbol("Error:"), new Symbol(ex.Message)); }
        }


        /// <summary>
        /// The same rule as the integer-base log, but the base is a Symbol taken from the
        /// identifier token. The base is not visited, so no step is recorded for it and it is never
        /// tested against dvariable.
        /// </summary>
        public override MathObject VisitDLogId(g1Parser.DLogIdContext context)
        {
            try
            {
                List<MathObject> l = new List<MathObject>();
                MathObject expr = Visit(context.dexpr());
                if (expr != null)
                {
                    //step1  
                    l.Add(new Diff(new Log(expr, new Symbol(context.ID().GetText())), dvariable));
                    // The grouping again follows C# precedence: (Log(b) * expr)^-1 * D(expr). So
                    // log(x, a) records D(x, x) divided by Log(a) * x.
                    l.Add((new Log(new Symbol(context.ID().GetText())) * expr ^ -1)*new Diff(expr, dvariable));
                   //step2
                    l.Add(new Diff(new Log(new Symbol("expr"), new Symbol(context.ID().GetText())), dvariable));
                    l.Add((new Log(new Symbol(context.ID().GetText()))*new Symbol("expr")^-1)*new Diff(new Symbol("expr"), dvariable));
                    Diffprog.difflist.Add(l);
                    return new Log(expr, new Symbol(context.ID().GetText()));
                }
                throw new Exception("log(expr,id)");
            }
            catch (Exception ex) { return err = new Error(new Symbol("Error:"), new Symbol(ex.Message)); }
        }

        /// <summary>
        /// Power rule. The step recorded depends on whether the combined exponent contains
        /// dvariable. If it does not, the constant-exponent rule is used. If it does, the form a^b
        /// * (b * D(log a) + log a * D(b)) is used. After the main step, a second list al of
        /// auxiliary chain entries is appended.
        /// </summary>
        public override MathObject VisitDPowOp(g1Parser.DPowOpContext context)
        {
            try
            {
                List<MathObject> l = new List<MathObject>();
                MathObject bas;
                MathObject exp;
                MathObject left;
                // The left operand is visited before the right, so the base's steps come before
                // the exponent's in difflist.
                left = Visit(context.dexpr(0));
                // A left operand that already evaluates to a Power is flattened. For example, with
                // (x^2)^y the base becomes x and the exponent becomes the product 2*y.
                if (left is Power)
                {
                    bas = ((Power)left).bas;
                    // The inner exponent is multiplied by the right operand, so it is no longer a
                    // separate part of exp. It appears separately again only in the extra entries
                    // of the variable-exponent branch.
                    exp = ((Power)left).exp * Visit(context.dexpr(1));
                }
                else
                {
                    bas = left;
                    exp = Visit(context.dexpr(1));
                }
                // al holds auxiliary entries in pairs of a Diff and its expansion. Unlike the
                // four-entry step lists it has no fixed length: two entries for a constant
                // exponent, four for a variable one, and eight when the left operand was itself a
                // Power.
                List<MathObject> al = new List<MathObject>();
                if (bas != null && exp != null)
                {
                    // The base is turned back into text and re-parsed for the chain visit.
                    IParseTree chain = getChain(bas.ToString());
                    // FreeOf picks the branch. Example with dvariable x: in x^3 the exponent 3 is
                    // free of x, so the constant rule gives exp * bas^(exp - 1) * D(bas) with exp
                    // = 3. In x^x the exponent is not free of x, so it takes the logarithmic
                    // branch.
                    if (exp.FreeOf(dvariable))
                    {
                        //step1
                        l.Add(new Diff(bas ^ exp, dvariable));
                        l.Add(exp* (bas ^ (exp - 1)) * new Diff(bas, dvariable));
                        //step2
                        l.Add(new Diff(new Symbol("a") ^ new Symbol("const"), dvariable));
                        // The placeholder const-1 is a single symbol name inside an Expression,
                        // not a computed subtraction.
                        l.Add(new Symbol("const") * (new Symbol("a") ^ new Expression(new Symbol("const-1"))) * new Diff(new Symbol("a"), dvariable));

                        Diffprog.difflist.Add(l);
                        al.Add(new Diff(bas, dvariable));
                        // Visiting the re-parsed base appends the base's steps to difflist again,
                        // before al is appended. The value it returns is wrapped in Diff as the
                        // expansion of D(bas).
                        al.Add(new Diff(Visit(chain), dvariable));
                    }
                    else
                    {
                        // difflist is empty here only if nothing has been recorded yet, the
                        // operand visits included. In that case the first entry is the plain power
                        // instead of a Diff of it. The sum, difference, product and quotient
                        // handlers make the same check.
                        if (Diffprog.difflist.Count == 0)
                        {
                            l.Add(bas ^ exp);
                        }
                        else
                        { l.Add(new Diff(bas ^ exp, dvariable)); }
                        // Logarithmic differentiation, a^b * (b * D(log a) + log a * D(b)).
                        // Example with dvariable x: x^x records x^x * (x * D(log x, x) + log x *
                        // D(x, x)).
                        l.Add(new Power(bas, exp) * (exp * new Diff(new Log(bas), dvariable) + new Log(bas) * new Diff(exp, dvariable)));
                        //step2
                        l.Add(new Diff(new Symbol("a") ^ (new Symbol("b")), dvariable));
                        l.Add((new Symbol("a") ^ (new Symbol("b"))) * ((new Symbol("b")) * new Diff(new Log(new Symbol("a")), dvariable) +
                                new Log(new Symbol("a")) * new Diff(new Symbol("b"), dvariable)));

                        Diffprog.difflist.Add(l);
                        // Auxiliary pairs: D(log bas) expands to bas^-1 times the derivative of
                        // the re-parsed base, and D(log exp) expands the same way for the
                        // exponent. Each re-parse and visit appends that part's steps to difflist
                        // again.
                        al.Add(new Diff(new Log(bas), dvariable));
                        al.Add((bas^-1)*new Diff(Visit(chain), dvariable));
                        al.Add(new Diff(new Log(exp), dvariable));
                        chain = getChain(exp.ToString());
                        al.Add((exp ^ -1) * new Diff(Visit(chain), dvariable));
                        // For a flattened power, the inner exponent gets its own pairs: its log
                        // derivative and its plain derivative. Each comes from a fresh parse of
                        // its text, so each adds that exponent's steps to difflist once more.
                        if(left is Power)
                        {
                            al.Add(new Diff(new Log(((Power)left).exp), dvariable));///step2
                            chain = getChain(((Power)left).exp.ToString());
                            al.Add((((Power)left).exp^-1)*new Diff(Visit(chain), dvariable));///step2
                            al.Add(new Diff(((Power)left).exp, dvariable));///step2
                            chain = getChain(((Power)left).exp.ToString());
                            al.Add(new Diff(Visit(chain), dvariable));///step2
                        }
                    }
                    // The resulting order in difflist is: the operand steps, this rule's list, the
                    // steps from the re-parsed parts, and then al.
                    Diffprog.difflist.Add(al);
                    // The flattened power is returned, so a parent sees (x^2)^y as x to the power
                    // 2*y, in whatever form Symbolism gives that product.
                    return bas ^ exp;
                }
                // This throw is reached when the base or the exponent is null, and its message
                // becomes the Error text.
                throw new Exception("Error:Power op");
            }
            catch (Exception ex) { return err = new Error(new Symbol("DPowOp"), new Symbol(ex.Message)); }
        }


        /// <summary>
        /// Sum and difference rules. Both operands are visited before the operator is checked, so
        /// their steps come first in difflist whichever rule is applied.
        /// </summary>
        public override MathObject VisitDAddSub(g1Parser.DAddSubContext context)
        {
            try
            {
                List<MathObject> l = new List<MathObject>();
                MathObject left = Visit(context.dexpr(0));
                MathObject right = Visit(context.dexpr(1));
                if (left != null && right != null)
                {
                    // Any operator other than ADD is treated as subtraction.
                    if (context.op.Type == g1Parser.ADD)
                    {
                        if (Diffprog.difflist.Count == 0)
                        {
                            l.Add(left + right);
                        }
                        else
                        { l.Add(new Diff(left + right, dvariable)); }
                        // Example with dvariable x: x + 3 records the Diff of the sum paired with
                        // D(x, x) + D(3, x).
                        l.Add(new Diff(left, dvariable) + new Diff(right, dvariable));
                        //step2
                        l.Add(new Diff(new Symbol("a") + new Symbol("b"), dvariable));
                        l.Add(new Diff(new Symbol("a"), dvariable) + new Diff(new Symbol("b"), dvariable));

                        Diffprog.difflist.Add(l);
                        return left + right;
                    }

                    // The difference rule, with the same empty-list check as the sum.
                    if (Diffprog.difflist.Count == 0)
                    {
                        l.Add(left - right);
                    }
                    else
                    { l.Add(new Diff(left - right, dvariable)); }
                    l.Add(new Diff(left, dvariable) - new Diff(right, dvariable));
                    ///step2
                    l.Add(new Diff(new Symbol("a") - new Symbol("b"), dvariable));
                    l.Add(new Diff(new Symbol("a"), dvariable) - new Diff(new Symbol("b"), dvariable));

                    Diffprog.difflist.Add(l);
                    return left - right;
                }
                // This throw is reached when either operand is null. The catch here returns the
                // Error without assigning err, so a failure in this handler does not change what
                // VisitDSymb returns afterwards.
                throw new Exception("AddSub error");

            }
            catch (Exception e) { return new Error(new Symbol("Error:"), new Symbol(e.Message)); }
        }

        /// <summary>
        /// Product and quotient rules. MUL is multiplication, and every other operator is treated
        /// as division.
        /// </summary>
        public override MathObject VisitDMulDiv(g1Parser.DMulDivContext context)
        {
            // As with sums, both operands are visited before the operator is looked at, so their
            // steps come before the product or quotient step.
            try
            {
                List<MathObject> l = new List<MathObject>();
                MathObject left = Visit(context.dexpr(0));
                MathObject right = Visit(context.dexpr(1));
                if (left != null && right != null)
                {
                    if (context.op.Type == g1Parser.MUL)
                    {
                        if (Diffprog.difflist.Count == 0)
                        {
                            l.Add((left * right));
                        }
                        else
                        { l.Add(new Diff(left * right, dvariable)); }
                        // Product rule as left * D(right) + right * D(left). Example with
                        // dvariable x: x * sin(x) records x * D(sin(x), x) + sin(x) * D(x, x).
                        l.Add(left * new Diff(right, dvariable) + right * new Diff(left, dvariable));
                        //step2
                        l.Add(new Diff((new Symbol("a") * new Symbol("b")), dvariable));
                        // The general step puts the terms in the other order, D(a) * b + a * D(b).
                        // The sum is the same.
                        l.Add(new Diff(new Symbol("a"), dvariable) * (new Symbol("b"))
                        + (new Symbol("a") * (new Diff(new Symbol("b"), dvariable))));

                        Diffprog.difflist.Add(l);
                        return (left * right);
                    }

                    if (Diffprog.difflist.Count == 0)
                    {
                        l.Add(left / right);
                    }
                    else
                    { l.Add(new Diff(left / right, dvariable)); }
                    // Quotient rule as (-left * D(right) + right * D(left)) / right^2, with the
                    // square built as right * right. Example: sin(x) / x records (-sin(x) * D(x,
                    // x) + x * D(sin(x), x)) / (x * x).
                    l.Add((((-left) * new Diff(right, dvariable)) + (right * new Diff(left, dvariable)))
                        / (right * right));//right has to be non-zero;
                    ////step2
                    l.Add(new Diff((new Symbol("a") / (new Symbol("b"))), dvariable));
                    // The general result is one Symbol whose name is the formula text, built with
                    // dvariable's string form. With dvariable x the name reads ((-a) * D(b,x) + b
                    // * D(a,x))/(b^2), so it prints as that text and holds no subterms.
                    l.Add(new Symbol("((-a) * D(b," + dvariable + ")" + " + b * " + "D(a," + dvariable + "))/(b^2)"));
                    //psudo code 
                    Diffprog.difflist.Add(l);
                    return left / right;
                }
                throw new Exception("MultiplyDivideError");

            }
            catch (Exception e) { return err = new Error(new Symbol("Error:"), new Symbol(e.Message)); }
        }

        /// <summary>
        /// Integer constant, derivative 0. There is no try block, so if int.Parse throws on a
        /// literal outside the int range, the exception leaves Visit instead of becoming an Error.
        /// </summary>
        public override MathObject VisitDInt(g1Parser.DIntContext context)
        {
            List<MathObject> l = new List<MathObject>();
            l.Add(new Diff(int.Parse(context.INT().GetText()), dvariable));
            l.Add(0);
            l.Add(new Diff(new Symbol("integer"), dvariable));
            l.Add(0);
            Diffprog.difflist.Add(l);
            // The literal is parsed a second time for the return value and converted implicitly
            // from int to a Symbolism value.
            return int.Parse(context.INT().GetText());
        }

        /// <summary>
        /// Identifier leaf. Once err is set, no step is recorded and the stored Error is returned
        /// instead of the symbol. Enclosing handlers then get a non-null value and carry on with
        /// it.
        /// </summary>
        public override MathObject VisitDSymb(g1Parser.DSymbContext context)
        {
            if (err == null)
            {
                List<MathObject> l = new List<MathObject>();
                // This comparison decides the derivative: 1 when the identifier is the variable of
                // differentiation, 0 otherwise. Example with dvariable x: x records D(x, x) = 1,
                // and y records D(y, x) = 0.
                if (new Symbol((context.Start.Text)) == dvariable)
                {
                    l.Add(new Diff(new Symbol(context.Start.Text), dvariable));
                    l.Add(1);
                    // The third entry uses the identifier's own text, not a placeholder name, so
                    // the general pattern shows the actual identifier.
                    l.Add(new Diff(new Symbol(context.ID().GetText()), dvariable));
                    l.Add(1);
                    Diffprog.difflist.Add(l);
                    return new Symbol(context.Start.Text);
                }
                else
                {
                    l.Add(new Diff(new Symbol(context.Start.Text), dvariable));
                    l.Add(0);
                    l.Add(new Diff(new Symbol(context.ID().GetText()), dvariable));
                    l.Add(0);
                    Diffprog.difflist.Add(l);
                    return new Symbol(context.Start.Text);
                }

            }
            return err;
        }
        /// <summary>
        /// Each elementary-function handler below records D(f(u)) = f'(u)*D(u) as the concrete step
        /// and the same rule with u written as "expr" as the general step. The argument is visited
        /// once, so its steps are in difflist once.
        /// </summary>
        public override MathObject VisitDSinFun(g1Parser.DSinFunContext context)
        {
            try
            {
                List<MathObject> l = new List<MathObject>();
                MathObject expr = Visit(context.dexpr());
                if (expr != null)
                {
                    //step1
                    l.Add(new Diff(new Sin(expr), dvariable));
                    // Example with dvariable x: sin(x^2) records cos(x^2) * D(x^2, x). The x^2
                    // visit has already recorded its own power step.
                    l.Add(new Cos(expr) * new Diff(expr, dvariable));
                    //step2
                    l.Add(new Diff(new Sin(new Symbol("expr")), dvariable));
                    l.Add(new Cos(new Symbol("expr")) * new Diff(new Symbol("expr"), dvariable));
                    Diffprog.difflist.Add(l);
                    return new Sin(expr);
                }
                throw new Exception("sin(?)");
            }
            catch (Exception ex) { return err = new Error(new Symbol("Error:"), new Symbol(ex.Message)); }
        }

        public override MathObject VisitDCosFun(g1Parser.DCosFunContext context)
        {
            try
            {
                List<MathObject> l = new List<MathObject>();
                MathObject expr = Visit(context.dexpr());
                if (expr != null)
                {
                    //step1
                    l.Add(new Diff(new Cos(expr), dvariable));
                    // Cosine gives -sin(u) * D(u). The concrete step writes the sign as (-1)
                    // times, and the general step uses unary minus.
                    l.Add((-1) * new Sin(expr) * new Diff(expr, dvariable));
                    //step2
                    l.Add(new Diff(new Cos(new Symbol("expr")), dvariable));
                    l.Add(-new Sin(new Symbol("expr")) * new Diff(new Symbol("expr"), dvariable));
                    Diffprog.difflist.Add(l);
                    return new Cos(expr);
                }
                throw new Exception("cos(?)");
            }
            catch (Exception ex) { return err = new Error(new Symbol("Error:"), new Symbol(ex.Message)); }
        }

        public override MathObject VisitDTanFun(g1Parser.DTanFunContext context)
        {
            try
            {
                List<MathObject> l = new List<MathObject>();
                MathObject expr = Visit(context.dexpr());
                if (expr != null)
                {
                    //step1
                    l.Add(new Diff(new Tan(expr), dvariable));
                    // The derivative of tan, sec(u)^2, is written as the product sec(u) * sec(u).
                    l.Add(new Sec(expr) * new Sec(expr)
                        * new Diff(expr, dvariable));
                    //step2
                    l.Add(new Diff(new Tan(new Symbol("expr")), dvariable));
                    l.Add(new Sec(new Symbol("expr")) * new Sec(new Symbol("expr")) *
                        new Diff(new Symbol("expr"), dvariable));
                    Diffprog.difflist.Add(l);
                    return new Tan(expr);
                }
                throw new Exception("tan(?)");
            }
            catch (Exception ex) { return err = new Error(new Symbol("Error:"), new Symbol(ex.Message)); }
        }

        public override MathObject VisitDCosecFun(g1Parser.DCosecFunContext context)
        {
            try
            {
                List<MathObject> l = new List<MathObject>();
                MathObject expr = Visit(context.dexpr());
                if (expr != null)
                {
                    //step1
                    l.Add(new Diff(new Cosec(expr), dvariable));
                    // Cosecant gives -cot(u) * cosec(u) * D(u).
                    l.Add((-1) * new Cot(expr) * new Cosec(expr)
                        * new Diff(expr, dvariable));
                    //step2
                    l.Add(new Diff(new Cosec(new Symbol("expr")), dvariable));
                    l.Add(-new Cot(new Symbol("expr")) * new Cosec(new Symbol("expr")) *
                        new Diff(new Symbol("expr"), dvariable));
                    Diffprog.difflist.Add(l);
                    return new Cosec(expr);
                }
                throw new Exception("cosec(?)");
            }
            catch (Exception ex) { return err = new Error(new Symbol("Error:"), new Symbol(ex.Message)); }
        }

        public override MathObject VisitDSecFun(g1Parser.DSecFunContext context)
        {
            try
            {
                List<MathObject> l = new List<MathObject>();
                MathObject expr = Visit(context.dexpr());
                if (expr != null)
                {
                    //step 1
                    l.Add(new Diff(new Sec(expr), dvariable));
                    // Secant gives sec(u) * tan(u) * D(u), with no sign change.
                    l.Add(new Sec(expr) * new Tan(expr) * new Diff(expr, dvariable));
                    //step2
                    l.Add(new Diff(new Sec(new Symbol("expr")), dvariable));
                    l.Add(new Sec(new Symbol("expr")) * new Tan(new Symbol("expr")) * new Diff(new Symbol("expr"), dvariable));
                    Diffprog.difflist.Add(l);
                    return new Sec(expr);
                }
                throw new Exception("sec(?)");
            }
            catch (Exception ex) { return err = new Error(new Symbol("Error:"), new Symbol(ex.Message)); }
        }

        public override MathObject VisitDCotFun(g1Parser.DCotFunContext context)
        {
            try
            {
                List<MathObject> l = new List<MathObject>();
                MathObject expr = Visit(context.dexpr());
                if (expr != null)
                {
                    //step1
                    l.Add(new Diff(new Cot(expr), dvariable));
                    // Cotangent gives -cosec(u)^2 * D(u), with the square written as a product.
                    l.Add((-1) * new Cosec(expr) * new Cosec(expr)
                        * new Diff(expr, dvariable));
                    //step2
                    l.Add(new Diff(new Cot(new Symbol("expr")), dvariable));
                    l.Add(-1 * new Cosec(new Symbol("expr")) * new Cosec(new Symbol("expr")) *
                        new Diff(new Symbol("expr"), dvariable));
                    Diffprog.difflist.Add(l);
                    return new Cot(expr);
                }
                throw new Exception("cot(?)");
            }
            catch (Exception ex) { return err = new Error(new Symbol("Error:"), new Symbol(ex.Message)); }
        }

        public override MathObject VisitDAsinFun(g1Parser.DAsinFunContext context)
        {
            try
            {
                List<MathObject> l = new List<MathObject>();
                MathObject expr = Visit(context.dexpr());
                if (expr != null)
                {
                    //step1
                    l.Add(new Diff(new Asin(expr), dvariable));
                    // Arcsine gives 1 / (1 - u^2)^(1/2) * D(u). Power(2, -1) is the exponent one
                    // half, and the int-by-value division relies on Symbolism's operators. Example
                    // u = x: D(asin(x), x) pairs with 1 / (1 - x^2)^(1/2) * D(x, x).
                    l.Add(1 / new Power(1 - new Power(expr, 2), new Power(2, -1))
                        * new Diff(expr, dvariable));
                    //step2
                    l.Add(new Diff(new Asin(new Symbol("expr")), dvariable));
                    l.Add(1 / new Power(1 - new Power(new Symbol("expr"), 2), new Power(2, -1)) *
                        new Diff(new Symbol("expr"), dvariable));
                    Diffprog.difflist.Add(l);
                    return new Asin(expr);
                }
                throw new Exception("asin(?)");
            }
            catch (Exception ex) { return err = new Error(new Symbol("Error:"), new Symbol(ex.Message)); }
        }

        public override MathObject VisitDAcosFun(g1Parser.DAcosFunContext context)
        {
            try
            {
                List<MathObject> l = new List<MathObject>();
                MathObject expr = Visit(context.dexpr());
                if (expr != null)
                {
                    //step1
                    l.Add(new Diff(new Acos(expr), dvariable));
                    // Arccosine has the same form as arcsine with numerator -1.
                    l.Add(-1 / new Power(1 - new Power(expr, 2), new Power(2, -1))
                        * new Diff(expr, dvariable));
                    //step2
                    l.Add(new Diff(new Acos(new Symbol("expr")), dvariable));
                    l.Add(-1 / new Power(1 - new Power(new Symbol("expr"), 2), new Power(2, -1)) *
                        new Diff(new Symbol("expr"), dvariable));
                    Diffprog.difflist.Add(l);
                    return new Acos(expr);
                }
                throw new Exception("acos(?)");
            }
            catch (Exception ex) { return err = new Error(new Symbol("Error:"), new Symbol(ex.Message)); }
        }

        public override MathObject VisitDAtanFun(g1Parser.DAtanFunContext context)
        {
            try
            {
                List<MathObject> l = new List<MathObject>();
                MathObject expr = Visit(context.dexpr());
                if (expr != null)
                {
                    //step1
                    l.Add(new Diff(new Atan(expr), dvariable));
                    // Arctangent gives 1 / (u^2 + 1) * D(u).
                    l.Add(1 / (new Power(expr, 2) + 1) *
                        new Diff(expr, dvariable));
                    //step2
                    l.Add(new Diff(new Atan(new Symbol("expr")), dvariable));
                    l.Add(1 / (new Power(new Symbol("expr"), 2) + 1) *
                        new Diff(new Symbol("expr"), dvariable));
                    Diffprog.difflist.Add(l);
                    return new Atan(expr);
                }
                throw new Exception("atan(?)");
            }
            catch (Exception ex) { return err = new Error(new Symbol("Error:"), new Symbol(ex.Message)); }
        }

        public override MathObject VisitDAcosecFun(g1Parser.DAcosecFunContext context)
        {
            try
            {
                List<MathObject> l = new List<MathObject>();
                MathObject expr = Visit(context.dexpr());
                if (expr != null)
                {
                    //step1
                    l.Add(new Diff(new Acosec(expr), dvariable));
                    // Arccosecant gives -1 / (u^2 * (1 - 1/u^2)^(1/2)) * D(u). For u > 0 this
                    // equals -1 / (u * (u^2 - 1)^(1/2)).
                    l.Add(-1 / (new Power(expr, 2) *
                        new Power(1 - 1 / new Power(expr, 2), new Power(2, -1)))
                        * new Diff(expr, dvariable));
                    //step2
                    l.Add(new Diff(new Acosec(new Symbol("expr")), dvariable));
                    l.Add(-1 / (new Power(new Symbol("expr"), 2) *
                        new Power(1 - 1 / new Power(new Symbol("expr"), 2), new Power(2, -1)))
                        * new Diff(new Symbol("expr"), dvariable));
                    Diffprog.difflist.Add(l);
                    return new Acosec(expr);
                }
                throw new Exception("acosec(?)");
            }
            catch (Exception ex) { return err = new Error(new Symbol("Error:"), new Symbol(ex.Message)); }
        }

        public override MathObject VisitDAsecFun(g1Parser.DAsecFunContext context)
        {
            try
            {
                List<MathObject> l = new List<MathObject>();
                MathObject expr = Visit(context.dexpr());
                if (expr != null)
                {
                    //step1
                    l.Add(new Diff(new Asec(expr), dvariable));
                    // Arcsecant has the same form as arccosecant with a positive numerator, so for
                    // u > 0 it equals 1 / (u * (u^2 - 1)^(1/2)).
                    l.Add(1 / (new Power(expr, 2) *
                        new Power(1 - 1 / new Power(expr, 2), new Power(2, -1))) *
                        new Diff(expr, dvariable));
                    //step2
                    l.Add(new Diff(new Asec(new Symbol("expr")), dvariable));
                    l.Add(1 / (new Power(new Symbol("expr"), 2) *
                        new Power(1 - 1 / new Power(new Symbol("expr"), 2), new Power(2, -1))) *
                        new Diff(new Symbol("expr"), dvariable));
                    Diffprog.difflist.Add(l);
                    return new Asec(expr);
                }
                throw new Exception("asec(?)");
            }
            catch (Exception ex) { return err = new Error(new Symbol("Error:"), new Symbol(ex.Message)); }
        }

        public override MathObject VisitDAcotFun(g1Parser.DAcotFunContext context)
        {
            try
            {
                List<MathObject> l = new List<MathObject>();
                MathObject expr = Visit(context.dexpr());
                if (expr != null)
                {
                    //step1
                    l.Add(new Diff(new Acot(expr), dvariable));
                    // Arccotangent is the negative of the arctangent rule, -1 / (u^2 + 1) * D(u).
                    l.Add(-1 / (new Power(expr, 2) + 1) *
                        new Diff(expr, dvariable));
                    //step2        
                    l.Add(new Diff(new Acot(new Symbol("expr")), dvariable));
                    l.Add(-1 / (new Power(new Symbol("expr"), 2) + 1) *
                        new Diff(new Symbol("expr"), dvariable));
                    Diffprog.difflist.Add(l);
                    return new Acot(expr);
                }
                throw new Exception("acot(?)");
            }
            catch (Exception ex) { return err = new Error(new Symbol("Error:"), new Symbol(ex.Message)); }
        }

        public override MathObject VisitDSinhFun(g1Parser.DSinhFunContext context)
        {
            try
            {
                List<MathObject> l = new List<MathObject>();
                MathObject expr = Visit(context.dexpr());
                if (expr != null)
                {
                    //step1
                    l.Add(new Diff(new Sinh(expr), dvariable));
                    // Hyperbolic sine gives cosh(u) * D(u).
                    l.Add(new Cosh(expr) * new Diff(expr, dvariable));
                    //step2
                    l.Add(new Diff(new Sinh(new Symbol("expr")), dvariable));
                    l.Add(new Cosh(new Symbol("expr")) * new Diff(new Symbol("expr"), dvariable));
                    Diffprog.difflist.Add(l);
                    return new Sinh(expr);
                }
                throw new Exception("sinh(?)");
            }
            catch (Exception ex) { return err = new Error(new Symbol("Error:"), new Symbol(ex.Message)); }
        }

        public override MathObject VisitDCoshFun(g1Parser.DCoshFunContext context)
        {
            try
            {
                List<MathObject> l = new List<MathObject>();
                MathObject expr = Visit(context.dexpr());
                if (expr != null)
                {
                    //step1
                    l.Add(new Diff(new Cosh(expr), dvariable));
                    // Hyperbolic cosine gives sinh(u) * D(u), with no minus sign, unlike the
                    // circular cosine.
                    l.Add(new Sinh(expr) * new Diff(expr, dvariable));
                    //step2
                    l.Add(new Diff(new Cosh(new Symbol("expr")), dvariable));
                    l.Add(new Sinh(new Symbol("expr")) * new Diff(new Symbol("expr"), dvariable));
                    Diffprog.difflist.Add(l);
                    return new Cosh(expr);
                }
                throw new Exception("cosh(?)");
            }
            catch (Exception ex) { return err = new Error(new Symbol("Error:"), new Symbol(ex.Message)); }
        }

        public override MathObject VisitDTanhFun(g1Parser.DTanhFunContext context)
        {
            try
            {
                List<MathObject> l = new List<MathObject>();
                MathObject expr = Visit(context.dexpr());
                if (expr != null)
                {
                    //step1
                    l.Add(new Diff(new Tanh(expr), dvariable));
                    // Hyperbolic tangent gives sech(u)^2, written as the product sech(u) *
                    // sech(u).
                    l.Add(new Sech(expr) * new Sech(expr)
                        * new Diff(expr, dvariable));
                    //step2
                    l.Add(new Diff(new Tanh(new Symbol("expr")), dvariable));
                    l.Add(new Sech(new Symbol("expr")) * new Sech(new Symbol("expr")) *
                        new Diff(new Symbol("expr"), dvariable));
                    Diffprog.difflist.Add(l);
                    return new Tanh(expr);
                }
                throw new Exception("tanh(?)");
            }
            catch (Exception ex) { return err = new Error(new Symbol("Error:"), new Symbol(ex.Message)); }
        }

        public override MathObject VisitDCosechFun(g1Parser.DCosechFunContext context)
        {
            try
            {
                List<MathObject> l = new List<MathObject>();
                MathObject expr = Visit(context.dexpr());
                if (expr != null)
                {
                    //step1
                    l.Add(new Diff(new Cosech(expr), dvariable));
                    // Hyperbolic cosecant gives -coth(u) * cosech(u) * D(u).
                    l.Add((-1) * new Coth(expr) * new Cosech(expr)
                        * new Diff(expr, dvariable));
                    //step2
                    l.Add(new Diff(new Cosech(new Symbol("expr")), dvariable));
                    l.Add(-1 * new Coth(new Symbol("expr")) * new Cosech(new Symbol("expr")) *
                        new Diff(new Symbol("expr"), dvariable));
                    Diffprog.difflist.Add(l);
                    return new Cosech(expr);
                }
                throw new Exception("cosech(?)");
            }
            catch (Exception ex) { return err = new Error(new Symbol("Error:"), new Symbol(ex.Message)); }
        }

        public override MathObject VisitDSechFun(g1Parser.DSechFunContext context)
        {
            try
            {
                List<MathObject> l = new List<MathObject>();
                MathObject expr = Visit(context.dexpr());
                if (expr != null)
                {
                    //step1
                    l.Add(new Diff(new Sech(expr), dvariable));
                    // Hyperbolic secant gives -sech(u) * tanh(u) * D(u).
                    l.Add((-1) * new Sech(expr) * new Tanh(expr)
                        * new Diff(expr, dvariable));
                    //step2
                    l.Add(new Diff(new Sech(new Symbol("expr")), dvariable));
                    l.Add(-1 * new Sech(new Symbol("expr")) * new Tanh(new Symbol("expr")) *
                        new Diff(new Symbol("expr"), dvariable));
                    Diffprog.difflist.Add(l);
                    return new Sech(expr);
                }
                throw new Exception("sech(?)");
            }
            catch (Exception ex) { return err = new Error(new Symbol("Error:"), new Symbol(ex.Message)); }
        }

        public override MathObject VisitDCothFun(g1Parser.DCothFunContext context)
        {
            try
            {
                List<MathObject> l = new List<MathObject>();
                MathObject expr = Visit(context.dexpr());
                if (expr != null)
                {
                    //step1
                    l.Add(new Diff(new Coth(expr), dvariable));
                    // Hyperbolic cotangent gives -cosech(u)^2 * D(u). The square is a Power here,
                    // where the circular cotangent uses a product.
                    l.Add((-1) * new Power(new Cosech(expr), 2) *
                        new Diff(expr, dvariable));
                    //step2
                    l.Add(new Diff(new Coth(new Symbol("expr")), dvariable));
                    l.Add(-1 * new Power(new Cosech(new Symbol("expr")), 2) *
                        new Diff(new Symbol("expr"), dvariable));
                    Diffprog.difflist.Add(l);
                    return new Coth(expr);
                }
                throw new Exception("coth(?)");
            }
            catch (Exception ex) { return err = new Error(new Symbol("Error:"), new Symbol(ex.Message)); }
        }

        public override MathObject VisitDAsinhFun(g1Parser.DAsinhFunContext context)
        {
            try
            {
                List<MathObject> l = new List<MathObject>();
                MathObject expr = Visit(context.dexpr());
                if (expr != null)
                {
                    //step1
                    l.Add(new Diff(new Asinh(expr), dvariable));
                    // Inverse hyperbolic sine gives 1 / (1 + u^2)^(1/2) * D(u).
                    l.Add(1 / new Power(1 + new Power(expr, 2), new Power(2, -1))
                        * new Diff(expr, dvariable));
                    //step2
                    l.Add(new Diff(new Asinh(new Symbol("expr")), dvariable));
                    l.Add(1 / new Power(1 + new Power(new Symbol("expr"), 2), new Power(2, -1)) *
                        new Diff(new Symbol("expr"), dvariable));
                    Diffprog.difflist.Add(l);
                    return new Asinh(expr);
                }
                throw new Exception("asinh(?)");
            }
            catch (Exception ex) { return err = new Error(new Symbol("Error:"), new Symbol(ex.Message)); }
        }

        public override MathObject VisitDAcoshFun(g1Parser.DAcoshFunContext context)
        {
            try
            {
                List<MathObject> l = new List<MathObject>();
                MathObject expr = Visit(context.dexpr());
                if (expr != null)
                {
                    //step1
                    l.Add(new Diff(new Acosh(expr), dvariable));
                    // Inverse hyperbolic cosine gives 1 / (u^2 - 1)^(1/2) * D(u), with the
                    // radicand written as -1 + u^2.
                    l.Add(1 / new Power(-1 + new Power(expr, 2), new Power(2, -1))
                        * new Diff(expr, dvariable));
                    //step2
                    l.Add(new Diff(new Acosh(new Symbol("expr")), dvariable));
                    l.Add(1 / new Power(-1 + new Power(new Symbol("expr"), 2), new Power(2, -1)) *
                        new Diff(new Symbol("expr"), dvariable));
                    Diffprog.difflist.Add(l);
                    return new Acosh(expr);
                }
                throw new Exception("acosh(?)");
            }
            catch (Exception ex) { return err = new Error(new Symbol("Error:"), new Symbol(ex.Message)); }
        }

        public override MathObject VisitDAtanhFun(g1Parser.DAtanhFunContext context)
        {
            try
            {
                List<MathObject> l = new List<MathObject>();
                MathObject expr = Visit(context.dexpr());
                if (expr != null)
                {
                    //step1
                    l.Add(new Diff(new Atanh(expr), dvariable));
                    // Inverse hyperbolic tangent gives 1 / (1 - u^2) * D(u).
                    l.Add(1 / (1 - new Power(expr, 2)) *
                        new Diff(expr, dvariable));
                    //step2
                    l.Add(new Diff(new Atanh(new Symbol("expr")), dvariable));
                    l.Add(1 / (1 - new Power(new Symbol("expr"), 2)) *
                        new Diff(new Symbol("expr"), dvariable));
                    Diffprog.difflist.Add(l);
                    return new Atanh(expr);
                }
                throw new Exception("atanh(?)");
            }
            catch (Exception ex) { return err = new Error(new Symbol("Error:"), new Symbol(ex.Message)); }
        }

        public override MathObject VisitDAcosechFun(g1Parser.DAcosechFunContext context)
        {
            try
            {
                List<MathObject> l = new List<MathObject>();
                MathObject expr = Visit(context.dexpr());
                if (expr != null)
                {
                    //step1
                    l.Add(new Diff(new Acosech(expr), dvariable));
                    // Inverse hyperbolic cosecant gives -1 / (u^2 * (1 + 1/u^2)^(1/2)) * D(u). For
                    // u > 0 this equals -1 / (u * (1 + u^2)^(1/2)).
                    l.Add(-1 / (new Power(expr, 2) * 
                        new Power(1 + 1 / new Power(expr, 2), new Power(2, -1)))
                        * new Diff(expr, dvariable));
                    //step2
                    l.Add(new Diff(new Acosech(new Symbol("expr")), dvariable));
                    l.Add(-1 / (new Power(new Symbol("expr"), 2) *
                        new Power(1 + 1 / new Power(new Symbol("expr"), 2), new Power(2, -1)))
                        * new Diff(new Symbol("expr"), dvariable));
                    Diffprog.difflist.Add(l);
                    return new Acosech(expr);
                }
                throw new Exception("acosech(?)");
            }
            catch (Exception ex) { return err = new Error(new Symbol("Error:"), new Symbol(ex.Message)); }
        }

        public override MathObject VisitDAsechFun(g1Parser.DAsechFunContext context)
        {
            try
            {
                List<MathObject> l = new List<MathObject>();
                MathObject expr = Visit(context.dexpr());
                if (expr != null)
                {
                    //step1
                    l.Add(new Diff(new Asech(expr), dvariable));
                    // Inverse hyperbolic secant gives -1 / (u^2 * (-1 + 1/u^2)^(1/2)) * D(u). For
                    // 0 < u < 1 this equals -1 / (u * (1 - u^2)^(1/2)).
                    l.Add(-1 / (new Power(expr, 2) *
                        new Power(-1 + 1 / new Power(expr, 2), new Power(2, -1)))
                        * new Diff(expr, dvariable));
                    //step2
                    l.Add(new Diff(new Asech(new Symbol("expr")), dvariable));
                    l.Add(-1 / (new Power(new Symbol("expr"), 2) *
                        new Power(-1 + 1 / new Power(new Symbol("expr"), 2), new Power(2, -1)))
                        * new Diff(new Symbol("expr"), dvariable));
                    Diffprog.difflist.Add(l);
                    return new Asech(expr);
                }
                throw new Exception("asech(?)");
            }
            catch (Exception ex) { return err = new Error(new Symbol("Error:"), new Symbol(ex.Message)); }
        }

        public override MathObject VisitDAcothFun(g1Parser.DAcothFunContext context)
        {
            try
            {
                List<MathObject> l = new List<MathObject>();
                MathObject expr = Visit(context.dexpr());
                if (expr != null)
                {
                    //step1
                    l.Add(new Diff(new Acoth(expr), dvariable));
                    // Inverse hyperbolic cotangent gives -1 / (u^2 - 1) * D(u), the same
                    // expression as 1 / (1 - u^2) used for atanh.
                    l.Add(-1 / (-1 + new Power(expr, 2)) *
                        new Diff(expr, dvariable));
                    //step2
                    l.Add(new Diff(new Acoth(new Symbol("expr")), dvariable));
                    l.Add(-1 / (-1 + new Power(new Symbol("expr"), 2)) *
                        new Diff(new Symbol("expr"), dvariable));
                    Diffprog.difflist.Add(l);
                    return new Acoth(expr);
                }
                throw new Exception("acoth(?)");
            }
            catch (Exception ex) { return err = new Error(new Symbol("Error:"), new Symbol(ex.Message)); }
        }

        public override MathObject VisitDParens(g1Parser.DParensContext context)
        {
            // Parentheses record no step and return the inner value unchanged, so (x) and x give
            // the same entries in difflist.
            return Visit(context.dexpr());
        }

        public override MathObject VisitDVar(g1Parser.DVarContext context)
        {
            // dvariable is set before the body is visited, so every handler below sees it. Because
            // it is static, a later VisitDVar replaces it for every instance.
            dvariable = new Symbol(context.ID().GetText());
            return Visit(context.dexpr());
        }



        public override MathObject VisitDNegID(g1Parser.DNegIDContext context)
        {
            List<MathObject> l = new List<MathObject>();
            // Negated identifier. The derivative is -1 when the identifier is dvariable and 0
            // otherwise. Both pairs repeat the concrete D(-id) form instead of a placeholder
            // pattern.
            if (new Symbol(context.ID().GetText()) == dvariable)
            {
                l.Add(new Diff(-new Symbol(context.ID().GetText()), dvariable));
                l.Add(-1);
                l.Add(new Diff(-new Symbol(context.ID().GetText()), dvariable));
                l.Add(-1);
                Diffprog.difflist.Add(l);
                // Both branches return -1 times the symbol. Only the recorded derivative differs.
                return -1 * new Symbol(context.ID().GetText());
            }
            else
            {
                l.Add(new Diff(-new Symbol(context.ID().GetText()), dvariable));
                l.Add(0);
                l.Add(new Diff(-new Symbol(context.ID().GetText()), dvariable));
                l.Add(0);
                Diffprog.difflist.Add(l);
                return -1 * new Symbol(context.ID().GetText());
            }
        }



        public override MathObject VisitDNegINT(g1Parser.DNegINTContext context)
        {
            List<MathObject> l = new List<MathObject>();
            // Negated integer constant with derivative 0. The product -1 * n is computed as an int
            // before conversion, and since there is no try block, int.Parse overflow leaves Visit
            // as an exception.
            l.Add(new Diff(-1 * int.Parse(context.INT().ToString()), dvariable));
            l.Add(0);
            l.Add(new Diff((new Symbol("integer")), dvariable));
            l.Add(0);
            Diffprog.difflist.Add(l);
            return -1 * int.Parse(context.INT().GetText());
        }

        /// <summary>
        /// Decimal literal: integer part plus the fraction digits divided by 10^(digit count). For
        /// example, 3.25 gives 3 + 25/10^2 = 3.25. The digit count keeps leading zeros: 3.05 gives
        /// 5/10^2 = 0.05. Both digit runs are read as doubles, so long runs such as
        /// 0.30000000000000004 read too.
        /// </summary>
        public override MathObject VisitDDouble(g1Parser.DDoubleContext context)
        {
            // INT(0) is the integer part and INT(1) the run of fraction digits. ToString on a
            // terminal node gives its token text.
            DoubleFloat iNumber = new DoubleFloat(double.Parse(context.INT(0).ToString()));
            double dfraction = double.Parse(context.INT(1).ToString());
            string fractionDigits = context.INT(1).ToString();
            // The divisor grows with the digit count: for the fraction 125 there are 3 digits, the
            // divisor is 1000, and the result is 0.125.
            dfraction = dfraction / Math.Pow(10, fractionDigits.Length);
            List<MathObject> l = new List<MathObject>();
            // The sum is a DoubleFloat, so both the recorded constant and the return value are
            // floating-point. The derivative is 0, as for the other constants.
            l.Add(new Diff(iNumber + new DoubleFloat(dfraction), dvariable));
            l.Add(0);
            l.Add(new Diff(new Symbol("number"), dvariable));
            l.Add(0);
            Diffprog.difflist.Add(l);
            return iNumber + new DoubleFloat(dfraction);
        }



    }

}
