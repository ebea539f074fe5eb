/*
 * Wraps a native 2d curve–curve intersector. It adds Set overloads that take no tolerance and pass
 * Tolerance.Global to the tolerance-taking versions in another part of the class.
 */
using System;

namespace Teigha.Geometry
{
  [Teigha.Runtime.Wrapper("OdGeCurveCurveInt2d")]
  public sealed partial class CurveCurveIntersector2d : Teigha.Geometry.Entity2d
  {
    #region Constructors

    public CurveCurveIntersector2d(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    public static CurveCurveIntersector2d Create(IntPtr unmanagedPointer, bool autoDelete)
    {
      return new CurveCurveIntersector2d(unmanagedPointer, autoDelete);
    }

    unsafe internal OdGeCurveCurveInt2d* GetImpObj()
    {
        return (OdGeCurveCurveInt2d*)UnmanagedObject.ToPointer();
    }

    #endregion

    #region Methods
    public void Set(Curve2d curve1, Curve2d curve2, Interval range1, Interval range2)
    {
      // Both curves and both intervals are passed through unchanged; only the global tolerance is
      // added.
      Set(curve1, curve2, range1, range2, Tolerance.Global);
    }

    public void Set(Curve2d curve1, Curve2d curve2)
    {
      // Works like the overload above, but without the interval arguments.
      Set(curve1, curve2, Tolerance.Global);
    }
    #endregion
  }
}
