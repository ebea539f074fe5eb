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

    public double GetArea(double startingParameter, double endingParameter, Tolerance tolerance) => throw new NotImplementedException("Geometry queries");

    public PointOnCurve3d GetNormalPoint(Point3d point, Tolerance tolerance) => throw new NotImplementedException("Geometry queries");

    public Entity3d GetOrthoProjectEntity(Plane projectionPlane, Tolerance tolerance) => throw new NotImplementedException("Geometry queries");

    public double GetParameterOf(Point3d point, Tolerance tolerance) => throw new NotImplementedException("Geometry queries");

    public PointOnCurve3d GetProjectedClosestPointTo(Point3d point, Vector3d projectDirection, Tolerance tolerance) => throw new NotImplementedException("Geometry queries");

    public PointOnCurve3d[] GetProjectedClosestPointTo(Curve3d curve3d, Vector3d projectDirection, Tolerance tolerance) => throw new NotImplementedException("Geometry queries");

    public Entity3d GetProjectedEntity(Plane projectionPlane, Vector3d projectDirection, Tolerance tolerance) => throw new NotImplementedException("Geometry queries");

    public Curve3d[] GetTrimmedOffset(double distance, Vector3d planeNormal, OffsetCurveExtensionType extensionType, Tolerance tolerance) => throw new NotImplementedException("Geometry queries");

    public bool IsClosed(Tolerance tolerance) => throw new NotImplementedException("Geometry queries");

    public bool IsCoplanarWith(Curve3d curve3d, out Plane plane, Tolerance tolerance) => throw new NotImplementedException("Geometry queries");

    public bool IsDegenerate(out Entity3d result, Tolerance tolerance) => throw new NotImplementedException("Geometry queries");

    public bool IsLinear(out Line3d line, Tolerance tolerance) => throw new NotImplementedException("Geometry queries");

    public bool IsOn(Point3d point, out double value, Tolerance tolerance) => throw new NotImplementedException("Geometry queries");

    public bool IsOn(double value, Tolerance tolerance) => throw new NotImplementedException("Geometry queries");

    public bool IsOn(Point3d point, Tolerance tolerance) => throw new NotImplementedException("Geometry queries");

    public bool IsPlanar(out Plane plane, Tolerance tolerance) => throw new NotImplementedException("Geometry queries");
}
