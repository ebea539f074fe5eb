using Teigha.Runtime;
using IntArray = System.Collections.Generic.List<int>;
using System;


namespace Teigha.Geometry
{
/// <summary>
/// Sphere class
/// </summary>
[Wrapper("OdGeSphere")]
public sealed class Sphere : Surface
{
  unsafe internal OdGeSphere* GetImpObj()
    {
      return (OdGeSphere*)UnmanagedObject.ToPointer();
    }
    private Sphere(IntPtr unmanagedPointer, bool autoDelete)
		:base(unmanagedPointer, autoDelete)
    {
    }
		static public Sphere Create(IntPtr unmanagedPointer, bool autoDelete)
		{
			return new Sphere(unmanagedPointer, autoDelete);
		}
    /// <summary>
    /// Returns intersection points of this sphere and linear entity using global tolerance.
    /// </summary>
    /// <param name="linearEntity">Linear entity for intersection.</param>
    /// <returns>Array of intersection points.</returns>
    public Point3d[] IntersectWith(LinearEntity3d linearEntity)
    {
        // Uses Tolerance.Global; the overload below takes an explicit tolerance.
        return IntersectWith(linearEntity, Tolerance.Global);
    }

    /// <summary>
    /// Is this surface closed.
    /// </summary>
    /// <returns>True does surface closed and false otherwise.</returns>
    public bool IsClosed()
    {
        return IsClosed(Tolerance.Global);
    }

    /// <summary>
    /// Goes through the engine's general surface routine, passing this sphere's pointer and the
    /// line's pointer; both unmanaged objects are read during the call.
    /// </summary>
    public unsafe Point3d[] IntersectWith(LinearEntity3d linearEntity, Tolerance tolerance) => OdGeSurface.intersectWith(GetImpObj(), linearEntity.GetImpObj(), tolerance);

    /// <summary>
    /// Asks the engine's general surface routine whether this sphere is closed, within the given
    /// tolerance.
    /// </summary>
    public unsafe bool IsClosed(Tolerance tolerance) => OdGeSurface.isClosed(GetImpObj(), tolerance);
}
}
