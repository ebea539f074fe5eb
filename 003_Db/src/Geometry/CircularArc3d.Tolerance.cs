namespace Teigha.Geometry;

using System;

/// <summary>
/// The CircularArc3d queries that take an explicit tolerance; the engine computes them.
/// </summary>
public sealed partial class CircularArc3d
{
    public Point3d[] ClosestPointToPlane(PlanarEntity plane, Tolerance tolerance) => throw new NotImplementedException("Geometry queries");

    public Line3d GetTangent(Point3d pointValue, Tolerance tolerance) => throw new NotImplementedException("Geometry queries");

    public Point3d[] IntersectWith(PlanarEntity plane, Tolerance tolerance) => throw new NotImplementedException("Geometry queries");

    public Point3d[] IntersectWith(LinearEntity3d line, Tolerance tolerance) => throw new NotImplementedException("Geometry queries");

    public Point3d[] IntersectWith(CircularArc3d arc, Tolerance tolerance) => throw new NotImplementedException("Geometry queries");

    public Point3d[] ProjectedIntersectWith(LinearEntity3d line, Vector3d projectionDirection, Tolerance tolerance) => throw new NotImplementedException("Geometry queries");

    public bool IsInside(Point3d pointValue, Tolerance tolerance) => throw new NotImplementedException("Geometry queries");
}
