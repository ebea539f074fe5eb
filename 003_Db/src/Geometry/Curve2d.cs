namespace Teigha.Geometry;

using System;
using Runtime;

/// <summary>
/// Implements some general operations specific to 2D curve objects in the 2D Geometry Library.
/// </summary>
/// <remarks>
/// Curve2d describes any 2D curve that has a parametric representation, which can be either finite or infinite.
/// </remarks>
[Wrapper("OdGeCurve2d")]
public abstract class Curve2d : Entity2d
{
  internal unsafe OdGeCurve2d* GetImpObj() => (OdGeCurve2d*)UnmanagedObject.ToPointer();

  private protected Curve2d(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
  {
  }

  public static Curve2d Create(IntPtr unmanagedPointer, bool autoDelete) => (Curve2d)RXObject.Create(unmanagedPointer, autoDelete);
}
