/*
 * Lists prompt outcomes; Keyword, Cancel and Error use negative codes, the others positive ones.
 */
namespace Teigha.UserIO
{
#pragma warning disable 1591
  /// <summary>
  /// PromptStatus
  /// </summary>
  public enum PromptStatus
  {
    Keyword = -5005,
    Cancel = -5002,
    Error = -5001,
    None = 5000,
    Modeless = 5027,
    Other = 5028,
    OK = 5100,
  }
#pragma warning restore 1591
}
