namespace Teigha.Geometry;

using System;

/// <summary>
/// The EllipticalCylinder queries that take an explicit tolerance; the engine computes them.
/// </summary>
public sealed partial class EllipticalCylinder
{
    public unsafe Point3d[] IntersectWith(LinearEntity3d linearEntity, Tolerance tolerance) => OdGeSurface.intersectWith(GetImpObj(), linearEntity.GetImpObj(), tolerance);

    public unsafe bool IsClosed(Tolerance tolerance) => OdGeSurface.isClosed(GetImpObj(), tolerance);
}
