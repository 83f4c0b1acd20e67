using System;
using System.CodeDom.Compiler;
using Antlr4.Runtime.Misc;
using Antlr4.Runtime.Tree;

[GeneratedCode("ANTLR", "4.7")]
[CLSCompliant(false)]
public interface Ig1Visitor<Result> : IParseTreeVisitor<Result>
{
    Result VisitDprog([NotNull] g1Parser.DprogContext context);
    Result VisitDLog([NotNull] g1Parser.DLogContext context);
    Result VisitDAddSub([NotNull] g1Parser.DAddSubContext context);
    Result VisitDAsinhFun([NotNull] g1Parser.DAsinhFunContext context);
    Result VisitDNegID([NotNull] g1Parser.DNegIDContext context);
    Result VisitDTanFun([NotNull] g1Parser.DTanFunContext context);
    Result VisitDAtanhFun([NotNull] g1Parser.DAtanhFunContext context);
    Result VisitDLogInt([NotNull] g1Parser.DLogIntContext context);
    Result VisitDSinhFun([NotNull] g1Parser.DSinhFunContext context);
    Result VisitDCosechFun([NotNull] g1Parser.DCosechFunContext context);
    Result VisitDPowOp([NotNull] g1Parser.DPowOpContext context);
    Result VisitDCosFun([NotNull] g1Parser.DCosFunContext context);
    Result VisitDAcotFun([NotNull] g1Parser.DAcotFunContext context);
    Result VisitDAcosecFun([NotNull] g1Parser.DAcosecFunContext context);
    Result VisitDCosecFun([NotNull] g1Parser.DCosecFunContext context);
    Result VisitDAsecFun([NotNull] g1Parser.DAsecFunContext context);
    Result VisitDSecFun([NotNull] g1Parser.DSecFunContext context);
    Result VisitDCothFun([NotNull] g1Parser.DCothFunContext context);
    Result VisitDSechFun([NotNull] g1Parser.DSechFunContext context);
    Result VisitDAcosechFun([NotNull] g1Parser.DAcosechFunContext context);
    Result VisitDAtanFun([NotNull] g1Parser.DAtanFunContext context);
    Result VisitDCoshFun([NotNull] g1Parser.DCoshFunContext context);
    Result VisitDExpExpr([NotNull] g1Parser.DExpExprContext context);
    Result VisitDNegINT([NotNull] g1Parser.DNegINTContext context);
    Result VisitDVar([NotNull] g1Parser.DVarContext context);
    Result VisitDExp([NotNull] g1Parser.DExpContext context);
    Result VisitDAsechFun([NotNull] g1Parser.DAsechFunContext context);
    Result VisitDTanhFun([NotNull] g1Parser.DTanhFunContext context);
    Result VisitDInt([NotNull] g1Parser.DIntContext context);
    Result VisitDSinFun([NotNull] g1Parser.DSinFunContext context);
    Result VisitDAcoshFun([NotNull] g1Parser.DAcoshFunContext context);
    Result VisitDDouble([NotNull] g1Parser.DDoubleContext context);
    Result VisitDAcosFun([NotNull] g1Parser.DAcosFunContext context);
    Result VisitDCotFun([NotNull] g1Parser.DCotFunContext context);
    Result VisitDLogId([NotNull] g1Parser.DLogIdContext context);
    Result VisitDAsinFun([NotNull] g1Parser.DAsinFunContext context);
    Result VisitDSymb([NotNull] g1Parser.DSymbContext context);
    Result VisitDParens([NotNull] g1Parser.DParensContext context);
    Result VisitDAcothFun([NotNull] g1Parser.DAcothFunContext context);
    Result VisitDMulDiv([NotNull] g1Parser.DMulDivContext context);
}
