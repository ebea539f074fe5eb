namespace Teigha.Geometry;

using System;

/// <summary>
/// The CurveCurveIntersector2d queries that take an explicit tolerance; the engine computes them.
/// </summary>
public sealed partial class CurveCurveIntersector2d
{
    public void Set(Curve2d curve1, Curve2d curve2, Interval range1, Interval range2, Tolerance tolerance) => throw new NotImplementedException("Geometry queries");

    public void Set(Curve2d curve1, Curve2d curve2, Tolerance tolerance) => throw new NotImplementedException("Geometry queries");
}
