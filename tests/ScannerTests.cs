/*
 * Feeds PHP text to Scanner through Parser and checks the token codes it yields, and in places
 * their text, positions and decoding. scan collects tokens up to EOF and checks that one more call
 * still gives EOF; codes does the same for a string. The facts cover longest-match choices, tags,
 * comments, strings with nested variables and heredoc endings.
 */
using System.Linq;
using TUVienna.CS_CUP.Runtime;
using Xunit;
using static ParserSymbols;

public class ScannerTests
{
	private static Symbol[] scan(Scanner scanner)
	{
		Parser parser = new Parser(scanner);
		System.Collections.Generic.List<Symbol> tokens = new System.Collections.Generic.List<Symbol>();
		for (Symbol token = parser.scan(); token.sym != EOF; token = parser.scan())
			tokens.Add(token);
		Assert.Equal(EOF, parser.scan().sym);
		return tokens.ToArray();
	}

	private static int[] codes(string php)
	{
		return scan(new Scanner(new System.IO.StringReader(php))).Select(t => t.sym).ToArray();
	}

	[Fact]
	public void TextGoesThroughParserWithPlacesAndEveryCharacter()
	{
		string php = "<p>\r\n<?php\n\t$a = 'x';";
		Symbol[] tokens = scan(new Scanner(new System.IO.StringReader(php)));
		Assert.Equal(new[] { T_INLINE_HTML, T_OPEN_TAG, T_WHITESPACE, T_VARIABLE, T_WHITESPACE, EQUALS, T_WHITESPACE, T_CONSTANT_ENCAPSED_STRING, SEMICOLON }, tokens.Select(t => t.sym));
		// Joining every token value rebuilds the input, so no character is dropped or doubled.
		Assert.Equal(php, string.Concat(tokens.Select(t => t.value)));
		Assert.Equal((3, 2), (tokens[3].left, tokens[3].right));
	}

	[Fact]
	public void StreamWithByteOrderMarkReadsAsText()
	{
		string php = "<?php echo \"é\";";
		// A UTF-16 byte order mark precedes the bytes, and "é" must come back as one character in
		// the string token.
		byte[] bytes = System.Text.Encoding.Unicode.GetPreamble().Concat(System.Text.Encoding.Unicode.GetBytes(php)).ToArray();
		Symbol[] tokens = scan(new Scanner(new System.IO.MemoryStream(bytes)));
		Assert.Equal(new[] { T_OPEN_TAG, T_ECHO, T_WHITESPACE, T_CONSTANT_ENCAPSED_STRING, SEMICOLON }, tokens.Select(t => t.sym));
		Assert.Equal("\"é\"", tokens[3].value);
	}

	[Fact]
	public void ScriptingTakesTheLongestMatch()
	{
		Assert.Equal(new[] { T_OPEN_TAG, T_ECHO, T_EXIT, T_LOGICAL_AND, T_STRING, T_INT_CAST, T_DOUBLE_CAST, BRACE_OPEN, T_STRING, BRACE_CLOSE },
			codes("<?php EcHo die and dies( INT )(float)(foo)").Where(c => c != T_WHITESPACE));
		Assert.Equal(new[] { T_OPEN_TAG, T_LNUMBER, T_DNUMBER, T_DNUMBER, T_DNUMBER, T_LNUMBER, T_IS_IDENTICAL, T_SL_EQUAL, T_SL, LOWER, T_BAD_CHARACTER },
			codes("<?php 0x1F 1. .5 2e-3 7 === <<= <<< \\").Where(c => c != T_WHITESPACE));
		Assert.Equal(new[] { T_OPEN_TAG, T_COMMENT, T_CLOSE_TAG, T_INLINE_HTML, T_OPEN_TAG_WITH_ECHO, T_DOC_COMMENT, T_WHITESPACE, T_COMMENT, T_WHITESPACE, T_COMMENT },
			codes("<?php # x ?>\nhi<?=/** d */ /**/ /* open"));
		// With "<%" as the opening tag, a string holding $ is split, while "a\"b" stays one
		// constant string.
		Assert.Equal(new[] { T_OPEN_TAG, T_CONSTANT_ENCAPSED_STRING, DOUBLE_QUOTES, T_VARIABLE, DOUBLE_QUOTES, SINGLE_QUOTE, T_ENCAPSED_AND_WHITESPACE, T_CHARACTER },
			codes("<%\"a\\\"b\"\"$c\"'d\\'"));
	}

	[Fact]
	public void VariablesInStringsNestAndReturn()
	{
		Assert.Equal(new[] { T_OPEN_TAG, DOUBLE_QUOTES, T_CURLY_OPEN, T_VARIABLE, SQUARE_BRACE_OPEN, T_CONSTANT_ENCAPSED_STRING, SQUARE_BRACE_CLOSE, CURLY_BRACE_CLOSE,
			T_DOLLAR_OPEN_CURLY_BRACES, T_STRING_VARNAME, CURLY_BRACE_CLOSE, T_VARIABLE, T_OBJECT_OPERATOR, T_STRING, T_ENCAPSED_AND_WHITESPACE, T_BAD_CHARACTER, T_CHARACTER,
			T_NUM_STRING, DOUBLE_QUOTES, T_VARIABLE, T_OBJECT_OPERATOR, T_WHITESPACE, T_STRING, T_OBJECT_OPERATOR, T_VARIABLE },
			codes("<?php \"{$a['k']}${n}$o->p \\q\\x419\"$o-> p->$v"));
	}

	[Fact]
	public void HeredocEndsAtItsLabelAtTheStartOfALine()
	{
		// Only the last "EOT", at a line start and followed by ';', ends the heredoc; "EOTX" and
		// the "EOT" after text are names.
		Assert.Equal(new[] { T_OPEN_TAG, T_START_HEREDOC, T_ENCAPSED_AND_WHITESPACE, T_STRING, T_ENCAPSED_AND_WHITESPACE, T_STRING, T_ENCAPSED_AND_WHITESPACE, T_END_HEREDOC, SEMICOLON },
			codes("<?php <<<EOT\n\"` EOT\nEOTX\nEOT;"));
	}
}
