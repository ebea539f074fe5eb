namespace Teigha.Geometry;

using System;
using Runtime;

/// <summary>
/// This is an abstract class that implements some general operations specific to linear 2D objects
/// in the 2D Geometry library.
/// </summary>
/// <remarks>
/// An LinearEntity2d object is defined by a pair of 2D Points. It can also be defined by the start point and the vector to the end point.
///</remarks>
[Wrapper("OdGeLinearEntity2d")]
public abstract class LinearEntity2d : Curve2d
{
  internal unsafe OdGeLinearEnt2d* GetImpObj() => (OdGeLinearEnt2d*)UnmanagedObject.ToPointer();

  private protected LinearEntity2d(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
  {
  }
}
