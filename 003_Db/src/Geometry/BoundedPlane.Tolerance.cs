namespace Teigha.Geometry;

using System;
using Runtime;

/// <summary>
/// The BoundedPlane queries that take an explicit tolerance; the engine computes them.
/// </summary>
public sealed partial class BoundedPlane
{
    public unsafe LineSegment3d IntersectWith(BoundedPlane plane, Tolerance tolerance) =>
        (LineSegment3d)RXObject.Create(new IntPtr(OdGePlanarEnt.intersectWith(GetImpObj(), plane.GetImpObj(), tolerance)), true);
}
