/// <summary>
/// The scanner's rules, written by hand over the fields that the generated part declares.
/// </summary>
internal partial class Scanner
{
	private const string LABEL = @"[a-zA-Z_\x7f-\xff][a-zA-Z0-9_\x7f-\xff]*";

	/// <summary>
	/// Keywords (in lower case), casts (without blanks) and operators, with their codes: a word alone
	/// takes the code named T_ and the word in capitals, a word followed by a name takes that code.
	/// </summary>
	private static readonly System.Collections.Generic.Dictionary<string, int> TOKENS = tokens(
		"exit function const return try catch throw if elseif endif else while endwhile do for endfor foreach endforeach declare"
		+ " enddeclare instanceof as switch endswitch case default break continue echo print class interface extends implements"
		+ " new clone var eval using include include_once require require_once use global isset empty static abstract final"
		+ " private protected public unset list array die T_EXIT and T_LOGICAL_AND or T_LOGICAL_OR xor T_LOGICAL_XOR"
		+ " __class__ T_CLASS_C __function__ T_FUNC_C __method__ T_METHOD_C __line__ T_LINE __file__ T_FILE"
		+ " (int) T_INT_CAST (integer) T_INT_CAST (real) T_DOUBLE_CAST (double) T_DOUBLE_CAST (float) T_DOUBLE_CAST"
		+ " (string) T_STRING_CAST (array) T_ARRAY_CAST (object) T_OBJECT_CAST (bool) T_BOOL_CAST (boolean) T_BOOL_CAST"
		+ " (unset) T_UNSET_CAST === T_IS_IDENTICAL !== T_IS_NOT_IDENTICAL == T_IS_EQUAL != T_IS_NOT_EQUAL <> T_IS_NOT_EQUAL"
		+ " <= T_IS_LOWER_OR_EQUAL >= T_IS_GREATER_OR_EQUAL += T_PLUS_EQUAL -= T_MINUS_EQUAL *= T_MUL_EQUAL /= T_DIV_EQUAL"
		+ " .= T_CONCAT_EQUAL %= T_MOD_EQUAL <<= T_SL_EQUAL >>= T_SR_EQUAL &= T_AND_EQUAL |= T_OR_EQUAL ^= T_XOR_EQUAL"
		+ " || T_BOOLEAN_OR && T_BOOLEAN_AND << T_SL >> T_SR ++ T_INC -- T_DEC :: T_PAAMAYIM_NEKUDOTAYIM => T_DOUBLE_ARROW"
		+ " -> T_OBJECT_OPERATOR ; SEMICOLON : COLON , COMMA . CONCAT [ SQUARE_BRACE_OPEN ] SQUARE_BRACE_CLOSE ( BRACE_OPEN"
		+ " ) BRACE_CLOSE | OR ^ XOR & AND + PLUS - MINUS / DIV * TIMES = EQUALS % MOD ! BOOLEAN_NOT ~ NOT $ DOLLAR < LOWER"
		+ " > GREATER ? QUESTION @ AT { CURLY_BRACE_OPEN } CURLY_BRACE_CLOSE ' SINGLE_QUOTE \" DOUBLE_QUOTES ` BACK_QUOTE");

	/// <summary>
	/// The label that ends the heredoc being scanned.
	/// </summary>
	private string heredocLabel;

	/// <summary>
	/// Builds the table by reflection: "exit function" gives exit T_EXIT and function T_FUNCTION,
	/// while "die T_EXIT" gives die T_EXIT and skips the name. Each name must be a field of
	/// ParserSymbols, or GetField yields null and the type fails to initialize.
	/// </summary>
	private static System.Collections.Generic.Dictionary<string, int> tokens(string list)
	{
		System.Collections.Generic.Dictionary<string, int> table = new System.Collections.Generic.Dictionary<string, int>();
		string[] words = list.Split(' ');
		// The key is taken before a following name moves i on.
		for (int i = 0; i < words.Length; i++)
			table[words[i]] = (int) typeof(ParserSymbols).GetField(i + 1 < words.Length && char.IsUpper(words[i + 1][0]) ? words[++i] : "T_" + words[i].ToUpper()).GetValue(null);
		return table;
	}

