grammar g1;

// No EOF: g1Visitor takes the value of dprog's last child, the dexpr.
dprog : dexpr ;

// Operator alternatives bind tighter the earlier they come: ^, E^, * /, + -, then the
// ",variable" of DVar. 'E' '^' comes after ^ so that E^x^2 is E^(x^2) and E^x*2 is (E^x)*2,
// and before 'E' so that E^x is read as DExpExpr, the shape VisitDLog looks for.
dexpr : <assoc=right> dexpr '^' dexpr                 # DPowOp
      | 'E' '^' dexpr                                 # DExpExpr
      | dexpr op=('*'|'/') dexpr                      # DMulDiv
      | dexpr op=('+'|'-') dexpr                      # DAddSub
      | dexpr ',' ID                                  # DVar
      | 'E'                                           # DExp
      | 'log' '(' dexpr ',' INT ')'                   # DLogInt
      | 'log' '(' dexpr ',' ID ')'                    # DLogId
      | 'log' '(' dexpr ')'                           # DLog
      | 'sin' '(' dexpr ')'                           # DSinFun
      | 'cos' '(' dexpr ')'                           # DCosFun
      | 'tan' '(' dexpr ')'                           # DTanFun
      | 'cosec' '(' dexpr ')'                         # DCosecFun
      | 'sec' '(' dexpr ')'                           # DSecFun
      | 'cot' '(' dexpr ')'                           # DCotFun
      | 'asin' '(' dexpr ')'                          # DAsinFun
      | 'acos' '(' dexpr ')'                          # DAcosFun
      | 'atan' '(' dexpr ')'                          # DAtanFun
      | 'acosec' '(' dexpr ')'                        # DAcosecFun
      | 'asec' '(' dexpr ')'                          # DAsecFun
      | 'acot' '(' dexpr ')'                          # DAcotFun
      | 'sinh' '(' dexpr ')'                          # DSinhFun
      | 'cosh' '(' dexpr ')'                          # DCoshFun
      | 'tanh' '(' dexpr ')'                          # DTanhFun
      | 'cosech' '(' dexpr ')'                        # DCosechFun
      | 'sech' '(' dexpr ')'                          # DSechFun
      | 'coth' '(' dexpr ')'                          # DCothFun
      | 'asinh' '(' dexpr ')'                         # DAsinhFun
      | 'acosh' '(' dexpr ')'                         # DAcoshFun
      | 'atanh' '(' dexpr ')'                         # DAtanhFun
      | 'acosech' '(' dexpr ')'                       # DAcosechFun
      | 'asech' '(' dexpr ')'                         # DAsechFun
      | 'acoth' '(' dexpr ')'                         # DAcothFun
      | '-' ID                                        # DNegID
      | '-' INT                                       # DNegINT
      | INT '.' INT                                   # DDouble
      | INT                                           # DInt
      | ID                                            # DSymb
      | '(' dexpr ')'                                 # DParens
      ;

ID  : [a-zA-Z] [a-zA-Z0-9]* ;
INT : [0-9]+ ;
WS  : [ \t\r\n]+ -> skip ;
MUL : '*' ;
DIV : '/' ;
ADD : '+' ;
SUB : '-' ;
