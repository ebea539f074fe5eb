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

    public unsafe Point3d ClosestPointTo(Point3d point, Tolerance tolerance) => OdGeSurface.closestPointTo(GetImpObj(), point, tolerance);

    public unsafe double DistanceTo(Point3d point, Tolerance tolerance) => OdGeSurface.distanceTo(GetImpObj(), point, tolerance);

    public unsafe PointOnSurface GetClosestPointTo(Point3d point, Tolerance tolerance) =>
        PointOnSurface.Create(new IntPtr(OdGeSurface.getClosestPointTo(GetImpObj(), point, tolerance)), true);

    public unsafe bool IsClosedInU(Tolerance tolerance) => OdGeSurface.isClosedInU(GetImpObj(), tolerance);

    public unsafe bool IsClosedInV(Tolerance tolerance) => OdGeSurface.isClosedInV(GetImpObj(), tolerance);

    public unsafe bool IsOn(Point3d point, out Point2d parameterPoint, Tolerance tolerance) => OdGeSurface.isOn(GetImpObj(), point, out parameterPoint, tolerance);

    public unsafe Point2d ParameterOf(Point3d point, Tolerance tolerance) => OdGeSurface.paramOf(GetImpObj(), point, tolerance);
}
