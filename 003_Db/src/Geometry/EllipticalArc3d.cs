/*
 * Wraps a native 3d elliptical arc. It supplies overloads for closest-point, intersection,
 * circularity, containment and projected-intersection queries that call the tolerance-taking
 * versions with Tolerance.Global. Instances come from Create, because the constructor is private
 * protected.
 */
using System;

namespace Teigha.Geometry
{
  [Teigha.Runtime.Wrapper("OdGeEllipArc3d")]
  public sealed partial class EllipticalArc3d : Curve3d
  {
    #region Constructors

    /// Not intended to be used directly (internal).
    private protected EllipticalArc3d(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    /// <summary>
    /// Internal use only
    /// </summary>
    public static EllipticalArc3d Create(IntPtr unmanagedPointer, bool autoDelete)
    {
      return new EllipticalArc3d(unmanagedPointer, autoDelete);
    }

    unsafe internal OdGeEllipArc3d* GetImpObj()
    {
        return (OdGeEllipArc3d*)UnmanagedObject.ToPointer();
    }

    #endregion

    #region Methods
    public Point3d[] ClosestPointToPlane(PlanarEntity plane)
    {
      // Returns an array of points rather than a single point.
      return ClosestPointToPlane(plane, Tolerance.Global);
    }

    public Point3d[] IntersectWith(PlanarEntity plane)
    {
      // Both the plane and the line overloads return their intersections as arrays.
      return IntersectWith(plane, Tolerance.Global);
    }

    public Point3d[] IntersectWith(LinearEntity3d line)
    {
      return IntersectWith(line, Tolerance.Global);
    }

    public bool IsCircular()
    {
      return IsCircular(Tolerance.Global);
    }

    public bool IsInside(Point3d pointValue)
    {
      // The point is tested within the global tolerance.
      return IsInside(pointValue, Tolerance.Global);
    }

    public Point3d[] ProjectedIntersectWith(LinearEntity3d line, Vector3d projectionDirection)
    {
      // The projection direction is forwarded as given; only the global tolerance is added.
      return ProjectedIntersectWith(line, projectionDirection, Tolerance.Global);
    }
    #endregion
  }
}
