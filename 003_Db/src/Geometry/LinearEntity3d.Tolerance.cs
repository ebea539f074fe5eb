namespace Teigha.Geometry;

using System;
using Runtime;

/// <summary>
/// The LinearEntity3d queries that take an explicit tolerance; the engine computes them.
/// </summary>
public abstract partial class LinearEntity3d
{
    public unsafe Point3d[] IntersectWith(PlanarEntity plane, Tolerance tolerance) => OdGeLinearEnt3d.intersectWith(GetImpObj(), plane.GetImpObj(), tolerance);

    public unsafe Point3d[] IntersectWith(LinearEntity3d line, Tolerance tolerance) => OdGeLinearEnt3d.intersectWith(GetImpObj(), line.GetImpObj(), tolerance);

    public unsafe bool IsColinearTo(LinearEntity3d line, Tolerance tolerance) => OdGeLinearEnt3d.isColinearTo(GetImpObj(), line.GetImpObj(), tolerance);

    public unsafe bool IsOn(Plane plane, Tolerance tolerance) => OdGeLinearEnt3d.isOn(GetImpObj(), plane.GetImpObj(), tolerance);

    public unsafe bool IsParallelTo(PlanarEntity plane, Tolerance tolerance) => OdGeLinearEnt3d.isParallelTo(GetImpObj(), plane.GetImpObj(), tolerance);

    public unsafe bool IsParallelTo(LinearEntity3d line, Tolerance tolerance) => OdGeLinearEnt3d.isParallelTo(GetImpObj(), line.GetImpObj(), tolerance);

    public unsafe bool IsPerpendicularTo(PlanarEntity plane, Tolerance tolerance) => OdGeLinearEnt3d.isPerpendicularTo(GetImpObj(), plane.GetImpObj(), tolerance);

    public unsafe bool IsPerpendicularTo(LinearEntity3d line, Tolerance tolerance) => OdGeLinearEnt3d.isPerpendicularTo(GetImpObj(), line.GetImpObj(), tolerance);

    public unsafe LinearEntity3d Overlap(LinearEntity3d line, Tolerance tolerance) =>
        (LinearEntity3d)RXObject.Create(new IntPtr(OdGeLinearEnt3d.overlap(GetImpObj(), line.GetImpObj(), tolerance)), true);

    public unsafe Point3d[] ProjectedIntersectWith(LinearEntity3d line, Vector3d projectionDirection, Tolerance tolerance) =>
        OdGeLinearEnt3d.projIntersectWith(GetImpObj(), line.GetImpObj(), projectionDirection, tolerance);
}
