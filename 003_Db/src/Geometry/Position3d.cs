/*
 * Wraps a native 3d position point entity. It is built only through Create and adds just the typed
 * native pointer.
 */
using System;

namespace Teigha.Geometry
{
  [Teigha.Runtime.Wrapper("OdGePosition3d")]
  public sealed class Position3d : PointEntity3d
  {
    #region Constructors

    private Position3d(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }

    /// <summary>
    /// Internal use only
    /// </summary>
    public static Position3d Create(IntPtr unmanagedPointer, bool autoDelete)
    {
      // The constructor is private, so wrapping a native pointer always goes through this factory.
      return new Position3d(unmanagedPointer, autoDelete);
    }

    unsafe internal OdGePosition3d* GetImpObj()
    {
        return (OdGePosition3d*)UnmanagedObject.ToPointer();
    }

    #endregion
  }
}
