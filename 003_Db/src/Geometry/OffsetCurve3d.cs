/*
 * Wraps a native 3d offset curve and exposes the curve it is built on as a managed Curve3d.
 */
using System;

namespace Teigha.Geometry
{
  [Teigha.Runtime.Wrapper("OdGeOffsetCurve3d")]
  public sealed class OffsetCurve3d : Curve3d
  {
    #region Constructors

    private OffsetCurve3d(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    /// <summary>
    /// Internal use only
    /// </summary>
    public static OffsetCurve3d Create(IntPtr unmanagedPointer, bool autoDelete)
    {
      return new OffsetCurve3d(unmanagedPointer, autoDelete);
    }

    unsafe internal OdGeOffsetCurve3d* GetImpObj()
    {
        return (OdGeOffsetCurve3d*)UnmanagedObject.ToPointer();
    }

    #endregion

    public unsafe Curve3d Curve
    {
      // Each read builds a new Curve3d wrapper around the pointer that the native curve() call
      // returns.
      get {return Curve3d.Create(OdGeOffsetCurve3d.curve(GetImpObj()));}
    }
  }
}
