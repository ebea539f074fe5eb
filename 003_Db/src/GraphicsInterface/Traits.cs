namespace Teigha.GraphicsInterface;

using System;
using System.Runtime.InteropServices;
using Runtime;

/// <summary>
/// Base class of the traits of objects that are not entities.
/// </summary>
public abstract class NonEntityTraits : RXObject
{
    /// <summary>
    /// autoDelete crosses the native boundary as a single byte. The pointer and the flag are passed
    /// unchanged to RXObject.
    /// </summary>
    protected internal NonEntityTraits(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
        : base(unmanagedPointer, autoDelete)
    {
    }
}

/// <summary>The drawing context handed to a drawable.</summary>
public abstract class CommonDraw : RXObject
{
    protected internal CommonDraw(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
        : base(unmanagedPointer, autoDelete)
    {
    }
}

/// <summary>The geometry a drawable draws through.</summary>
public abstract class Geometry
{
}

/// <summary>The traits of the sub-entity being drawn.</summary>
public abstract class SubEntityTraits
{
}

/// <summary>The viewport being drawn in.</summary>
public abstract class Viewport
{
}

/// <summary>The traits of a light.</summary>
public abstract class LightTraits
{
}

/// <summary>
/// Native variant types are cast straight to this enum, so each member must keep its number. A
/// native value outside 0 to 6 becomes an unnamed member rather than an error.
/// </summary>
public enum VariantType
{
    Undefined = 0,
    Boolean = 1,
    Int = 2,
    Double = 3,
    Color = 4,
    String = 5,
    Table = 6,
}

/// <summary>The drawing context of a drawable's viewport-independent graphics.</summary>
public abstract class WorldDraw : CommonDraw
{
    protected internal WorldDraw(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
        : base(unmanagedPointer, autoDelete)
    {
    }
}

/// <summary>The drawing context of a drawable's graphics in one viewport.</summary>
public abstract class ViewportDraw : CommonDraw
{
    protected internal ViewportDraw(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
        : base(unmanagedPointer, autoDelete)
    {
    }
}
