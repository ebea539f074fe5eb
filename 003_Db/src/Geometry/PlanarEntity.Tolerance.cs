namespace Teigha.Geometry;

using System;

/// <summary>
/// The PlanarEntity queries that take an explicit tolerance; the engine computes them.
/// </summary>
public abstract partial class PlanarEntity
{
    public unsafe Point3d[] ClosestPointToLinearEntity(LinearEntity3d line, Tolerance tolerance) => OdGePlanarEnt.closestPointTo(GetImpObj(), line.GetImpObj(), tolerance);

    public unsafe Point3d[] ClosestPointToPlanarEntity(PlanarEntity otherPlane, Tolerance tolerance) => OdGePlanarEnt.closestPointTo(GetImpObj(), otherPlane.GetImpObj(), tolerance);

    public unsafe Point3d[] IntersectWith(LinearEntity3d linearEntity, Tolerance tolerance) => OdGeSurface.intersectWith(GetImpObj(), linearEntity.GetImpObj(), tolerance);

    public unsafe bool IsCoplanarTo(PlanarEntity otherPlanarEntity, Tolerance tolerance) => OdGePlanarEnt.isCoplanarTo(GetImpObj(), otherPlanarEntity.GetImpObj(), tolerance);

    public unsafe bool IsParallelTo(PlanarEntity otherPlanarEntity, Tolerance tolerance) => OdGePlanarEnt.isParallelTo(GetImpObj(), otherPlanarEntity.GetImpObj(), tolerance);

    public unsafe bool IsParallelTo(LinearEntity3d linearEntity, Tolerance tolerance) => OdGePlanarEnt.isParallelTo(GetImpObj(), linearEntity.GetImpObj(), tolerance);

    public unsafe bool IsPerpendicularTo(PlanarEntity otherPlanarEntity, Tolerance tolerance) => OdGePlanarEnt.isPerpendicularTo(GetImpObj(), otherPlanarEntity.GetImpObj(), tolerance);

    public unsafe bool IsPerpendicularTo(LinearEntity3d linearEntity, Tolerance tolerance) => OdGePlanarEnt.isPerpendicularTo(GetImpObj(), linearEntity.GetImpObj(), tolerance);
}
