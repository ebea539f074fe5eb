namespace Teigha.Geometry;

using System;

/// <summary>
/// The EllipticalArc3d queries that take an explicit tolerance; the engine computes them.
/// </summary>
public sealed partial class EllipticalArc3d
{
    public unsafe Point3d[] ClosestPointToPlane(PlanarEntity plane, Tolerance tolerance) => OdGeEllipArc3d.closestPointToPlane(GetImpObj(), plane.GetImpObj(), tolerance);

    /// <summary>
    /// The plane and line overloads differ only in argument type, which picks the matching native
    /// intersectWith.
    /// </summary>
    public unsafe Point3d[] IntersectWith(PlanarEntity plane, Tolerance tolerance) => OdGeEllipArc3d.intersectWith(GetImpObj(), plane.GetImpObj(), tolerance);

    public unsafe Point3d[] IntersectWith(LinearEntity3d line, Tolerance tolerance) => OdGeEllipArc3d.intersectWith(GetImpObj(), line.GetImpObj(), tolerance);

    /// <summary>
    /// IsCircular and IsInside answer within the given tolerance, not by exact comparison.
    /// </summary>
    public unsafe bool IsCircular(Tolerance tolerance) => OdGeEllipArc3d.isCircular(GetImpObj(), tolerance);

    public unsafe bool IsInside(Point3d pointValue, Tolerance tolerance) => OdGeEllipArc3d.isInside(GetImpObj(), pointValue, tolerance);

    /// <summary>
    /// Maps onto the native projIntersectWith. projectionDirection is passed unchanged, with
    /// tolerance last.
    /// </summary>
    public unsafe Point3d[] ProjectedIntersectWith(LinearEntity3d line, Vector3d projectionDirection, Tolerance tolerance) =>
        OdGeEllipArc3d.projIntersectWith(GetImpObj(), line.GetImpObj(), projectionDirection, tolerance);
}
