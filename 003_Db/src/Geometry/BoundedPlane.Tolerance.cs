namespace Teigha.Geometry;

using System;

/// <summary>
/// The BoundedPlane queries that take an explicit tolerance; the engine computes them.
/// </summary>
public sealed partial class BoundedPlane
{
    public LineSegment3d IntersectWith(BoundedPlane plane, Tolerance tolerance) => throw new NotImplementedException("Geometry queries");
}
