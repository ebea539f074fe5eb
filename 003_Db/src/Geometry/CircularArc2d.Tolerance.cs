namespace Teigha.Geometry;

using System;
using Runtime;

/// <summary>
/// The CircularArc2d queries that take an explicit tolerance; the engine computes them.
/// </summary>
public sealed partial class CircularArc2d
{
    public unsafe Line2d GetTangent(Point2d point, Tolerance tolerance) =>
        (Line2d)RXObject.Create(new IntPtr(OdGeCircArc2d.tangent(GetImpObj(), point, tolerance)), true);

    public unsafe Point2d[] IntersectWith(LinearEntity2d line, Tolerance tolerance) => OdGeCircArc2d.intersectWith(GetImpObj(), line.GetImpObj(), tolerance);

    public unsafe Point2d[] IntersectWith(CircularArc2d arc, Tolerance tolerance) => OdGeCircArc2d.intersectWith(GetImpObj(), arc.GetImpObj(), tolerance);

    public unsafe bool IsInside(Point2d point, Tolerance tolerance) => OdGeCircArc2d.isInside(GetImpObj(), point, tolerance);
}
