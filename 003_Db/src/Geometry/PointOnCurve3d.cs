/*
 * Wraps a native point that lies on a 3d curve. It exposes that curve and the point's parameter on
 * it, and adds an IsSingular overload that uses Tolerance.Global.
 */
using System;

namespace Teigha.Geometry
{
  [Teigha.Runtime.Wrapper("OdGePointOnCurve3d")]
  public sealed partial class PointOnCurve3d : PointEntity3d
  {
    #region Constructors
    /// Not intended to be used directly (internal).
    internal PointOnCurve3d(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    internal unsafe OdGePointOnCurve3d* GetImpObj()
    {
        return (OdGePointOnCurve3d*)UnmanagedObject.ToPointer();
    }

    public static PointOnCurve3d Create(IntPtr unmanagedPointer, bool autoDelete)
    {
      return new PointOnCurve3d(unmanagedPointer, autoDelete);
    }

    #endregion

    #region Methods

    public bool IsSingular()
    {
      // Singularity is judged within the global tolerance.
      return IsSingular(Tolerance.Global);
    }
    #endregion

    #region Properties
    public unsafe Curve3d Curve
    {
        get 
        {
          // Each read wraps the native curve pointer in a new Curve3d.
          var result = Curve3d.Create(OdGePointOnCurve3d.curve(GetImpObj()));
          // Keeps this wrapper reachable until the native call has returned.
          GC.KeepAlive(this);
          return result;
        }
    }

    public unsafe double Parameter
    {
        get 
        {
          // The parameter is read from the native object on every access, so it reflects the
          // object's current state.
          var result = OdGePointOnCurve3d.parameter(GetImpObj());
          GC.KeepAlive(this);
          return result;
        }
    }

    #endregion
  }
}
