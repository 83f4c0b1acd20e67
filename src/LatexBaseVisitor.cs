using System;
using Antlr4.Runtime.Misc;
using DFA = Antlr4.Runtime.Dfa.DFA;
using ATN = Antlr4.Runtime.Atn.ATN;
using ATNConfigSet = Antlr4.Runtime.Atn.ATNConfigSet;
using DFAState = Antlr4.Runtime.Dfa.DFAState;
using ParserATNSimulator = Antlr4.Runtime.Atn.ParserATNSimulator;
using PredictionContextCache = Antlr4.Runtime.Atn.PredictionContextCache;
using IToken = Antlr4.Runtime.IToken;
using RecognitionException = Antlr4.Runtime.RecognitionException;
using ITokenStream = Antlr4.Runtime.ITokenStream;
using Antlr4.Runtime;
using Antlr4.Runtime.Atn;
using Antlr4.Runtime.Sharpen;
using Antlr4.Runtime.Tree;
using DecisionState = Antlr4.Runtime.Atn.DecisionState;
using ErrorNodeImpl = Antlr4.Runtime.Tree.ErrorNodeImpl;
using SemanticContext = Antlr4.Runtime.Atn.SemanticContext;
using TerminalNodeImpl = Antlr4.Runtime.Tree.TerminalNodeImpl;

/// <summary>This class provides an empty implementation of <see cref="ILatexVisitor{Result}"/>,
/// which can be extended to create a visitor which only needs to handle a subset
/// of the available methods.
/// </summary>
/// <typeparam name="Result">The return type of the visit operation.</typeparam>
[System.CodeDom.Compiler.GeneratedCode("ANTLR", "4.7")]
[System.CLSCompliant(false)]
public class LatexBaseVisitor<Result> : AbstractParseTreeVisitor<Result>, ILatexVisitor<Result>
{
	/// <summary>Visit a parse tree produced by the <c>diff</c>
	/// <para>
	/// labeled alternative in <see cref="LatexParser.addSub"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The <typeparamref name="Result"/>
	/// visitor result</return>
	public virtual Result VisitDiff([NotNull] LatexParser.DiffContext context) { return VisitChildren(context); }

	/// <summary>Visit a parse tree produced by the <c>log</c>
	/// <para>
	/// labeled alternative in <see cref="LatexParser.power"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The <typeparamref name="Result"/>
	/// visitor result</return>
	public virtual Result VisitLog([NotNull] LatexParser.LogContext context) { return VisitChildren(context); }

	/// <summary>Visit a parse tree produced by the <c>addSub</c>
	/// <para>
	/// labeled alternative in <see cref="LatexParser.addSub"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The <typeparamref name="Result"/>
	/// visitor result</return>
	public virtual Result VisitAddSub([NotNull] LatexParser.AddSubContext context) { return VisitChildren(context); }

	/// <summary>Visit a parse tree produced by the <c>negINT</c>
	/// <para>
	/// labeled alternative in <see cref="LatexParser.addSub"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The <typeparamref name="Result"/>
	/// visitor result</return>
	public virtual Result VisitNegINT([NotNull] LatexParser.NegINTContext context) { return VisitChildren(context); }

	/// <summary>Visit a parse tree produced by the <c>parens</c>
	/// <para>
	/// labeled alternative in <see cref="LatexParser.value"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The <typeparamref name="Result"/>
	/// visitor result</return>
	public virtual Result VisitParens([NotNull] LatexParser.ParensContext context) { return VisitChildren(context); }

	/// <summary>Visit a parse tree produced by the <c>var</c>
	/// <para>
	/// labeled alternative in <see cref="LatexParser.power"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The <typeparamref name="Result"/>
	/// visitor result</return>
	public virtual Result VisitVar([NotNull] LatexParser.VarContext context) { return VisitChildren(context); }

