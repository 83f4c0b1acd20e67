using Antlr4.Runtime.Misc;
using IErrorNode = Antlr4.Runtime.Tree.IErrorNode;
using ITerminalNode = Antlr4.Runtime.Tree.ITerminalNode;
using IToken = Antlr4.Runtime.IToken;
using ParserRuleContext = Antlr4.Runtime.ParserRuleContext;

/// <summary>
/// This interface defines a complete listener for a parse tree produced by
/// <see cref="LatexParser"/>.
/// </summary>
[System.CodeDom.Compiler.GeneratedCode("ANTLR", "4.7")]
[System.CLSCompliant(false)]
public interface ILatexListener : Antlr4.Runtime.Tree.IParseTreeListener {
	/// <summary>
	/// Enter a parse tree produced by the <c>Diff</c>
	/// labeled alternative in <see cref="LatexParser.expr"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterDiff([NotNull] LatexParser.DiffContext context);
	/// <summary>
	/// Exit a parse tree produced by the <c>Diff</c>
	/// labeled alternative in <see cref="LatexParser.expr"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitDiff([NotNull] LatexParser.DiffContext context);

	/// <summary>
	/// Enter a parse tree produced by the <c>Log</c>
	/// labeled alternative in <see cref="LatexParser.expr"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterLog([NotNull] LatexParser.LogContext context);
	/// <summary>
	/// Exit a parse tree produced by the <c>Log</c>
	/// labeled alternative in <see cref="LatexParser.expr"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitLog([NotNull] LatexParser.LogContext context);

	/// <summary>
	/// Enter a parse tree produced by the <c>AddSub</c>
	/// labeled alternative in <see cref="LatexParser.expr"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterAddSub([NotNull] LatexParser.AddSubContext context);
	/// <summary>
	/// Exit a parse tree produced by the <c>AddSub</c>
	/// labeled alternative in <see cref="LatexParser.expr"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitAddSub([NotNull] LatexParser.AddSubContext context);

	/// <summary>
	/// Enter a parse tree produced by the <c>NegINT</c>
	/// labeled alternative in <see cref="LatexParser.expr"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterNegINT([NotNull] LatexParser.NegINTContext context);
	/// <summary>
	/// Exit a parse tree produced by the <c>NegINT</c>
	/// labeled alternative in <see cref="LatexParser.expr"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitNegINT([NotNull] LatexParser.NegINTContext context);

	/// <summary>
	/// Enter a parse tree produced by the <c>Parens</c>
	/// labeled alternative in <see cref="LatexParser.expr"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterParens([NotNull] LatexParser.ParensContext context);
	/// <summary>
	/// Exit a parse tree produced by the <c>Parens</c>
	/// labeled alternative in <see cref="LatexParser.expr"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitParens([NotNull] LatexParser.ParensContext context);

	/// <summary>
	/// Enter a parse tree produced by the <c>Var</c>
	/// labeled alternative in <see cref="LatexParser.expr"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterVar([NotNull] LatexParser.VarContext context);
	/// <summary>
	/// Exit a parse tree produced by the <c>Var</c>
	/// labeled alternative in <see cref="LatexParser.expr"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitVar([NotNull] LatexParser.VarContext context);

	/// <summary>
	/// Enter a parse tree produced by the <c>Double</c>
	/// labeled alternative in <see cref="LatexParser.expr"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterDouble([NotNull] LatexParser.DoubleContext context);
	/// <summary>
	/// Exit a parse tree produced by the <c>Double</c>
	/// labeled alternative in <see cref="LatexParser.expr"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitDouble([NotNull] LatexParser.DoubleContext context);

	/// <summary>
	/// Enter a parse tree produced by the <c>Int</c>
	/// labeled alternative in <see cref="LatexParser.expr"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterInt([NotNull] LatexParser.IntContext context);
	/// <summary>
	/// Exit a parse tree produced by the <c>Int</c>
	/// labeled alternative in <see cref="LatexParser.expr"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitInt([NotNull] LatexParser.IntContext context);

