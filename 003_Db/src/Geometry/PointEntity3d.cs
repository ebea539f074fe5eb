using System;
using Teigha.Runtime;

namespace Teigha.Geometry
{
  /// <summary>
  /// The constructor is internal, so only types in this assembly can derive from it.
  /// </summary>
  [Teigha.Runtime.Wrapper("OdGePointEnt3d")]
  public abstract class PointEntity3d : Entity3d
  {
    #region Constructors

    /// Not intended to be used directly (internal).
    internal PointEntity3d(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete) {}

    /// <summary>
    /// Obtains pointer to unmanaged object (internal)
    /// </summary>
    unsafe internal OdGePointEnt3d* GetImpObj()
    {
        // The cast assumes the wrapped pointer is an OdGePointEnt3d or derived type.
        return (OdGePointEnt3d*)UnmanagedObject.ToPointer();
    }

    #endregion
  }
}
