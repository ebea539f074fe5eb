/*
 * Wraps a native elliptical cylinder surface. Create is the only way to build one, and its query
 * overloads supply Tolerance.Global to the versions that take a tolerance.
 */
using System;

namespace Teigha.Geometry
{
  [Teigha.Runtime.Wrapper("OdGeEllipCylinder")]
  public sealed partial class EllipticalCylinder : Surface
  {
    #region Constructors

    /// Not intended to be used directly (internal).
    private EllipticalCylinder(IntPtr unmanagedPointer, bool autoDelete) 
      : base(unmanagedPointer, autoDelete)
    {
    }

    /// <summary>
    /// Internal use only
    /// </summary>
    public static EllipticalCylinder Create(IntPtr unmanagedPointer, bool autoDelete)
    {
      return new EllipticalCylinder(unmanagedPointer, autoDelete);
    }

    unsafe internal OdGeEllipCylinder* GetImpObj()
    {
        return (OdGeEllipCylinder*)UnmanagedObject.ToPointer();
    }

    #endregion

    #region Methods
    public Point3d[] IntersectWith(LinearEntity3d linearEntity)
    {
      // Returns the points where the linear entity meets the surface, computed within the global
      // tolerance.
      return IntersectWith(linearEntity, Tolerance.Global);
    }

    public bool IsClosed()
    {
      // Closure is judged within Tolerance.Global.
      return IsClosed(Tolerance.Global);
    }
    #endregion
  }
}
