using System;
using Antlr4.Runtime.Misc;
using Antlr4.Runtime.Tree;
using ICharStream = Antlr4.Runtime.ICharStream;
using Lexer = Antlr4.Runtime.Lexer;
using IToken = Antlr4.Runtime.IToken;
using ITokenStream = Antlr4.Runtime.ITokenStream;
using ParserRuleContext = Antlr4.Runtime.ParserRuleContext;
using NotNullAttribute = Antlr4.Runtime.Misc.NotNullAttribute;
using DecisionInfo = Antlr4.Runtime.Atn.DecisionInfo;
using DFA = Antlr4.Runtime.Dfa.DFA;

[System.CodeDom.Compiler.GeneratedCode("ANTLR", "4.7")]
[System.CLSCompliant(false)]
public partial class g1BaseVisitor<Result> : AbstractParseTreeVisitor<Result>, Ig1Visitor<Result> {
	/// <summary>
	/// Visit a parse tree produced by the <c>dprog</c>
	/// labeled alternative in <see cref="g1Parser.prog"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitDprog([NotNull] g1Parser.DprogContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by the <c>DLog</c>
	/// labeled alternative in <see cref="g1Parser.exp"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitDLog([NotNull] g1Parser.DLogContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by the <c>DAddSub</c>
	/// labeled alternative in <see cref="g1Parser.exp"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitDAddSub([NotNull] g1Parser.DAddSubContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by the <c>DAsinhFun</c>
	/// labeled alternative in <see cref="g1Parser.created"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitDAsinhFun([NotNull] g1Parser.DAsinhFunContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by the <c>DNegID</c>
	/// labeled alternative in <see cref="g1Parser.exp"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitDNegID([NotNull] g1Parser.DNegIDContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by the <c>DTanFun</c>
	/// labeled alternative in <see cref="g1Parser.created"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitDTanFun([NotNull] g1Parser.DTanFunContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by the <c>DAtanhFun</c>
	/// labeled alternative in <see cref="g1Parser.created"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitDAtanhFun([NotNull] g1Parser.DAtanhFunContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by the <c>DLogInt</c>
	/// labeled alternative in <see cref="g1Parser.exp"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitDLogInt([NotNull] g1Parser.DLogIntContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by the <c>DSinhFun</c>
	/// labeled alternative in <see cref="g1Parser.created"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitDSinhFun([NotNull] g1Parser.DSinhFunContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by the <c>DCosechFun</c>
	/// labeled alternative in <see cref="g1Parser.created"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitDCosechFun([NotNull] g1Parser.DCosechFunContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by the <c>DPowOp</c>
	/// labeled alternative in <see cref="g1Parser.exp"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitDPowOp([NotNull] g1Parser.DPowOpContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by the <c>DCosFun</c>
	/// labeled alternative in <see cref="g1Parser.created"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitDCosFun([NotNull] g1Parser.DCosFunContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by the <c>DAcotFun</c>
	/// labeled alternative in <see cref="g1Parser.created"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitDAcotFun([NotNull] g1Parser.DAcotFunContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by the <c>DAcosecFun</c>
	/// labeled alternative in <see cref="g1Parser.created"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitDAcosecFun([NotNull] g1Parser.DAcosecFunContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by the <c>DCosecFun</c>
	/// labeled alternative in <see cref="g1Parser.created"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitDCosecFun([NotNull] g1Parser.DCosecFunContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by the <c>DAsecFun</c>
	/// labeled alternative in <see cref="g1Parser.created"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitDAsecFun([NotNull] g1Parser.DAsecFunContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by the <c>DSecFun</c>
	/// labeled alternative in <see cref="g1Parser.created"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitDSecFun([NotNull] g1Parser.DSecFunContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by the <c>DCothFun</c>
	/// labeled alternative in <see cref="g1Parser.created"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitDCothFun([NotNull] g1Parser.DCothFunContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by the <c>DSechFun</c>
	/// labeled alternative in <see cref="g1Parser.created"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitDSechFun([NotNull] g1Parser.DSechFunContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by the <c>DAcosechFun</c>
	/// labeled alternative in <see cref="g1Parser.created"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitDAcosechFun([NotNull] g1Parser.DAcosechFunContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by the <c>DAtanFun</c>
	/// labeled alternative in <see cref="g1Parser.created"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitDAtanFun([NotNull] g1Parser.DAtanFunContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by the <c>DCoshFun</c>
	/// labeled alternative in <see cref="g1Parser.created"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitDCoshFun([NotNull] g1Parser.DCoshFunContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by the <c>DExpExpr</c>
	/// labeled alternative in <see cref="g1Parser.exp"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitDExpExpr([NotNull] g1Parser.DExpExprContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by the <c>DNegINT</c>
	/// labeled alternative in <see cref="g1Parser.exp"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitDNegINT([NotNull] g1Parser.DNegINTContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by the <c>DVar</c>
	/// labeled alternative in <see cref="g1Parser.exp"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitDVar([NotNull] g1Parser.DVarContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by the <c>DExp</c>
	/// labeled alternative in <see cref="g1Parser.exp"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitDExp([NotNull] g1Parser.DExpContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by the <c>DAsechFun</c>
	/// labeled alternative in <see cref="g1Parser.created"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitDAsechFun([NotNull] g1Parser.DAsechFunContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by the <c>DTanhFun</c>
	/// labeled alternative in <see cref="g1Parser.created"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitDTanhFun([NotNull] g1Parser.DTanhFunContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by the <c>DInt</c>
	/// labeled alternative in <see cref="g1Parser.exp"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitDInt([NotNull] g1Parser.DIntContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by the <c>DSinFun</c>
	/// labeled alternative in <see cref="g1Parser.created"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitDSinFun([NotNull] g1Parser.DSinFunContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by the <c>DAcoshFun</c>
	/// labeled alternative in <see cref="g1Parser.created"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitDAcoshFun([NotNull] g1Parser.DAcoshFunContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by the <c>DDouble</c>
	/// labeled alternative in <see cref="g1Parser.exp"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitDDouble([NotNull] g1Parser.DDoubleContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by the <c>DAcosFun</c>
	/// labeled alternative in <see cref="g1Parser.created"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitDAcosFun([NotNull] g1Parser.DAcosFunContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by the <c>DCotFun</c>
	/// labeled alternative in <see cref="g1Parser.created"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitDCotFun([NotNull] g1Parser.DCotFunContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by the <c>DLogId</c>
	/// labeled alternative in <see cref="g1Parser.exp"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitDLogId([NotNull] g1Parser.DLogIdContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by the <c>DAsinFun</c>
	/// labeled alternative in <see cref="g1Parser.created"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitDAsinFun([NotNull] g1Parser.DAsinFunContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by the <c>DSymb</c>
	/// labeled alternative in <see cref="g1Parser.exp"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitDSymb([NotNull] g1Parser.DSymbContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by the <c>DParens</c>
	/// labeled alternative in <see cref="g1Parser.exp"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitDParens([NotNull] g1Parser.DParensContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by the <c>DAcothFun</c>
	/// labeled alternative in <see cref="g1Parser.created"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitDAcothFun([NotNull] g1Parser.DAcothFunContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by the <c>DMulDiv</c>
	/// labeled alternative in <see cref="g1Parser.exp"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitDMulDiv([NotNull] g1Parser.DMulDivContext context) { return VisitChildren(context); }
}
