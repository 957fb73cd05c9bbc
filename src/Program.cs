/// <summary>
/// The start: scans the PHP file named as the argument, or standard input, and prints each token
/// on a line of its own as line:column NAME "text".
/// </summary>
internal static class Program
{
	private static void Main(string[] args)
	{
		Parser parser = new Parser(args.Length > 0 ? new Scanner(System.IO.File.OpenRead(args[0])) : new Scanner(System.Console.In));
		System.Collections.Generic.Dictionary<int, string> names = new System.Collections.Generic.Dictionary<int, string>();
		foreach (System.Reflection.FieldInfo field in typeof(ParserSymbols).GetFields())
			names[(int) field.GetValue(null)] = field.Name;
		for (TUVienna.CS_CUP.Runtime.Symbol token = parser.scan(); token.sym != ParserSymbols.EOF; token = parser.scan())
			System.Console.WriteLine(token.left + ":" + token.right + " " + names[token.sym] + " \"" + ((string) token.value).Replace("\r", "\\r").Replace("\n", "\\n").Replace("\t", "\\t") + "\"");
	}
}
