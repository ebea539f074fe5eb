namespace Teigha.DatabaseServices;

using System;
using Teigha.Geometry;

/// <summary>
/// What the engine finds when it checks the cross-section (and guide and path) curves of a loft.
/// </summary>
public sealed class LoftOptionsCheckCurvesOut
{
    internal LoftOptionsCheckCurvesOut(LoftOptions options, Entity[] crossSectionCurves, bool displayErrorMessages)
    {
        throw new NotImplementedException("Surface options");
    }

    internal LoftOptionsCheckCurvesOut(LoftOptions options, Entity[] crossSectionCurves, Entity[] guideCurves, Entity pathCurve, bool displayErrorMessages)
    {
        throw new NotImplementedException("Surface options");
    }
}

/// <summary>
/// What the engine finds when it checks a sweep curve.
/// </summary>
public sealed class SweepOptionsCheckSweepCurveOut
{
    internal SweepOptionsCheckSweepCurveOut(SweepOptions options, Entity sweepEnt, bool displayErrorMessages)
    {
        throw new NotImplementedException("Surface options");
    }
}

/// <summary>
/// What the engine finds when it checks a curve to revolve.
/// </summary>
public sealed class RevolveOptionsCheckRevolveCurveOut
{
    internal RevolveOptionsCheckRevolveCurveOut(RevolveOptions options, Entity revEnt, Point3d axisPnt, Vector3d axisDir, bool displayErrorMessages)
    {
        throw new NotImplementedException("Surface options");
    }
}
