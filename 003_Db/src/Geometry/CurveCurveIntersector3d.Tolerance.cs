namespace Teigha.Geometry;

using System;

/// <summary>
/// The CurveCurveIntersector3d queries that take an explicit tolerance; the engine computes them.
/// </summary>
public sealed partial class CurveCurveIntersector3d
{
    public unsafe void Set(Curve3d curve1, Curve3d curve2, Interval range1, Interval range2, Vector3d planeNormal, Tolerance tolerance) =>
        OdGeCurveCurveInt3d.set(GetImpObj(), curve1.GetImpObj(), curve2.GetImpObj(), range1.GetImpObj(), range2.GetImpObj(), planeNormal, tolerance);

    public unsafe void Set(Curve3d curve1, Curve3d curve2, Vector3d planeNormal, Tolerance tolerance) =>
        OdGeCurveCurveInt3d.set(GetImpObj(), curve1.GetImpObj(), curve2.GetImpObj(), null, null, planeNormal, tolerance);
}
