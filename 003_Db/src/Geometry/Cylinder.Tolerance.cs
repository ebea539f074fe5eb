namespace Teigha.Geometry;

using System;

/// <summary>
/// The Cylinder queries that take an explicit tolerance; the engine computes them.
/// </summary>
public sealed partial class Cylinder
{
    public Point3d[] IntersectWith(LinearEntity3d linearEntity, Tolerance tolerance) => throw new NotImplementedException("Geometry queries");

    public bool IsClosed(Tolerance tolerance) => throw new NotImplementedException("Geometry queries");
}
