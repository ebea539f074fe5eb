/*
 * Spline-derived 2D curve over an unmanaged pointer; Create passes the pointer and autoDelete flag
 * through the internal constructor to the base, and GetImpObj retypes the pointer for internal
 * unsafe code.
 */
using Teigha.Runtime;
using System;


namespace Teigha.Geometry
{
/// <summary>
/// 2D PolylineCurve class.
/// </summary>
[Wrapper("OdGePolyline2d")]
public sealed class PolylineCurve2d : SplineEntity2d
{
      unsafe internal OdGePolyline2d* GetImpObj()
      {
          return (OdGePolyline2d*)UnmanagedObject.ToPointer();
      }

      internal PolylineCurve2d(IntPtr unmanagedPointer, bool autoDelete)
          : base(unmanagedPointer, autoDelete)
      {
      }
      static public PolylineCurve2d Create(IntPtr unmanagedPointer, bool autoDelete)
      {
          return new PolylineCurve2d(unmanagedPointer, autoDelete);
      }
}
}
