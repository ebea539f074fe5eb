namespace Teigha.Geometry;

using System;
using Runtime;

/// <summary>
/// Base class of the 2D spline curves (the engine's OdGeSplineEnt2d).
/// </summary>
[Wrapper("OdGeSplineEnt2d")]
public abstract class SplineEntity2d : Curve2d
{
    private protected SplineEntity2d(IntPtr unmanagedPointer, bool autoDelete)
        : base(unmanagedPointer, autoDelete)
    {
    }
}