	public TUVienna.CS_CUP.Runtime.Symbol next_token()
	{
		// Buffers the whole input on the first call, doubling zzBuffer when it is full, so \z and
		// lookaheads in the rules see the real end; once Read returns 0, later calls skip this
		// loop.
		for (int n; !zzAtEOF; zzEndRead += n)
		{
			if (zzEndRead == zzBuffer.Length)
				System.Array.Resize(ref zzBuffer, zzEndRead * 2);
			zzAtEOF = (n = zzReader.Read(zzBuffer, zzEndRead, zzBuffer.Length - zzEndRead)) == 0;
		}
		int code;
		// A rule that only changes the state matches nothing: the text is scanned again.
		do
		{
			zzStartRead = zzMarkedPos;
			// Once all text is consumed, this and every later call return EOF.
			if (zzStartRead == zzEndRead)
				return new TUVienna.CS_CUP.Runtime.Symbol(ParserSymbols.EOF);
			switch (zzLexicalState)
			{
				case YYINITIAL: code = initial(); break;
				case ST_IN_SCRIPTING: code = scripting(); break;
				case ST_LOOKING_FOR_PROPERTY: code = property(); break;
				case ST_LOOKING_FOR_VARNAME: code = varname(); break;
				case ST_SINGLE_QUOTE: code = singleQuote(); break;
				default: code = encapsed(); break;
			}
		}
		while (zzMarkedPos == zzStartRead);
		TUVienna.CS_CUP.Runtime.Symbol token = new TUVienna.CS_CUP.Runtime.Symbol(code, yyline + 1, yycolumn + 1, yytext());
		for (int i = zzStartRead; i < zzMarkedPos; i++)
		{
			// A line break is \n or a \r not followed by \n, so "\r\n" counts once; zzAtBOL keeps
			// the result for the token's last character, which the heredoc end rule reads.
			zzAtBOL = zzBuffer[i] == '\n' || zzBuffer[i] == '\r' && (i + 1 == zzEndRead || zzBuffer[i + 1] != '\n');
			yyline += zzAtBOL ? 1 : 0;
			yycolumn = zzAtBOL ? 0 : yycolumn + 1;
		}
		return token;
	}

	private void yybegin(int state)
	{
		zzLexicalState = state;
	}

	private void push(int state)
	{
		zzLexicalStateStack.Push(zzLexicalState);
		yybegin(state);
	}

	private void pop()
	{
		yybegin((int) zzLexicalStateStack.Pop());
	}

	private string yytext()
	{
		return new string(zzBuffer, zzStartRead, zzMarkedPos - zzStartRead);
	}

	/// <summary>
	/// The length of the pattern's match at the start of the token, 0 where it does not match.
	/// </summary>
	private int match(string pattern)
	{
		// The ^ anchors at the token start because the span begins there; a zero-length match
		// gives 0, as no match does.
		foreach (System.Text.RegularExpressions.ValueMatch m in System.Text.RegularExpressions.Regex.EnumerateMatches(new System.ReadOnlySpan<char>(zzBuffer, zzStartRead, zzEndRead - zzStartRead), "^(?:" + pattern + ")"))
			return m.Length;
		return 0;
	}

	/// <summary>
	/// Marks the longest match of the rules, each a pattern and a code, and returns its code; the
	/// first rule wins a tie. The code -1 takes the longest start of the match that TOKENS holds.
	/// </summary>
	private int longest(params object[] rules)
	{
		// end starts at the token start and only a strictly longer match replaces it, so the
		// earlier rule wins ties and no match at all returns 0.
		int code = 0, end = zzStartRead;
		for (int i = 0; i < rules.Length; i += 2)
		{
			int c = (int) rules[i + 1];
			// For -1 the match shrinks until its lower-cased text without blanks is a key: "( INT
			// )" gives "(int)", while "(foo)" shrinks to "(". A failed TryGetValue sets c to 0, so
			// the body restores -1.
			for (zzMarkedPos = zzStartRead + match((string) rules[i]); c < 0 && zzMarkedPos > zzStartRead && !TOKENS.TryGetValue(yytext().ToLowerInvariant().Replace(" ", "").Replace("\t", ""), out c); zzMarkedPos--)
				c = -1;
			if (zzMarkedPos > end)
			{
				end = zzMarkedPos;
				code = c;
			}
		}
		zzMarkedPos = end;
		return code;
	}

