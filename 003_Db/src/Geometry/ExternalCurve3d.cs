/*
 * Wraps a native external 3d curve. Creation goes through Create, and no members are added beyond
 * the typed native pointer.
 */
using System;

namespace Teigha.Geometry
{
  [Teigha.Runtime.Wrapper("OdGeExternalCurve3d")]
  public sealed class ExternalCurve3d : Curve3d
  {
    #region Constructors

    /// Not intended to be used directly (internal).
    private protected ExternalCurve3d(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    /// <summary>
    /// Internal use only
    /// </summary>
    public static ExternalCurve3d Create(IntPtr unmanagedPointer, bool autoDelete)
    {
      // autoDelete is passed unchanged to the base constructor.
      return new ExternalCurve3d(unmanagedPointer, autoDelete);
    }

    unsafe internal OdGeExternalCurve3d* GetImpObj()
    {
        return (OdGeExternalCurve3d*)UnmanagedObject.ToPointer();
    }

    #endregion
  }
}
