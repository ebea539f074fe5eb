namespace Teigha.Geometry;

using System;

/// <summary>
/// The CircularArc2d queries that take an explicit tolerance; the engine computes them.
/// </summary>
public sealed partial class CircularArc2d
{
    public Line2d GetTangent(Point2d point, Tolerance tolerance) => throw new NotImplementedException("Geometry queries");

    public Point2d[] IntersectWith(LinearEntity2d line, Tolerance tolerance) => throw new NotImplementedException("Geometry queries");

    public Point2d[] IntersectWith(CircularArc2d arc, Tolerance tolerance) => throw new NotImplementedException("Geometry queries");

    public bool IsInside(Point2d point, Tolerance tolerance) => throw new NotImplementedException("Geometry queries");
}
