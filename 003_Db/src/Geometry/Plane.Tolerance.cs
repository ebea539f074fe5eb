namespace Teigha.Geometry;

using System;

/// <summary>
/// The Plane queries that take an explicit tolerance; the engine computes them.
/// </summary>
public sealed partial class Plane
{
    public Line3d IntersectWith(Plane otherPlane, Tolerance tolerance) => throw new NotImplementedException("Geometry queries");

    public LineSegment3d IntersectWith(BoundedPlane boundPlane, Tolerance tolerance) => throw new NotImplementedException("Geometry queries");
}
