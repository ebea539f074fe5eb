namespace Teigha.Geometry;

using System;
using Runtime;

/// <summary>
/// Base class of the 2D point entities (the engine's OdGePointEnt2d).
/// </summary>
[Wrapper("OdGePointEnt2d")]
public abstract class PointEntity2d : Entity2d
{
    private protected PointEntity2d(IntPtr unmanagedPointer, bool autoDelete)
        : base(unmanagedPointer, autoDelete)
    {
    }
}
