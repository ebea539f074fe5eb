/*
 * Wraps a native elliptical cone surface. Construction goes through Create, and IsClosed without
 * arguments checks closure against Tolerance.Global.
 */
using System;

namespace Teigha.Geometry
{
  [Teigha.Runtime.Wrapper("OdGeEllipCone")]
  public sealed partial class EllipticalCone : Surface
  {
    #region Constructors

    /// Not intended to be used directly (internal).
    private EllipticalCone(IntPtr unmanagedPointer, bool autoDelete) 
      : base(unmanagedPointer, autoDelete)
    {
    }

    /// <summary>
    /// Internal use only
    /// </summary>
    public static EllipticalCone Create(IntPtr unmanagedPointer, bool autoDelete)
    {
      // autoDelete is handed to the base wrapper unchanged.
      return new EllipticalCone(unmanagedPointer, autoDelete);
    }

    unsafe internal OdGeEllipCone* GetImpObj()
    {
        return (OdGeEllipCone*)UnmanagedObject.ToPointer();
    }

    #endregion

    #region Methods
    public bool IsClosed()
    {
      return IsClosed(Tolerance.Global);
    }
    #endregion
  }
}
