/*
 * Wraps a native 3d curve–curve intersector. Its Set overloads without a tolerance fill in
 * Tolerance.Global and forward to the tolerance-taking versions.
 */
using System;

namespace Teigha.Geometry
{
  [Teigha.Runtime.Wrapper("OdGeCurveCurveInt3d")]
  public sealed partial class CurveCurveIntersector3d : Entity3d
  {
    #region Constructors

    /// Not intended to be used directly (internal).
    internal CurveCurveIntersector3d(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    /// <summary>
    /// Internal use only
    /// </summary>
    public static CurveCurveIntersector3d Create(IntPtr unmanagedPointer, bool autoDelete)
    {
      return new CurveCurveIntersector3d(unmanagedPointer, autoDelete);
    }

    unsafe internal OdGeCurveCurveInt3d* GetImpObj()
    {
        return (OdGeCurveCurveInt3d*)UnmanagedObject.ToPointer();
    }

    #endregion
 
    #region Methods
    public void Set(Curve3d curve1, Curve3d curve2, Interval range1, Interval range2, Vector3d planeNormal)
    {
      // The plane normal and both intervals are passed through as given; only the tolerance is
      // supplied here.
      Set(curve1, curve2, range1, range2, planeNormal, Tolerance.Global);
    }

    public void Set(Curve3d curve1, Curve3d curve2, Vector3d planeNormal)
    {
      // Works like the overload above, but without the intervals.
      Set(curve1, curve2, planeNormal, Tolerance.Global);
    }
    #endregion
  }
}
