// Stand-in for the CAD program's system-variable and window services (not rebuilt): each forwards to stubs/Host.
using System;
using Host;

internal static unsafe partial class Module1
{
    /// <summary>The value of a system variable, or null when the host has none of that name.</summary>
    internal static object icedGetVar(string name) =>
        HostApplication.SystemVariables.TryGetValue(name.ToUpperInvariant(), out object value) ? value : null;
}
