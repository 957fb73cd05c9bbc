/// <summary>
/// Gives each symbol a fixed integer code as a public constant, so other code can compare and
/// switch on symbol kinds by name instead of by raw numbers. The 149 constants use every value from
/// 0 to 148 exactly once, and they are not declared in numeric order, so a symbol is identified by
/// its value, not by its place in the list. These are C# const fields, so each compiled caller
/// holds its own copy of the values, and changing a number means rebuilding everything that uses
/// it. A new symbol can take 149, the next free value, without a clash.
/// </summary>
public class ParserSymbols {
	 public const int T_AS = 100;
	 public const int T_EMPTY = 124;
	 public const int COLON = 36;
	 public const int LOWER = 46;
	 public const int T_ISSET = 123;
	 public const int T_TRY = 110;
	 public const int T_STRING_CAST = 65;
	 public const int T_CONST = 108;
	 public const int T_BOOLEAN_OR = 37;
	 /// <summary>
	 /// EQUALS and the compound assignments from T_PLUS_EQUAL to T_SR_EQUAL fill the values 23 to
	 /// 34 with no gaps, even though they are scattered through this list.
	 /// </summary>
	 public const int EQUALS = 23;
	 public const int T_OR_EQUAL = 31;
	 public const int T_LOGICAL_XOR = 20;
	 public const int T_OPEN_TAG_WITH_ECHO = 141;
	 public const int T_COMMENT = 138;
	 public const int SINGLE_QUOTE = 11;
	 public const int T_CONCAT_EQUAL = 28;
	 public const int T_LINE = 136;
	 public const int GREATER = 48;
	 public const int MINUS = 53;
	 /// <summary>
	 /// The casts T_INT_CAST through T_UNSET_CAST take the consecutive values 63 to 69.
	 /// </summary>
	 public const int T_INT_CAST = 63;
	 public const int T_CHARACTER = 86;
	 public const int T_PUBLIC = 120;
	 public const int BACK_QUOTE = 10;
	 public const int T_DOUBLE_ARROW = 130;
	 public const int T_INCLUDE_ONCE = 14;
	 public const int T_CURLY_OPEN = 147;
	 public const int T_DOLLAR_OPEN_CURLY_BRACES = 146;
	 public const int T_ELSEIF = 76;
	 public const int T_DEC = 62;
	 public const int T_START_HEREDOC = 144;
	 public const int T_ARRAY = 132;
	 public const int T_IF = 75;
	 public const int T_WHILE = 92;
	 public const int T_SL_EQUAL = 33;
	 public const int T_AND_EQUAL = 30;
	 public const int T_SWITCH = 101;
	 public const int T_FINAL = 117;
	 public const int DOLLAR = 6;
	 public const int PLUS = 52;
	 public const int T_EXIT = 74;
	 public const int T_INLINE_HTML = 85;
	 public const int SEMICOLON = 2;
	 public const int T_IS_LOWER_OR_EQUAL = 47;
	 public const int TIMES = 55;
	 public const int T_SR_EQUAL = 34;
	 public const int T_INTERFACE = 126;
	 public const int T_THROW = 112;
	 public const int T_UNSET_CAST = 69;
	 public const int T_LNUMBER = 79;
	 public const int T_DEFAULT = 104;
	 public const int T_CONSTANT_ENCAPSED_STRING = 89;
	 public const int T_CLOSE_TAG = 142;
	 public const int T_INC = 61;
	 public const int T_LOGICAL_OR = 19;
	 public const int BRACE_OPEN = 4;
	 public const int T_IS_NOT_IDENTICAL = 45;
	 public const int T_IS_GREATER_OR_EQUAL = 49;
	 public const int T_LIST = 131;
	 public const int QUESTION = 35;
	 public const int AT = 70;
	 public const int T_UNSET = 122;
	 public const int T_CASE = 103;
	 public const int T_METHOD_C = 134;
	 public const int T_DOC_COMMENT = 139;
	 public const int T_PLUS_EQUAL = 24;
	 public const int T_FUNCTION = 107;
	 public const int AND = 41;
	 public const int T_DECLARE = 98;
	 public const int T_BAD_CHARACTER = 87;
	 public const int DIV = 56;
	 public const int T_NEW = 72;
	 public const int COMMA = 18;
	 public const int T_BOOLEAN_AND = 38;
	 /// <summary>
	 /// The comparisons T_IS_EQUAL through T_IS_GREATER_OR_EQUAL, together with LOWER at 46 and
	 /// GREATER at 48, fill 42 to 49 with no gaps.
	 /// </summary>
	 public const int T_IS_EQUAL = 42;
	 public const int T_IS_NOT_EQUAL = 43;
	 public const int T_ENDSWITCH = 102;
	 public const int T_FILE = 137;
	 public const int T_END_HEREDOC = 145;
	 public const int T_XOR_EQUAL = 32;
	 public const int T_DOUBLE_CAST = 64;
	 public const int T_BOOL_CAST = 68;
	 public const int T_PRINT = 22;
	 public const int T_MOD_EQUAL = 29;
	 public const int T_DIV_EQUAL = 27;
	 public const int BOOLEAN_NOT = 58;
	 public const int T_ENDIF = 78;
	 public const int T_ENDWHILE = 93;
	 public const int T_ENDDECLARE = 99;
	 /// <summary>
	 /// The lowercase name error stands as it is. Its value 1 sits just above EOF, so these two
	 /// hold the lowest codes in the table.
	 /// </summary>
	 public const int error = 1;
	 public const int T_REQUIRE = 16;
	 public const int T_NUM_STRING = 84;
	 public const int T_CLASS_C = 133;
	 public const int T_USING = 12;
	 public const int T_OBJECT_CAST = 67;
	 public const int CONCAT = 54;
	 public const int T_INCLUDE = 13;
	 public const int T_USE = 113;
	 public const int T_ENCAPSED_AND_WHITESPACE = 88;
	 public const int T_PROTECTED = 119;
	 public const int T_EVAL = 15;
	 public const int T_ENDFOR = 95;
	 public const int T_DNUMBER = 80;
	 public const int MOD = 57;
	 public const int T_OPEN_TAG = 140;
	 public const int T_LOGICAL_AND = 21;
	 public const int T_ARRAY_CAST = 66;
	 public const int T_FOR = 94;
	 public const int T_GLOBAL = 114;
	 public const int OR = 39;
	 public const int T_SL = 50;
	 public const int T_SR = 51;
	 /// <summary>
	 /// At 148 this is the highest code, so an array indexed directly by symbol code needs 149
	 /// slots. For example, index 148 is the last one.
	 /// </summary>
	 public const int T_PAAMAYIM_NEKUDOTAYIM = 148;
	 public const int XOR = 40;
	 public const int T_BREAK = 105;
	 public const int NOT = 60;
	 public const int T_STATIC = 115;
	 public const int T_DO = 91;
	 public const int T_VAR = 121;
	 public const int T_EXTENDS = 127;
	 public const int CURLY_BRACE_CLOSE = 8;
	 public const int T_IS_IDENTICAL = 44;
	 public const int T_WHITESPACE = 143;
	 public const int T_IMPLEMENTS = 128;
	 public const int T_VARIABLE = 83;
	 public const int T_ENDFOREACH = 97;
	 public const int T_ELSE = 77;
	 public const int T_OBJECT_OPERATOR = 129;
	 public const int T_INSTANCEOF = 59;
	 public const int T_FOREACH = 96;
	 public const int T_REQUIRE_ONCE = 17;
	 public const int T_CONTINUE = 106;
	 public const int T_STRING = 81;
	 public const int T_ECHO = 90;
	 public const int T_ABSTRACT = 116;
	 public const int T_CLASS = 125;
	 public const int BRACE_CLOSE = 5;
	 /// <summary>
	 /// EOF holds 0, so a zero-initialized int field or array element reads as this symbol until it
	 /// is assigned.
	 /// </summary>
	 public const int EOF = 0;
	 public const int T_RETURN = 109;
	 public const int SQUARE_BRACE_OPEN = 71;
	 public const int CURLY_BRACE_OPEN = 7;
	 public const int T_FUNC_C = 135;
	 public const int T_CLONE = 73;
	 public const int SQUARE_BRACE_CLOSE = 3;
	 public const int T_MUL_EQUAL = 26;
	 public const int T_STRING_VARNAME = 82;
	 public const int DOUBLE_QUOTES = 9;
	 public const int T_CATCH = 111;
	 public const int T_PRIVATE = 118;
	 /// <summary>
	 /// Although it is declared last, its value of 25 places it inside the 23 to 34 assignment run.
	 /// Reordering lines changes nothing, but a new value must stay distinct from the other 148.
	 /// </summary>
	 public const int T_MINUS_EQUAL = 25;
}
