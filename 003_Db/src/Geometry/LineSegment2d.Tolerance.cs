namespace Teigha.Geometry;

using System;

/// <summary>
/// The LineSegment2d queries that take an explicit tolerance; the engine computes them.
/// </summary>
public sealed partial class LineSegment2d
{
    public unsafe double GetSegmentLength(double fromParameter, double toParameter, Tolerance tolerance) =>
        OdGeCurve2d.length(GetImpObj(), fromParameter, toParameter, tolerance);
}
