using System;
using Antlr4.Runtime.Misc;
using IToken = Antlr4.Runtime.IToken;

/// <summary>
/// This interface defines a complete generic visitor for a parse tree produced
/// by <see cref="LatexParser"/>.
/// </summary>
/// <typeparam name="Result">The return type of the visit operation.</typeparam>
[System.CodeDom.Compiler.GeneratedCode("ANTLR", "4.7")]
[System.CLSCompliant(false)]
public interface ILatexVisitor<Result> : Antlr4.Runtime.Tree.IParseTreeVisitor<Result> {
	/// <summary>
	/// Visit a parse tree produced by the <c>Diff</c>
	/// labeled alternative in <see cref="LatexParser.expr"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitDiff([NotNull] LatexParser.DiffContext context);

	/// <summary>
	/// Visit a parse tree produced by the <c>Log</c>
	/// labeled alternative in <see cref="LatexParser.expr"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitLog([NotNull] LatexParser.LogContext context);

	/// <summary>
	/// Visit a parse tree produced by the <c>AddSub</c>
	/// labeled alternative in <see cref="LatexParser.expr"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitAddSub([NotNull] LatexParser.AddSubContext context);

	/// <summary>
	/// Visit a parse tree produced by the <c>NegINT</c>
	/// labeled alternative in <see cref="LatexParser.expr"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitNegINT([NotNull] LatexParser.NegINTContext context);

	/// <summary>
	/// Visit a parse tree produced by the <c>Parens</c>
	/// labeled alternative in <see cref="LatexParser.expr"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitParens([NotNull] LatexParser.ParensContext context);

	/// <summary>
	/// Visit a parse tree produced by the <c>Var</c>
	/// labeled alternative in <see cref="LatexParser.expr"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitVar([NotNull] LatexParser.VarContext context);

	/// <summary>
	/// Visit a parse tree produced by the <c>Double</c>
	/// labeled alternative in <see cref="LatexParser.expr"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitDouble([NotNull] LatexParser.DoubleContext context);

	/// <summary>
	/// Visit a parse tree produced by the <c>Int</c>
	/// labeled alternative in <see cref="LatexParser.expr"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitInt([NotNull] LatexParser.IntContext context);

	/// <summary>
	/// Visit a parse tree produced by the <c>NegINTToFraction</c>
	/// labeled alternative in <see cref="LatexParser.expr"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitNegINTToFraction([NotNull] LatexParser.NegINTToFractionContext context);

	/// <summary>
	/// Visit a parse tree produced by the <c>NestedParens</c>
	/// labeled alternative in <see cref="LatexParser.expr"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitNestedParens([NotNull] LatexParser.NestedParensContext context);

	/// <summary>
	/// Visit a parse tree produced by the <c>Function</c>
	/// labeled alternative in <see cref="LatexParser.expr"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitFunction([NotNull] LatexParser.FunctionContext context);

	/// <summary>
	/// Visit a parse tree produced by the <c>NegID</c>
	/// labeled alternative in <see cref="LatexParser.expr"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitNegID([NotNull] LatexParser.NegIDContext context);

	/// <summary>
	/// Visit a parse tree produced by the <c>MultiplyDiv</c>
	/// labeled alternative in <see cref="LatexParser.expr"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitMultiplyDiv([NotNull] LatexParser.MultiplyDivContext context);

	/// <summary>
	/// Visit a parse tree produced by the <c>LogInt</c>
	/// labeled alternative in <see cref="LatexParser.expr"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitLogInt([NotNull] LatexParser.LogIntContext context);

	/// <summary>
	/// Visit a parse tree produced by the <c>DoubleParens</c>
	/// labeled alternative in <see cref="LatexParser.expr"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitDoubleParens([NotNull] LatexParser.DoubleParensContext context);

	/// <summary>
	/// Visit a parse tree produced by the <c>Symb</c>
	/// labeled alternative in <see cref="LatexParser.expr"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitSymb([NotNull] LatexParser.SymbContext context);

	/// <summary>
	/// Visit a parse tree produced by the <c>LogId</c>
	/// labeled alternative in <see cref="LatexParser.expr"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitLogId([NotNull] LatexParser.LogIdContext context);

	/// <summary>
	/// Visit a parse tree produced by the <c>Power</c>
	/// labeled alternative in <see cref="LatexParser.expr"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitPower([NotNull] LatexParser.PowerContext context);
}
