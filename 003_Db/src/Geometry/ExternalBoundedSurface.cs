/*
 * Gives a managed handle over a native externally defined bounded surface. It has no extra members
 * beyond construction and access to the typed native pointer.
 */
using System;

namespace Teigha.Geometry
{
  [Teigha.Runtime.Wrapper("OdGeExternalBoundedSurface")]
  public sealed class ExternalBoundedSurface : Surface
  {
    #region Constructors

    /// Not intended to be used directly (internal).
    private ExternalBoundedSurface(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    /// <summary>
    /// Internal use only
    /// </summary>
    public static ExternalBoundedSurface Create(IntPtr unmanagedPointer, bool autoDelete)
    {
      // The constructor is private, so this factory is the only way to wrap an existing native
      // pointer.
      return new ExternalBoundedSurface(unmanagedPointer, autoDelete);
    }

    unsafe internal OdGeExternalBoundedSurface* GetImpObj()
    {
        // Casts the stored native pointer to the specific native surface type.
        return (OdGeExternalBoundedSurface*)UnmanagedObject.ToPointer();
    }

    #endregion
  }
}
