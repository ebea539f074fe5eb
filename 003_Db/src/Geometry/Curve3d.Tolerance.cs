namespace Teigha.Geometry;

using System;
using Runtime;

/// <summary>
/// The Curve3d factories and the Curve3d queries that take an explicit tolerance; the engine computes them.
/// </summary>
public abstract partial class Curve3d
{
    /// <summary>
    /// Wraps an engine curve in the managed class whose [Wrapper] names its engine class.
    /// </summary>
    public static Curve3d Create(IntPtr unmanagedPointer, bool autoDelete) => (Curve3d)RXObject.Create(unmanagedPointer, autoDelete);

    internal static unsafe Curve3d Create(OdGeCurve3d* unmanagedPointer) => Create(new IntPtr(unmanagedPointer), false);

    public unsafe double GetArea(double startingParameter, double endingParameter, Tolerance tolerance) =>
        OdGeCurve3d.area(GetImpObj(), startingParameter, endingParameter, tolerance);

    public unsafe PointOnCurve3d GetNormalPoint(Point3d point, Tolerance tolerance) =>
        PointOnCurve3d.Create(new IntPtr(OdGeCurve3d.getNormalPoint(GetImpObj(), point, tolerance)), true);

    public unsafe Entity3d GetOrthoProjectEntity(Plane projectionPlane, Tolerance tolerance) =>
        (Entity3d)RXObject.Create(new IntPtr(OdGeCurve3d.orthoProject(GetImpObj(), projectionPlane.GetImpObj(), tolerance)), true);

    public unsafe double GetParameterOf(Point3d point, Tolerance tolerance) => OdGeCurve3d.paramOf(GetImpObj(), point, tolerance);

    public unsafe PointOnCurve3d GetProjectedClosestPointTo(Point3d point, Vector3d projectDirection, Tolerance tolerance) =>
        PointOnCurve3d.Create(new IntPtr(OdGeCurve3d.projClosestPointTo(GetImpObj(), point, projectDirection, tolerance)), true);

    public unsafe PointOnCurve3d[] GetProjectedClosestPointTo(Curve3d curve3d, Vector3d projectDirection, Tolerance tolerance)
    {
        void* onThis = OdGeCurve3d.projClosestPointTo(GetImpObj(), curve3d.GetImpObj(), projectDirection, tolerance, out void* onOther);
        return new[] { PointOnCurve3d.Create(new IntPtr(onThis), true), PointOnCurve3d.Create(new IntPtr(onOther), true) };
    }

    public unsafe Entity3d GetProjectedEntity(Plane projectionPlane, Vector3d projectDirection, Tolerance tolerance) =>
        (Entity3d)RXObject.Create(new IntPtr(OdGeCurve3d.project(GetImpObj(), projectionPlane.GetImpObj(), projectDirection, tolerance)), true);

    public unsafe Curve3d[] GetTrimmedOffset(double distance, Vector3d planeNormal, OffsetCurveExtensionType extensionType, Tolerance tolerance) =>
        new[] { Create(new IntPtr(OdGeCurve3d.getTrimmedOffset(GetImpObj(), distance, planeNormal, extensionType, tolerance)), true) };

    public unsafe bool IsClosed(Tolerance tolerance) => OdGeCurve3d.isClosed(GetImpObj(), tolerance);

    public unsafe bool IsCoplanarWith(Curve3d curve3d, out Plane plane, Tolerance tolerance)
    {
        bool result = OdGeCurve3d.isCoplanarWith(GetImpObj(), curve3d.GetImpObj(), out void* p, tolerance);
        plane = p == null ? null : Plane.Create(new IntPtr(p), true);
        return result;
    }

    public unsafe bool IsDegenerate(out Entity3d result, Tolerance tolerance)
    {
        bool degenerate = OdGeCurve3d.isDegenerate(GetImpObj(), out void* p, tolerance);
        result = (Entity3d)RXObject.Create(new IntPtr(p), true);
        return degenerate;
    }

    public unsafe bool IsLinear(out Line3d line, Tolerance tolerance)
    {
        bool linear = OdGeCurve3d.isLinear(GetImpObj(), out void* p, tolerance);
        line = p == null ? null : Line3d.Create(new IntPtr(p), true);
        return linear;
    }

    public unsafe bool IsOn(Point3d point, out double value, Tolerance tolerance) => OdGeCurve3d.isOn(GetImpObj(), point, out value, tolerance);

    public unsafe bool IsOn(double value, Tolerance tolerance) => OdGeCurve3d.isOn(GetImpObj(), value, tolerance);

    public unsafe bool IsOn(Point3d point, Tolerance tolerance) => OdGeCurve3d.isOn(GetImpObj(), point, out _, tolerance);

    public unsafe bool IsPlanar(out Plane plane, Tolerance tolerance)
    {
        bool planar = OdGeCurve3d.isPlanar(GetImpObj(), out void* p, tolerance);
        plane = p == null ? null : Plane.Create(new IntPtr(p), true);
        return planar;
    }
}