	/// <summary>Visit a parse tree produced by the <c>double</c>
	/// <para>
	/// labeled alternative in <see cref="LatexParser.integer"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The <typeparamref name="Result"/>
	/// visitor result</return>
	public virtual Result VisitDouble([NotNull] LatexParser.DoubleContext context) { return VisitChildren(context); }

	/// <summary>Visit a parse tree produced by the <c>int</c>
	/// <para>
	/// labeled alternative in <see cref="LatexParser.numb"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The <typeparamref name="Result"/>
	/// visitor result</return>
	public virtual Result VisitInt([NotNull] LatexParser.IntContext context) { return VisitChildren(context); }

	/// <summary>Visit a parse tree produced by the <c>negINTToFraction</c>
	/// <para>
	/// labeled alternative in <see cref="LatexParser.addSub"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The <typeparamref name="Result"/>
	/// visitor result</return>
	public virtual Result VisitNegINTToFraction([NotNull] LatexParser.NegINTToFractionContext context) { return VisitChildren(context); }

	/// <summary>Visit a parse tree produced by the <c>nestedParens</c>
	/// <para>
	/// labeled alternative in <see cref="LatexParser.value"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The <typeparamref name="Result"/>
	/// visitor result</return>
	public virtual Result VisitNestedParens([NotNull] LatexParser.NestedParensContext context) { return VisitChildren(context); }

	/// <summary>Visit a parse tree produced by the <c>function</c>
	/// <para>
	/// labeled alternative in <see cref="LatexParser.value"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The <typeparamref name="Result"/>
	/// visitor result</return>
	public virtual Result VisitFunction([NotNull] LatexParser.FunctionContext context) { return VisitChildren(context); }

	/// <summary>Visit a parse tree produced by the <c>negID</c>
	/// <para>
	/// labeled alternative in <see cref="LatexParser.addSub"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The <typeparamref name="Result"/>
	/// visitor result</return>
	public virtual Result VisitNegID([NotNull] LatexParser.NegIDContext context) { return VisitChildren(context); }

	/// <summary>Visit a parse tree produced by the <c>multiplyDiv</c>
	/// <para>
	/// labeled alternative in <see cref="LatexParser.multiplyDiv"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The <typeparamref name="Result"/>
	/// visitor result</return>
	public virtual Result VisitMultiplyDiv([NotNull] LatexParser.MultiplyDivContext context) { return VisitChildren(context); }

	/// <summary>Visit a parse tree produced by the <c>logInt</c>
	/// <para>
	/// labeled alternative in <see cref="LatexParser.power"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The <typeparamref name="Result"/>
	/// visitor result</return>
	public virtual Result VisitLogInt([NotNull] LatexParser.LogIntContext context) { return VisitChildren(context); }

	/// <summary>Visit a parse tree produced by the <c>doubleParens</c>
	/// <para>
	/// labeled alternative in <see cref="LatexParser.value"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The <typeparamref name="Result"/>
	/// visitor result</return>
	public virtual Result VisitDoubleParens([NotNull] LatexParser.DoubleParensContext context) { return VisitChildren(context); }

	/// <summary>Visit a parse tree produced by the <c>symb</c>
	/// <para>
	/// labeled alternative in <see cref="LatexParser.symbols"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The <typeparamref name="Result"/>
	/// visitor result</return>
	public virtual Result VisitSymb([NotNull] LatexParser.SymbContext context) { return VisitChildren(context); }

	/// <summary>Visit a parse tree produced by the <c>logId</c>
	/// <para>
	/// labeled alternative in <see cref="LatexParser.power"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The <typeparamref name="Result"/>
	/// visitor result</return>
	public virtual Result VisitLogId([NotNull] LatexParser.LogIdContext context) { return VisitChildren(context); }

	/// <summary>Visit a parse tree produced by the <c>power</c>
	/// <para>
	/// labeled alternative in <see cref="LatexParser.power"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The <typeparamref name="Result"/>
	/// visitor result</return>
	public virtual Result VisitPower([NotNull] LatexParser.PowerContext context) { return VisitChildren(context); }
}
