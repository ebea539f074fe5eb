namespace Teigha.GraphicsInterface;

using System;
using System.Runtime.InteropServices;
using Runtime;

/// <summary>The engine's drawing context of viewport-independent graphics, as handed to a drawable.</summary>
[Wrapper("OdGiWorldDraw")]
internal sealed class WorldDrawImp : WorldDraw
{
    /// <summary>
    /// Built only inside this assembly, from the pointer the engine passes in; autoDelete goes to
    /// the base unchanged.
    /// </summary>
    internal WorldDrawImp(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
        : base(unmanagedPointer, autoDelete)
    {
    }
}

/// <summary>The engine's drawing context of one viewport's graphics, as handed to a drawable or an input point.</summary>
[Wrapper("OdGiViewportDraw")]
internal sealed class ViewportDrawImp : ViewportDraw
{
    /// <summary>
    /// Built only inside this assembly, from the engine's pointer; autoDelete is passed through
    /// unchanged.
    /// </summary>
    internal ViewportDrawImp(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
        : base(unmanagedPointer, autoDelete)
    {
    }
}