	/// <summary>
	/// Enter a parse tree produced by the <c>NegINTToFraction</c>
	/// labeled alternative in <see cref="LatexParser.expr"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterNegINTToFraction([NotNull] LatexParser.NegINTToFractionContext context);
	/// <summary>
	/// Exit a parse tree produced by the <c>NegINTToFraction</c>
	/// labeled alternative in <see cref="LatexParser.expr"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitNegINTToFraction([NotNull] LatexParser.NegINTToFractionContext context);

	/// <summary>
	/// Enter a parse tree produced by the <c>NestedParens</c>
	/// labeled alternative in <see cref="LatexParser.expr"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterNestedParens([NotNull] LatexParser.NestedParensContext context);
	/// <summary>
	/// Exit a parse tree produced by the <c>NestedParens</c>
	/// labeled alternative in <see cref="LatexParser.expr"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitNestedParens([NotNull] LatexParser.NestedParensContext context);

	/// <summary>
	/// Enter a parse tree produced by the <c>Function</c>
	/// labeled alternative in <see cref="LatexParser.expr"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterFunction([NotNull] LatexParser.FunctionContext context);
	/// <summary>
	/// Exit a parse tree produced by the <c>Function</c>
	/// labeled alternative in <see cref="LatexParser.expr"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitFunction([NotNull] LatexParser.FunctionContext context);

	/// <summary>
	/// Enter a parse tree produced by the <c>NegID</c>
	/// labeled alternative in <see cref="LatexParser.expr"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterNegID([NotNull] LatexParser.NegIDContext context);
	/// <summary>
	/// Exit a parse tree produced by the <c>NegID</c>
	/// labeled alternative in <see cref="LatexParser.expr"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitNegID([NotNull] LatexParser.NegIDContext context);

	/// <summary>
	/// Enter a parse tree produced by the <c>MultiplyDiv</c>
	/// labeled alternative in <see cref="LatexParser.expr"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterMultiplyDiv([NotNull] LatexParser.MultiplyDivContext context);
	/// <summary>
	/// Exit a parse tree produced by the <c>MultiplyDiv</c>
	/// labeled alternative in <see cref="LatexParser.expr"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitMultiplyDiv([NotNull] LatexParser.MultiplyDivContext context);

	/// <summary>
	/// Enter a parse tree produced by the <c>LogInt</c>
	/// labeled alternative in <see cref="LatexParser.expr"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterLogInt([NotNull] LatexParser.LogIntContext context);
	/// <summary>
	/// Exit a parse tree produced by the <c>LogInt</c>
	/// labeled alternative in <see cref="LatexParser.expr"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitLogInt([NotNull] LatexParser.LogIntContext context);

	/// <summary>
	/// Enter a parse tree produced by the <c>DoubleParens</c>
	/// labeled alternative in <see cref="LatexParser.expr"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterDoubleParens([NotNull] LatexParser.DoubleParensContext context);
	/// <summary>
	/// Exit a parse tree produced by the <c>DoubleParens</c>
	/// labeled alternative in <see cref="LatexParser.expr"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitDoubleParens([NotNull] LatexParser.DoubleParensContext context);

	/// <summary>
	/// Enter a parse tree produced by the <c>Symb</c>
	/// labeled alternative in <see cref="LatexParser.expr"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterSymb([NotNull] LatexParser.SymbContext context);
	/// <summary>
	/// Exit a parse tree produced by the <c>Symb</c>
	/// labeled alternative in <see cref="LatexParser.expr"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitSymb([NotNull] LatexParser.SymbContext context);

	/// <summary>
	/// Enter a parse tree produced by the <c>LogId</c>
	/// labeled alternative in <see cref="LatexParser.expr"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterLogId([NotNull] LatexParser.LogIdContext context);
	/// <summary>
	/// Exit a parse tree produced by the <c>LogId</c>
	/// labeled alternative in <see cref="LatexParser.expr"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitLogId([NotNull] LatexParser.LogIdContext context);

	/// <summary>
	/// Enter a parse tree produced by the <c>Power</c>
	/// labeled alternative in <see cref="LatexParser.expr"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterPower([NotNull] LatexParser.PowerContext context);
	/// <summary>
	/// Exit a parse tree produced by the <c>Power</c>
	/// labeled alternative in <see cref="LatexParser.expr"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitPower([NotNull] LatexParser.PowerContext context);
}
