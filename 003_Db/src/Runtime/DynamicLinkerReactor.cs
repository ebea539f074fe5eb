namespace Teigha.Runtime
{
  /// <summary>
  /// ModuleLoadAborted delegate
  /// </summary>
  public delegate void ModuleLoadAbortedEventHandler(object sender, DynamicLinkerEventArgs e);

  /// <summary>
  /// ModuleLoaded delegate
  /// </summary>
  public delegate void ModuleLoadedEventHandler(object sender, DynamicLinkerEventArgs e);

  /// <summary>
  /// ModuleLoading delegate
  /// </summary>
  public delegate void ModuleLoadingEventHandler(object sender, DynamicLinkerEventArgs e);

  /// <summary>
  /// ModuleUnloadAborted delegate
  /// </summary>
  public delegate void ModuleUnloadAbortedEventHandler(object sender, DynamicLinkerEventArgs e);

  /// <summary>
  /// ModuleUnloaded delegate
  /// </summary>
  public delegate void ModuleUnloadedEventHandler(object sender, DynamicLinkerEventArgs e);

  /// <summary>
  /// ModuleUnloading delegate
  /// </summary>
  public delegate void ModuleUnloadingEventHandler(object sender, DynamicLinkerEventArgs e);
}
