namespace Teigha.Geometry;

using System;
using Runtime;

/// <summary>
/// The Plane queries that take an explicit tolerance; the engine computes them.
/// </summary>
public sealed partial class Plane
{
    public unsafe Line3d IntersectWith(Plane otherPlane, Tolerance tolerance) =>
        (Line3d)RXObject.Create(new IntPtr(OdGePlanarEnt.intersectWith(GetImpObj(), otherPlane.GetImpObj(), tolerance)), true);

    public unsafe LineSegment3d IntersectWith(BoundedPlane boundPlane, Tolerance tolerance) =>
        (LineSegment3d)RXObject.Create(new IntPtr(OdGePlanarEnt.intersectWith(GetImpObj(), boundPlane.GetImpObj(), tolerance)), true);
}
