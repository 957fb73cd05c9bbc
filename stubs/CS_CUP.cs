// Stand-in for the CS CUP parser runtime, which no package registry serves: only the members this project calls.
namespace TUVienna.CS_CUP.Runtime
{
	/// <summary>
	/// A source of tokens for the parser.
	/// </summary>
	public interface Scanner
	{
		Symbol next_token();
	}

	/// <summary>
	/// A token: its code, the line and column where it starts, and its value.
	/// </summary>
	public class Symbol
	{
		public int sym;
		public int left;
		public int right;
		public object value;

		public Symbol(int sym)
		{
			this.sym = sym;
		}

		public Symbol(int sym, int left, int right, object value)
		{
			this.sym = sym;
			this.left = left;
			this.right = right;
			this.value = value;
		}
	}
}
