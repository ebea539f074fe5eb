namespace Teigha.Runtime;

using System;

/// <summary>
/// Arguments of the dynamic linker's module events.
/// </summary>
public class DynamicLinkerEventArgs : EventArgs
{
    public DynamicLinkerEventArgs(string fileName)
    {
        FileName = fileName;
    }

    public string FileName { get; }
}

/// <summary>
/// The engine's loader of modules.
/// </summary>
public sealed class DynamicLinker
{
}

/// <summary>
/// A module the dynamic linker loaded.
/// </summary>
public sealed class Module
{
}

[Flags]
public enum CommandFlags
{
    /// <summary>
    /// Modal is 0, so it stands for no flags at all, and HasFlag(Modal) is true for every value.
    /// </summary>
    Modal = 0,
}
