grammar Latex;

// The literals first appear in this order so that '*' is token type 10 and '+' is 12, the types
// NewLatexVisitor tests. Where two alternatives read the same text, the earlier one is taken:
// DoubleParens before Parens, NegINTToFraction before Power, Double before Int, Symb before Var.
expr
    : 'D' '(' expr ',' ID ')'                 # Diff
    | 'log' '(' expr ',' INT ')'              # LogInt
    | 'log' '(' expr ',' ID ')'               # LogId
    | 'log' '(' expr ')'                      # Log
    | ID '(' expr ')'                         # Function
    | '(' '(' expr ')' ')'                    # DoubleParens
    | '(' expr ')'                            # Parens
    | '[' expr ']'                            # NestedParens
    | '-' ID                                  # NegID
    | '-' INT                                 # NegINT
    | ID                                      # Symb
    | ID ',' ID                               # Var
    | <assoc=right> expr '^' '-' expr         # NegINTToFraction
    | <assoc=right> expr '^' expr             # Power
    | expr op=('*'|'/') expr                  # MultiplyDiv
    | expr op=('+'|'-') expr                  # AddSub
    | INT '.' INT                             # Double
    | INT                                     # Int
    ;

ID  : [a-zA-Z] [a-zA-Z0-9]* ;
INT : [0-9]+ ;
WS  : [ \t\r\n]+ -> skip ;
