/*
 * Wraps a native external surface. Creation goes through Create, and no members are added beyond
 * the typed native pointer.
 */
using System;

namespace Teigha.Geometry
{
  [Teigha.Runtime.Wrapper("OdGeExternalSurface")]
  public sealed class ExternalSurface : Surface
  {
    #region Constructors

    /// Not intended to be used directly (internal).
    protected ExternalSurface(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    /// <summary>
    /// Internal use only
    /// </summary>
    public static ExternalSurface Create(IntPtr unmanagedPointer, bool autoDelete)
    {
      // The pointer and autoDelete flag reach the base wrapper unchanged.
      return new ExternalSurface(unmanagedPointer, autoDelete);
    }

    unsafe internal OdGeExternalSurface* GetImpObj()
    {
        return (OdGeExternalSurface*)UnmanagedObject.ToPointer();
    }

    #endregion
  }
}
