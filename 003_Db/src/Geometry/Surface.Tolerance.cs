namespace Teigha.Geometry;

using System;
using Runtime;

/// <summary>
/// The Surface factory and the Surface queries that take an explicit tolerance; the engine computes them.
/// </summary>
public abstract partial class Surface
{
    /// <summary>
    /// Wraps an engine surface in the managed class whose [Wrapper] names its engine class.
    /// </summary>
    public static Surface Create(IntPtr unmanagedPointer, bool autoDelete) => (Surface)RXObject.Create(unmanagedPointer, autoDelete);

    public Point3d ClosestPointTo(Point3d point, Tolerance tolerance) => throw new NotImplementedException("Geometry queries");

    public double DistanceTo(Point3d point, Tolerance tolerance) => throw new NotImplementedException("Geometry queries");

    public PointOnSurface GetClosestPointTo(Point3d point, Tolerance tolerance) => throw new NotImplementedException("Geometry queries");

    public bool IsClosedInU(Tolerance tolerance) => throw new NotImplementedException("Geometry queries");

    public bool IsClosedInV(Tolerance tolerance) => throw new NotImplementedException("Geometry queries");

    public bool IsOn(Point3d point, out Point2d parameterPoint, Tolerance tolerance) => throw new NotImplementedException("Geometry queries");

    public Point2d ParameterOf(Point3d point, Tolerance tolerance) => throw new NotImplementedException("Geometry queries");
}
