using Teigha.Runtime;
using IntArray = System.Collections.Generic.List<int>;
using System;


namespace Teigha.Geometry
{
/// <summary>
/// Torus class
/// </summary>
[Wrapper("OdGeTorus")]
public sealed class Torus : Surface
{
      /// <summary>
      /// Unchecked cast; the pointer given to Create must address an OdGeTorus.
      /// </summary>
      unsafe internal OdGeTorus* GetImpObj()
      {
          return (OdGeTorus*)UnmanagedObject.ToPointer();
      }

      private Torus(IntPtr unmanagedPointer, bool autoDelete)
          : base(unmanagedPointer, autoDelete)
      {
      }
      static public Torus Create(IntPtr unmanagedPointer, bool autoDelete)
      {
          return new Torus(unmanagedPointer, autoDelete);
      }

      /// <summary>
      /// Returns intersection points of this Torus and linear entity using global tolerance.
      /// </summary>
      /// <param name="linearEntity">Linear entity for intersection.</param>
      /// <returns>Array of intersection points.</returns>
      public Point3d[] IntersectWith(LinearEntity3d linearEntity)
      {
          // Uses Tolerance.Global; pass a Tolerance to the overload below to use another.
          return IntersectWith(linearEntity, Tolerance.Global);
      }

      /// <summary>
      /// Uses the engine's general surface intersection with this torus's pointer; both unmanaged
      /// objects are read during the call.
      /// </summary>
      public unsafe Point3d[] IntersectWith(LinearEntity3d linearEntity, Tolerance tolerance) => OdGeSurface.intersectWith(GetImpObj(), linearEntity.GetImpObj(), tolerance);
}
}
