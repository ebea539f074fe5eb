namespace Teigha.Runtime
{
  /// <summary>
  /// IExtensionApplication interface
  /// </summary>
  public interface IExtensionApplication
  {
    /// <summary>
    /// Initialize
    /// </summary>
    ///
    void Initialize();
    
    /// <summary>
    /// Terminate
    /// </summary>
    ///
    void Terminate();
  }
}
