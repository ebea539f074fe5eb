namespace Teigha.Geometry;

using System;
using Runtime;

/// <summary>
/// The CircularArc3d queries that take an explicit tolerance; the engine computes them.
/// </summary>
public sealed partial class CircularArc3d
{
    public unsafe Point3d[] ClosestPointToPlane(PlanarEntity plane, Tolerance tolerance) => OdGeCircArc3d.closestPointToPlane(GetImpObj(), plane.GetImpObj(), tolerance);

    public unsafe Line3d GetTangent(Point3d pointValue, Tolerance tolerance) =>
        (Line3d)RXObject.Create(new IntPtr(OdGeCircArc3d.tangent(GetImpObj(), pointValue, tolerance)), true);

    public unsafe Point3d[] IntersectWith(PlanarEntity plane, Tolerance tolerance) => OdGeCircArc3d.intersectWith(GetImpObj(), plane.GetImpObj(), tolerance);

    public unsafe Point3d[] IntersectWith(LinearEntity3d line, Tolerance tolerance) => OdGeCircArc3d.intersectWith(GetImpObj(), line.GetImpObj(), tolerance);

    public unsafe Point3d[] IntersectWith(CircularArc3d arc, Tolerance tolerance) => OdGeCircArc3d.intersectWith(GetImpObj(), arc.GetImpObj(), tolerance);

    public unsafe Point3d[] ProjectedIntersectWith(LinearEntity3d line, Vector3d projectionDirection, Tolerance tolerance) =>
        OdGeCircArc3d.projIntersectWith(GetImpObj(), line.GetImpObj(), projectionDirection, tolerance);

    public unsafe bool IsInside(Point3d pointValue, Tolerance tolerance) => OdGeCircArc3d.isInside(GetImpObj(), pointValue, tolerance);
}
