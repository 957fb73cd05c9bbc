internal partial class Scanner : TUVienna.CS_CUP.Runtime.Scanner
{
	/// <summary>
	/// YYEOF is negative, so it can never equal a character code and stays distinct from any real
	/// input value.
	/// </summary>
	public const int YYEOF = -1;
	private const int ZZ_BUFFERSIZE = 16384;
	/// <summary>
	/// Each lexical-state constant is a distinct even number from 0 to 20; zzLexicalState is never
	/// set in the code shown, so it keeps its default of 0, which equals YYINITIAL.
	/// </summary>
	public const int ST_LOOKING_FOR_VARNAME = 14;
	public const int ST_ONE_LINE_COMMENT = 20;
	public const int ST_DOC_COMMENT = 18;
	public const int ST_BACKQUOTE = 8;
	public const int ST_LOOKING_FOR_PROPERTY = 12;
	public const int YYINITIAL = 0;
	public const int ST_DOUBLE_QUOTES = 4;
	public const int ST_SINGLE_QUOTE = 6;
	public const int ST_IN_SCRIPTING = 2;
	public const int ST_HEREDOC = 10;
	public const int ST_COMMENT = 16;
	private const int ZZ_UNKNOWN_ERROR = 0;
	private const int ZZ_NO_MATCH = 1;
	private const int ZZ_PUSHBACK_2BIG = 2;
	public static readonly bool ZZ_SPURIOUS_WARNINGS_SUCK;
	private static readonly int[] ZZ_LEXSTATE;
	private static readonly char[] ZZ_CMAP;
	private static readonly int[] ZZ_ACTION;
	private static readonly ushort[] ZZ_ACTION_PACKED_0;
	private static readonly int[] ZZ_ROWMAP;
	private static readonly ushort[] ZZ_ROWMAP_PACKED_0;
	private static readonly int[] ZZ_TRANS;
	private static readonly ushort[] ZZ_TRANS_PACKED_0;
	private static readonly string[] ZZ_ERROR_MSG;
	private static readonly int[] ZZ_ATTRIBUTE;
	private static readonly ushort[] ZZ_ATTRIBUTE_PACKED_0;
	private System.IO.TextReader zzReader;
	private int zzState;
	private int zzLexicalState;
	/// <summary>
	/// Holds the current window of input; it starts ZZ_BUFFERSIZE characters long.
	/// </summary>
	private char[] zzBuffer = new char[ZZ_BUFFERSIZE];
	private int zzMarkedPos;
	private int zzPushbackPos;
	private int zzCurrentPos;
	private int zzStartRead;
	private int zzEndRead;
	private int yyline;
	private int yychar;
	private int yycolumn;
	private bool zzAtBOL = true;
	private bool zzAtEOF;
	private bool zzEOFDone;
	private bool shortTags;
	private bool aspTags;
	/// <summary>
	/// This non-generic Stack stores entries as object, so values read back from it need a cast.
	/// </summary>
	private System.Collections.Stack zzLexicalStateStack;
	/// <summary>
	/// Both tag flags start true, and the state stack starts empty; the reader passed in is stored
	/// as is.
	/// </summary>
	internal Scanner(System.IO.TextReader @in)
	{
		this.shortTags = true;
		this.aspTags = true;
		this.zzLexicalStateStack = new System.Collections.Stack();
		this.zzReader = @in;
	}

	/// <summary>
	/// The stream is wrapped in a StreamReader, which uses UTF-8 unless a byte order mark shows
	/// another encoding, and the TextReader constructor then sets the remaining fields.
	/// </summary>
	internal Scanner(System.IO.Stream @in) : this(new System.IO.StreamReader(@in))
	{
	}
}