	private int initial()
	{
		// "<?php" in any case takes one following blank or line break into the tag; the short and
		// ASP forms join only when their flags are set.
		string open = @"(?i:<\?php)([ \t\n]|\r\n?)" + (shortTags ? @"|<\?=?" : "") + (aspTags ? "|<%=?" : "");
		int code = longest(open, ParserSymbols.T_OPEN_TAG, "((?!" + open + @")[\s\S])+", ParserSymbols.T_INLINE_HTML);
		if (code == ParserSymbols.T_INLINE_HTML)
			return code;
		yybegin(ST_IN_SCRIPTING);
		// Only those short forms can end in '='.
		return zzBuffer[zzMarkedPos - 1] == '=' ? ParserSymbols.T_OPEN_TAG_WITH_ECHO : code;
	}

	private int scripting()
	{
		string close = aspTags ? @"\?>|%>" : @"\?>";
		// "7" ties and T_LNUMBER wins, while "1." and ".5" are longer as T_DNUMBER. A
		// double-quoted string holding $ fails its rule, so -1 yields DOUBLE_QUOTES; -1 takes a
		// cast or up to three characters, so a bare "<<<" becomes T_SL. T_BAD_CHARACTER always
		// matches one character.
		int code = longest(
			@"[ \t\r\n]+", ParserSymbols.T_WHITESPACE,
			"(" + close + @")(\r?\n)?", ParserSymbols.T_CLOSE_TAG,
			"(#|//)((?!" + close + @")[^\n])*\n?", ParserSymbols.T_COMMENT,
			@"/\*\*[ \t\r\n][\s\S]*?(\*/|\z)", ParserSymbols.T_DOC_COMMENT,
			@"/\*[\s\S]*?(\*/|\z)", ParserSymbols.T_COMMENT,
			@"\$" + LABEL, ParserSymbols.T_VARIABLE,
			LABEL, ParserSymbols.T_STRING,
			"0[xX][0-9a-fA-F]+|[0-9]+", ParserSymbols.T_LNUMBER,
			@"([0-9]+\.?[0-9]*|\.[0-9]+)([eE][+-]?[0-9]+)?", ParserSymbols.T_DNUMBER,
			@"'([^'\\]|\\[\s\S])*'", ParserSymbols.T_CONSTANT_ENCAPSED_STRING,
			@"""([^""\\$]|\\[\s\S])*""", ParserSymbols.T_CONSTANT_ENCAPSED_STRING,
			@"<<<[ \t]*" + LABEL + @"\r?\n", ParserSymbols.T_START_HEREDOC,
			@"\([ \t]*[a-zA-Z]+[ \t]*\)|[^ \t]{1,3}", -1,
			@"[\s\S]", ParserSymbols.T_BAD_CHARACTER);
		switch (code)
		{
			case ParserSymbols.T_STRING:
				// Keywords match in any case: "EcHo" is T_ECHO, while "dies" stays T_STRING.
				return TOKENS.TryGetValue(yytext().ToLowerInvariant(), out int keyword) ? keyword : code;
			case ParserSymbols.T_CLOSE_TAG: yybegin(YYINITIAL); break;
			case ParserSymbols.SINGLE_QUOTE: yybegin(ST_SINGLE_QUOTE); break;
			case ParserSymbols.DOUBLE_QUOTES: yybegin(ST_DOUBLE_QUOTES); break;
			case ParserSymbols.BACK_QUOTE: yybegin(ST_BACKQUOTE); break;
			case ParserSymbols.T_OBJECT_OPERATOR: push(ST_LOOKING_FOR_PROPERTY); break;
			// Every '{' pushes, so its '}' returns to the state before it, such as a string after
			// "{$"; with an empty stack, '}' changes nothing.
			case ParserSymbols.CURLY_BRACE_OPEN: push(ST_IN_SCRIPTING); break;
			case ParserSymbols.CURLY_BRACE_CLOSE:
				if (zzLexicalStateStack.Count > 0)
					pop();
				break;
			case ParserSymbols.T_START_HEREDOC:
				heredocLabel = yytext().Substring(3).Trim();
				yybegin(ST_HEREDOC);
				break;
		}
		return code;
	}

