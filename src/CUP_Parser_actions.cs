public partial class CUP_Parser_actions {
  /// <summary>
  /// Parser these actions belong to, set only by the constructor.
  /// </summary>
  private Parser my_parser;

  /// <summary>
  /// Stores the given parser without checking for null.
  /// </summary>
  public CUP_Parser_actions(Parser t_parser) {
    my_parser = t_parser;
  }

}
