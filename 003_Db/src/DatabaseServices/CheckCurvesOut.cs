namespace Teigha.DatabaseServices;

using System;
using Teigha.Geometry;

/// <summary>
/// What the engine finds when it checks the cross-section (and guide and path) curves of a loft.
/// </summary>
public sealed class LoftOptionsCheckCurvesOut
{
    /// <summary>
    /// Checks the cross-section curves only. The three flags come back through out-pointers, and
    /// any result other than eOk throws before they are stored.
    /// </summary>
    internal unsafe LoftOptionsCheckCurvesOut(LoftOptions options, Entity[] crossSectionCurves, bool displayErrorMessages)
    {
        bool allOpen, allClosed, allPlanar;
        // The handle array is pinned so that the engine receives a stable OdDbEntity** for the
        // length of the call.
        fixed (IntPtr* pCurves = ImpObjs(crossSectionCurves))
        {
            Check(OdDbLoftOptions.checkCrossSectionCurves(options.GetImpObj(), (OdDbEntity**)pCurves, crossSectionCurves.Length, &allOpen, &allClosed, &allPlanar, displayErrorMessages));
        }
        AllOpen = allOpen;
        AllClosed = allClosed;
        AllPlanar = allPlanar;
        // Keeps the options wrapper reachable until the native call has returned, so its finalizer
        // cannot run in the middle of the call.
        GC.KeepAlive(options);
    }

    internal unsafe LoftOptionsCheckCurvesOut(LoftOptions options, Entity[] crossSectionCurves, Entity[] guideCurves, Entity pathCurve, bool displayErrorMessages)
    {
        bool allOpen, allClosed, allPlanar;
        fixed (IntPtr* pCurves = ImpObjs(crossSectionCurves))
        fixed (IntPtr* pGuides = ImpObjs(guideCurves))
        {
            // pathCurve may be null and is then passed as a null pointer. guideCurves must not be
            // null, since its Length is read, but it may be empty.
            Check(OdDbLoftOptions.checkLoftCurves(options.GetImpObj(), (OdDbEntity**)pCurves, crossSectionCurves.Length, (OdDbEntity**)pGuides, guideCurves.Length,
                pathCurve == null ? null : pathCurve.GetImpObj(), &allOpen, &allClosed, &allPlanar, displayErrorMessages));
        }
        AllOpen = allOpen;
        AllClosed = allClosed;
        AllPlanar = allPlanar;
        GC.KeepAlive(options);
    }

    public bool AllOpen { get; }
    public bool AllClosed { get; }
    public bool AllPlanar { get; }

    /// <summary>
    /// Collects each entity's engine pointer in order. Every element must be non-null, and an empty
    /// input gives an empty array.
    /// </summary>
    internal static unsafe IntPtr[] ImpObjs(Entity[] entities)
    {
        IntPtr[] ret = new IntPtr[entities.Length];
        for (int i = 0; i < entities.Length; i++)
            ret[i] = (IntPtr)entities[i].GetImpObj();
        return ret;
    }

    internal static void Check(OdResult result)
    {
        // Any engine status other than eOk becomes a Runtime.Exception that carries the same code
        // as an ErrorStatus.
        if (result != OdResult.eOk)
            throw new Runtime.Exception((Runtime.ErrorStatus)result);
    }
}

/// <summary>
/// What the engine finds when it checks a sweep curve.
/// </summary>
public sealed class SweepOptionsCheckSweepCurveOut
{
    internal unsafe SweepOptionsCheckSweepCurveOut(SweepOptions options, Entity sweepEnt, bool displayErrorMessages)
    {
        int planarity;
        Point3d point;
        Vector3d vector;
        bool closed;
        double approxArcLen;
        // The engine writes directly into point and vector through the casts, so Point3d and
        // Vector3d must match the layout of the engine's point and vector.
        LoftOptionsCheckCurvesOut.Check(OdDbSweepOptions.checkSweepCurve(options.GetImpObj(), sweepEnt.GetImpObj(), &planarity, (OdGePoint3d*)&point, (OdGeVector3d*)&vector, &closed, &approxArcLen, displayErrorMessages));
        // The engine's int maps onto Planarity: 0 is non-planar, 1 is planar and 2 is linear.
        Planarity = (Planarity)planarity;
        Point = point;
        Vector = vector;
        Closed = closed;
        ApproxArcLen = approxArcLen;
        GC.KeepAlive(options);
    }

    public Planarity Planarity { get; }
    /// <summary>A point on the curve's plane (its line, when linear).</summary>
    public Point3d Point { get; }
    /// <summary>The plane's normal, or the line's direction when linear.</summary>
    public Vector3d Vector { get; }
    public bool Closed { get; }
    public double ApproxArcLen { get; }
}

/// <summary>
/// What the engine finds when it checks a curve to revolve.
/// </summary>
public sealed class RevolveOptionsCheckRevolveCurveOut
{
    internal unsafe RevolveOptionsCheckRevolveCurveOut(RevolveOptions options, Entity revEnt, Point3d axisPnt, Vector3d axisDir, bool displayErrorMessages)
    {
        bool closed, endPointsOnAxis, planar;
        // axisPnt and axisDir are value parameters held on the stack, so their addresses can be
        // passed without pinning.
        LoftOptionsCheckCurvesOut.Check(OdDbRevolveOptions.checkRevolveCurve(options.GetImpObj(), revEnt.GetImpObj(), (OdGePoint3d*)&axisPnt, (OdGeVector3d*)&axisDir, &closed, &endPointsOnAxis, &planar, displayErrorMessages));
        Closed = closed;
        EndPointsOnAxis = endPointsOnAxis;
        Planar = planar;
        GC.KeepAlive(options);
    }

    public bool Closed { get; }
    public bool EndPointsOnAxis { get; }
    public bool Planar { get; }
}
