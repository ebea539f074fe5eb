namespace Teigha.Geometry;

using System;

/// <summary>
/// The PlanarEntity queries that take an explicit tolerance; the engine computes them.
/// </summary>
public abstract partial class PlanarEntity
{
    public Point3d[] ClosestPointToLinearEntity(LinearEntity3d line, Tolerance tolerance) => throw new NotImplementedException("Geometry queries");

    public Point3d[] ClosestPointToPlanarEntity(PlanarEntity otherPlane, Tolerance tolerance) => throw new NotImplementedException("Geometry queries");

    public Point3d[] IntersectWith(LinearEntity3d linearEntity, Tolerance tolerance) => throw new NotImplementedException("Geometry queries");

    public bool IsCoplanarTo(PlanarEntity otherPlanarEntity, Tolerance tolerance) => throw new NotImplementedException("Geometry queries");

    public bool IsParallelTo(PlanarEntity otherPlanarEntity, Tolerance tolerance) => throw new NotImplementedException("Geometry queries");

    public bool IsParallelTo(LinearEntity3d linearEntity, Tolerance tolerance) => throw new NotImplementedException("Geometry queries");

    public bool IsPerpendicularTo(PlanarEntity otherPlanarEntity, Tolerance tolerance) => throw new NotImplementedException("Geometry queries");

    public bool IsPerpendicularTo(LinearEntity3d linearEntity, Tolerance tolerance) => throw new NotImplementedException("Geometry queries");
}
