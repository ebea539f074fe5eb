namespace Teigha.Geometry;

using System;

/// <summary>
/// The LinearEntity3d queries that take an explicit tolerance; the engine computes them.
/// </summary>
public abstract partial class LinearEntity3d
{
    public Point3d[] IntersectWith(PlanarEntity plane, Tolerance tolerance) => throw new NotImplementedException("Geometry queries");

    public Point3d[] IntersectWith(LinearEntity3d line, Tolerance tolerance) => throw new NotImplementedException("Geometry queries");

    public bool IsColinearTo(LinearEntity3d line, Tolerance tolerance) => throw new NotImplementedException("Geometry queries");

    public bool IsOn(Plane plane, Tolerance tolerance) => throw new NotImplementedException("Geometry queries");

    public bool IsParallelTo(PlanarEntity plane, Tolerance tolerance) => throw new NotImplementedException("Geometry queries");

    public bool IsParallelTo(LinearEntity3d line, Tolerance tolerance) => throw new NotImplementedException("Geometry queries");

    public bool IsPerpendicularTo(PlanarEntity plane, Tolerance tolerance) => throw new NotImplementedException("Geometry queries");

    public bool IsPerpendicularTo(LinearEntity3d line, Tolerance tolerance) => throw new NotImplementedException("Geometry queries");

    public LinearEntity3d Overlap(LinearEntity3d line, Tolerance tolerance) => throw new NotImplementedException("Geometry queries");

    public Point3d[] ProjectedIntersectWith(LinearEntity3d line, Vector3d projectionDirection, Tolerance tolerance) => throw new NotImplementedException("Geometry queries");
}
