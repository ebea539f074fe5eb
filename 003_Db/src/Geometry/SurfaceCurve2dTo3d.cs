/*
 * Wraps a native curve that maps a 2d curve into 3d. It is made only through Create and adds just
 * the typed native pointer.
 */
using System;

namespace Teigha.Geometry
{
  [Teigha.Runtime.Wrapper("OdGeSurfaceCurve2dTo3d")]
  public sealed class SurfaceCurve2dTo3d : Curve3d
  {
    #region Constructors

    private SurfaceCurve2dTo3d(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }

    /// <summary>
    /// Internal use only
    /// </summary>
    public static SurfaceCurve2dTo3d Create(IntPtr unmanagedPointer, bool autoDelete)
    {
      // The pointer and autoDelete flag go unchanged to the Curve3d base constructor.
      return new SurfaceCurve2dTo3d(unmanagedPointer, autoDelete);
    }

    unsafe internal OdGeSurfaceCurve2dTo3d* GetImpObj()
    {
        return (OdGeSurfaceCurve2dTo3d*)UnmanagedObject.ToPointer();
    }

    #endregion
  }
}
