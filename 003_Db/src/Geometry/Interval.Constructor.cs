namespace Teigha.Geometry;

using System;

/// <summary>
/// The Interval made by the engine.
/// </summary>
public sealed partial class Interval
{
    /// <summary>
    /// An interval unbounded on both sides.
    /// </summary>
    public unsafe Interval()
        : this(new IntPtr(OdGeInterval.create()), true)
    {
    }
}
