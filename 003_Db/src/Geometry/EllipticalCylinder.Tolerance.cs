namespace Teigha.Geometry;

using System;

/// <summary>
/// The EllipticalCylinder queries that take an explicit tolerance; the engine computes them.
/// </summary>
public sealed partial class EllipticalCylinder
{
    public Point3d[] IntersectWith(LinearEntity3d linearEntity, Tolerance tolerance) => throw new NotImplementedException("Geometry queries");

    public bool IsClosed(Tolerance tolerance) => throw new NotImplementedException("Geometry queries");
}
