namespace Teigha.Geometry;

using System;
using Runtime;

/// <summary>
/// Implements the 2D Line class in the 2D Geometry library.
/// </summary>
/// <remarks>
/// A Line2d object is an infinite 2D curve defined by a point and a direction vector.
/// Most methods of Line2d objects are inherited from Curve2d.
/// </remarks>
[Wrapper("OdGeLine2d")]
public sealed class Line2d : LinearEntity2d
{
  public static Line2d Create(IntPtr unmanagedPointer, bool autoDelete) => new Line2d(unmanagedPointer, autoDelete);

  internal Line2d(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
  {
    
  }

  internal unsafe OdGeLine2d* GetImpObj() => (OdGeLine2d*)UnmanagedObject.ToPointer();
}