	private int property()
	{
		int code = longest(LABEL, ParserSymbols.T_STRING, "->", ParserSymbols.T_OBJECT_OPERATOR, @"[ \t\r\n]+", ParserSymbols.T_WHITESPACE);
		// A name ends the lookup; no match pops without consuming, so next_token rescans, and "$v"
		// after "->" becomes T_VARIABLE in the popped state.
		if (code == ParserSymbols.T_STRING || zzMarkedPos == zzStartRead)
			pop();
		return code;
	}

	private int varname()
	{
		// Scripting takes over at once, so if no name follows, the text is rescanned there; the
		// later '}' pops back into the string.
		yybegin(ST_IN_SCRIPTING);
		return longest(LABEL, ParserSymbols.T_STRING_VARNAME);
	}

	private int singleQuote()
	{
		// Only \' and \\ are escapes; a lone backslash is text.
		return longest(@"\\['\\]", ParserSymbols.T_CHARACTER, @"([^\\]|\\(?!['\\]))+", ParserSymbols.T_ENCAPSED_AND_WHITESPACE);
	}

	/// <summary>
	/// ST_DOUBLE_QUOTES, ST_BACKQUOTE and ST_HEREDOC: strings with variables in them.
	/// </summary>
	private int encapsed()
	{
		string quote = zzLexicalState == ST_DOUBLE_QUOTES ? "\"" : zzLexicalState == ST_BACKQUOTE ? "`" : "";
		// The heredoc end counts only at a line start and only before an optional ';' and a line
		// break or the end, so "EOTX" stays T_STRING; elsewhere the empty pattern never wins. In a
		// heredoc quote is empty, so '"' and '`' are text.
		int code = longest(
			zzLexicalState == ST_HEREDOC && zzAtBOL ? heredocLabel + @"(?=;?(\r|\n|\z))" : "", ParserSymbols.T_END_HEREDOC,
			@"\$" + LABEL, ParserSymbols.T_VARIABLE,
			@"\$\{", ParserSymbols.T_DOLLAR_OPEN_CURLY_BRACES,
			@"\{(?=\$)", ParserSymbols.T_CURLY_OPEN,
			@"[\[\]{}$" + quote + "]", -1,
			LABEL, ParserSymbols.T_STRING,
			"[0-9]+", ParserSymbols.T_NUM_STRING,
			@"\\([ntr\\$" + quote + "]|[0-7]{1,3}|x[0-9a-fA-F]{1,2})", ParserSymbols.T_CHARACTER,
			@"\\[\s\S]?", ParserSymbols.T_BAD_CHARACTER,
			@"[^$\\{}\[\]a-zA-Z0-9_\x7f-\xff" + quote + "]+", ParserSymbols.T_ENCAPSED_AND_WHITESPACE);
		// "${" and "{$" push so that their '}' comes back here; a variable followed by "->" and a
		// name pushes the property state.
		if (code == ParserSymbols.DOUBLE_QUOTES || code == ParserSymbols.BACK_QUOTE || code == ParserSymbols.T_END_HEREDOC)
			yybegin(ST_IN_SCRIPTING);
		else if (code == ParserSymbols.T_DOLLAR_OPEN_CURLY_BRACES)
			push(ST_LOOKING_FOR_VARNAME);
		else if (code == ParserSymbols.T_CURLY_OPEN)
			push(ST_IN_SCRIPTING);
		else if (code == ParserSymbols.T_VARIABLE && match(@"\$" + LABEL + "->" + LABEL) > 0)
			push(ST_LOOKING_FOR_PROPERTY);
		return code;
	}
}
