namespace Teigha.Geometry;

using System;

/// <summary>
/// The CurveCurveIntersector3d queries that take an explicit tolerance; the engine computes them.
/// </summary>
public sealed partial class CurveCurveIntersector3d
{
    public void Set(Curve3d curve1, Curve3d curve2, Interval range1, Interval range2, Vector3d planeNormal, Tolerance tolerance) => throw new NotImplementedException("Geometry queries");

    public void Set(Curve3d curve1, Curve3d curve2, Vector3d planeNormal, Tolerance tolerance) => throw new NotImplementedException("Geometry queries");
}
