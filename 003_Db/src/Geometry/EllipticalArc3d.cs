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
      Tolerance tol = Tolerance.Global;
      return ClosestPointToPlane(plane, tol);
    }

    public Point3d[] IntersectWith(PlanarEntity plane)
    {
      Tolerance tol = Tolerance.Global;
      return IntersectWith(plane, tol);
    }

    public Point3d[] IntersectWith(LinearEntity3d line)
    {
      Tolerance tol = Tolerance.Global;
      return IntersectWith(line, tol);
    }

    public bool IsCircular()
    {
      Tolerance tol = Tolerance.Global;
      return IsCircular(tol);
    }

    public bool IsInside(Point3d pointValue)
    {
      Tolerance tol = Tolerance.Global;
      return IsInside(pointValue, tol);
    }

    public Point3d[] ProjectedIntersectWith(LinearEntity3d line, Vector3d projectionDirection)
    {
      Tolerance tol = Tolerance.Global;
      return ProjectedIntersectWith(line, projectionDirection, tol);
    }
    #endregion
  }
}
