namespace Teigha.GraphicsInterface;

using System;
using System.Runtime.InteropServices;
using Runtime;

/// <summary>
/// Base class of the objects the engine can draw.
/// </summary>
[Wrapper("OdGiDrawable")]
public abstract class Drawable : RXObject
{
    /// <summary>
    /// Hands the engine pointer and autoDelete flag straight to RXObject.
    /// </summary>
    protected internal Drawable(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
        : base(unmanagedObjPtr, autoDelete)
    {
    }
}
