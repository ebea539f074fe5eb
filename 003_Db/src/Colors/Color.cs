namespace Teigha.Colors;

using System;
using System.Runtime.InteropServices;
using Runtime;

/// <summary>
/// An entity color, wrapping the engine's OdCmColor.
/// </summary>
[Wrapper("OdCmColor")]
public sealed class Color : DisposableWrapper
{
    /// <summary>
    /// Wraps an existing OdCmColor. The base uses autoDelete to decide whether disposal frees it.
    /// </summary>
    internal Color(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
        : base(unmanagedPointer, autoDelete)
    {
    }
}
