namespace Teigha.Geometry;

using System;

/// <summary>
/// The PointOnCurve3d queries that take an explicit tolerance; the engine computes them.
/// </summary>
public sealed partial class PointOnCurve3d
{
    public unsafe bool IsSingular(Tolerance tolerance) => OdGePointOnCurve3d.isSingular(GetImpObj(), tolerance);
}
