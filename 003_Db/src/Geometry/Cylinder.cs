/*
 * Wraps a native cylinder surface. It is created only through Create, because the constructor is
 * private, and it adds query overloads that use Tolerance.Global.
 */
using System;

namespace Teigha.Geometry
{
  [Teigha.Runtime.Wrapper("OdGeCylinder")]
  public sealed partial class Cylinder : Surface
  {
    #region Constructors

    private Cylinder(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    /// <summary>
    /// Internal use only
    /// </summary>
    public static Cylinder Create(IntPtr unmanagedPointer, bool autoDelete)
    {
      return new Cylinder(unmanagedPointer, autoDelete);
    }

    unsafe internal OdGeCylinder* GetImpObj()
    {
        return (OdGeCylinder*)UnmanagedObject.ToPointer();
    }

    #endregion

    #region Methods
    public Point3d[] IntersectWith(LinearEntity3d linearEntity)
    {
      // Returns the intersection points with the linear entity as an array, computed within the
      // global tolerance.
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
