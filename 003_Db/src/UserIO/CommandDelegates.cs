namespace Teigha.UserIO
{
  /// <summary>
  /// Command event delegate
  /// </summary>
  public delegate void CommandEventHandler(object sender, CommandEventArgs e);
  /// <summary>
  /// OnCommandAdded delegate
  /// </summary>
  public delegate void OnCommandAddedDelegate();
  /// <summary>
  /// Unknown command event delegate
  /// </summary>
  public delegate void UnknownCommandEventHandler(object sender, UnknownCommandEventArgs e);
}
