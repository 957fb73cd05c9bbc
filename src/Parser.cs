/// <summary>
/// Reads the tokens of its scanner for the action set; the grammar is not part of this project.
/// </summary>
public class Parser
{
	private TUVienna.CS_CUP.Runtime.Scanner scanner;
	private CUP_Parser_actions action_obj;

	public Parser(TUVienna.CS_CUP.Runtime.Scanner scanner)
	{
		this.scanner = scanner;
		this.action_obj = new CUP_Parser_actions(this);
	}

	/// <summary>
	/// Hands on the scanner's next token.
	/// </summary>
	public TUVienna.CS_CUP.Runtime.Symbol scan()
	{
		return this.scanner.next_token();
	}
}
