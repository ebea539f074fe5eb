using System;
using System.ComponentModel.Design;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using Teigha.Runtime;
using Teigha.GeometryInterop;

namespace Teigha.Geometry
{
  using System;
  using System.ComponentModel.Design;
  using System.Collections;
  using System.Collections.Generic;
  using System.Runtime.InteropServices;
  using System.Runtime.ExceptionServices;
  using Teigha.Runtime;
  using Teigha.GeometryInterop;

#pragma warning disable 169
  // ====================================================================================

  #region Teigha.Geometry.Point3dCollection

  class Point3dCollectionEnumerator : IEnumerator
  {

    /// <summary>
    /// The enumerator reads the live collection, so it sees additions and removals made during
    /// enumeration. There is no version check.
    /// </summary>
    private Point3dCollection m_col;
    private int m_i;

    protected internal Point3dCollectionEnumerator(Point3dCollection collection)
    {
      m_col = collection;
      // Starts before the first element. The first MoveNext moves to index 0, so an empty
      // collection yields false at once.
      m_i = -1;
    }

    #region IEnumerator Members
    public virtual bool MoveNext()
    {
      m_i++;
      // Count is re-read on every step. Once past the end, further calls keep advancing m_i and
      // keep returning false.
      return (m_i < m_col.Count);
    }

    public virtual void Reset()
    {
      // Returns to before-first, the same state as a fresh enumerator.
      m_i = -1;
    }

    public virtual object Current
    {
      get
      {
        int i = m_i;
        // Only the past-the-end case is caught here; any other index goes straight to the
        // collection indexer.
        if (i >= m_col.Count) throw new InvalidOperationException();
        return (object)m_col[i];
      }
    }
    #endregion
  }
  
  /// <summary>
  /// The <see cref="Teigha.Geometry.Point3dCollection" /> class implements a
  /// collection of <see cref="Teigha.Geometry.Point3d" /> objects.
  /// </summary>  

  [Wrapper("OdGePoint3dArray")]
  public sealed partial class Point3dCollection : DisposableWrapper, IList
  {
    internal Point3dCollection(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }

    internal unsafe NativePoint3dArray* GetImpObj()
    {
      return (NativePoint3dArray*)UnmanagedObject.ToPointer();
    }


    #region IEnumerable Members
    public IEnumerator GetEnumerator()
    {
      // Each call returns a fresh enumerator positioned before the first element.
      return new Point3dCollectionEnumerator(this);
    }
    #endregion

    #region ICollection Members

    /// <summary>
    /// Writes point i to array[index + i] with no bounds check of its own. For example, Count 3
    /// with index 2 fills slots 2 to 4, so the array needs a length of at least 5. SetValue throws
    /// if the element type cannot hold a Point3d.
    /// </summary>
    void ICollection.CopyTo(Array array, int index)
    {
      for (int i = 0; i < Count; i++)
      {
        Point3d point = this[i];
        array.SetValue(point, i + index);
      }
    }
    #region IList Members

    Object IList.this[int index]
    {
      get { return (Object)this[index]; }
      // value must be a Point3d. Anything else fails the cast with InvalidCastException before the
      // collection is touched.
      set { this[index] = (Point3d)value; }
    }

    #endregion

    public bool IsSynchronized
    {
      // No locking is done here. Callers sharing a collection across threads must lock on SyncRoot
      // themselves.
      get { return false; }
    }

    public object SyncRoot
    {
      // SyncRoot is the collection itself, so code locking on the collection and code locking on
      // SyncRoot share one lock.
      get { return this; }
    }


    #endregion

    #region IList Members

    public bool IsFixedSize
    {
      // Reported to IList consumers as growable and writable.
      get { return false; }
    }

    public bool IsReadOnly
    {
      get { return false; }
    }
    #endregion
  }

  #endregion

  #region Teigha.Geometry.Entity2d etc
  /// <summary>
  /// The <see cref="Teigha.Geometry.Entity2d" /> implements base functionality for all 2d entities.
  /// </summary>

  [Wrapper("OdGeEntity2d")]
  public abstract partial class Entity2d : DisposableWrapper, ICloneable
  {
    #region Custom_Protected_Code
    /// <summary>
    /// Each level of the hierarchy declares its own GetImpObj that hides this one. Which cast runs
    /// depends on the static type of the reference used.
    /// </summary>
    internal unsafe OdGeEntity2d* GetImpObj()
    {
      return (OdGeEntity2d*)UnmanagedObject.ToPointer();
    }
    #endregion

    /// <summary>
    /// Being private protected, only derived types in this assembly can subclass Entity2d.
    /// </summary>
    private protected Entity2d(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }
    }

  /// <summary>
  /// The <see cref="Teigha.Geometry.Interval" /> defines an interval of the real number axis.
  /// </summary>

  ///<remarks>
  /// Elements of intervals can be addressed by parameters from 0.0 to 1.0, 
  /// where 0.0 corresponds to the lower limit of interval and 
  /// 1.0 corresponds to the upper limit of interval.
  ///</remarks>
  [Wrapper("OdGeInterval")]
  public sealed partial class Interval : DisposableWrapper
  {
    #region Custom_Code
    internal unsafe OdGeInterval* GetImpObj()
    {
      return (OdGeInterval*)UnmanagedObject.ToPointer();
    }

    internal Interval(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }

    #endregion

    public static Interval Unbounded
    {
      // Builds a new Interval on every access. Each result is a separate wrapper, not a shared
      // instance.
      get { return new Interval(); }
    }
  }
  #endregion

  #region Surfaces

  /// <summary>
  /// The <see cref="Teigha.Geometry.Entity3d" /> class implements base functionality for all 3d entities.
  /// </summary>
  [Wrapper("OdGeEntity3d")]
  public abstract partial class Entity3d : DisposableWrapper, ICloneable
  {
    #region Custom_Protected_Code
    /// <summary>
    /// As with Entity2d, derived classes hide this GetImpObj with their own typed version.
    /// </summary>
    internal unsafe OdGeEntity3d* GetImpObj()
    {
      return (OdGeEntity3d*)UnmanagedObject.ToPointer();
    }
    #endregion

    private protected Entity3d(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }
    }

  /// <summary>
  /// The <see cref="Teigha.Geometry.Surface" /> class represents 3d surface objects
  /// </summary>
  [Wrapper("OdGeSurface")]
  public abstract partial class Surface : Entity3d
  {
    #region Custom_Protected_Code
    /// <summary>
    /// Hides Entity3d.GetImpObj. It is the same native object, typed as OdGeSurface.
    /// </summary>
    internal unsafe OdGeSurface* GetImpObj()
    {
      return (OdGeSurface*)UnmanagedObject.ToPointer();
    }

    #endregion

    internal Surface(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }

    #region CustomCodeGen
    /// <summary>
    /// Passes autoDelete as false, so the wrapper made here is not marked to delete the native
    /// surface it points at.
    /// </summary>
    internal static unsafe Surface Create(OdGeSurface* unmanagedPointer)
    {
      return Create(new IntPtr(unmanagedPointer), false);
    }

    /// <summary>
    /// These short forms all pass Tolerance.Global as it stands when called; nothing is cached.
    /// </summary>
    public Point3d ClosestPointTo(Point3d point)
    {
      return ClosestPointTo(point, Tolerance.Global);
    }


    public double DistanceTo(Point3d point)
    {
      return DistanceTo(point, Tolerance.Global);
    }


    public PointOnSurface GetClosestPointTo(Point3d point)
    {
      return GetClosestPointTo(point, Tolerance.Global);
    }



    public bool IsClosedInU()
    {
      return IsClosedInU(Tolerance.Global);
    }

    public bool IsClosedInV()
    {
      return IsClosedInV(Tolerance.Global);
    }

    public bool IsOn(Point3d point, out Point2d parameterPoint)
    {
      return IsOn(point, out parameterPoint, Tolerance.Global);
    }

    public Point2d ParameterOf(Point3d point)
    {
      return ParameterOf(point, Tolerance.Global);
    }
    #endregion
    }

  #endregion

  #region Planes

  /// <summary>
  /// The <see cref="Teigha.Geometry.PlanarEquationCoefficients" /> structure
  /// represents the coefficients of a planar equation.
  /// </summary>
  public struct PlanarEquationCoefficients
  {
    /// <summary>
    /// Values are stored exactly as passed. Nothing normalises a, b, c, so NormalX to NormalZ form
    /// a unit vector only if the caller supplied one. For example, (0, 0, 2, -10) keeps those
    /// values rather than being scaled.
    /// </summary>
    internal double CoefficientA, CoefficientB, CoefficientC, CoefficientD;

    /// <summary>
    /// Class constructor.
    /// </summary>
    public PlanarEquationCoefficients(double a, double b, double c, double d)
    {
      CoefficientA = a;
      CoefficientB = b;
      CoefficientC = c;
      CoefficientD = d;
    }

    /// <summary>
    /// Retrieve the a coefficient of the planar equation value.
    /// </summary>
    public double NormalX { get { return CoefficientA; } }

    /// <summary>
    /// Retrieve the b coefficient of the planar equation value.
    /// </summary>
    public double NormalY { get { return CoefficientB; } }

    /// <summary>
    /// Retrieve the c coefficient of the planar equation value.
    /// </summary>
    public double NormalZ { get { return CoefficientC; } }

    /// <summary>
    /// Retrieve the d coefficient of the planar equation value.
    /// </summary>
    public double Distance { get { return CoefficientD; } }
  }

  /// <summary>
  /// The <see cref="Teigha.Geometry.PlanarEntity" /> class represents 
  /// a planar surface.
  /// </summary>
  
  /// <remarks>Exposes the methods and properties of the 
  /// Teigha OdGePlanarEnt.</remarks>
  [Wrapper("OdGePlanarEnt")]
  public abstract partial class PlanarEntity : Surface
  {

    #region Custom_Protected_Code
    /// <summary>
    /// Hides Surface.GetImpObj, typing the pointer for the planar entity.
    /// </summary>
    internal unsafe OdGePlanarEnt* GetImpObj()
    {
      return (OdGePlanarEnt*)UnmanagedObject.ToPointer();
    }

    #endregion

    private protected PlanarEntity(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }

    #region CustomCodeGen
    /// <summary>
    /// The short overloads pass Tolerance.Global. The plane and line versions are separate queries,
    /// chosen by argument type.
    /// </summary>
    public Point3d[] ClosestPointToLinearEntity(LinearEntity3d line)
    {
      return ClosestPointToLinearEntity(line, Tolerance.Global);
    }

    public Point3d[] ClosestPointToPlanarEntity(PlanarEntity otherPlane)
    {
      return ClosestPointToPlanarEntity(otherPlane, Tolerance.Global);
    }

    public Point3d[] IntersectWith(LinearEntity3d linearEntity)
    {
      return IntersectWith(linearEntity, Tolerance.Global);
    }

    public bool IsCoplanarTo(PlanarEntity otherPlanarEntity)
    {
      return IsCoplanarTo(otherPlanarEntity, Tolerance.Global);
    }

    public bool IsParallelTo(PlanarEntity otherPlanarEntity)
    {
      return IsParallelTo(otherPlanarEntity, Tolerance.Global);
    }

    public bool IsParallelTo(LinearEntity3d linearEntity)
    {
      return IsParallelTo(linearEntity, Tolerance.Global);
    }

    public bool IsPerpendicularTo(PlanarEntity otherPlanarEntity)
    {
      return IsPerpendicularTo(otherPlanarEntity, Tolerance.Global);
    }

    public bool IsPerpendicularTo(LinearEntity3d linearEntity)
    {
      return IsPerpendicularTo(linearEntity, Tolerance.Global);
    }
    #endregion
    }

  #endregion

  #region Lines & Curves

  /// <summary>
  /// The <see cref="Teigha.Geometry.Curve3d" /> class implements base functionality for all 3d lines.
  /// </summary>

  [Wrapper("OdGeCurve3d")]
  public abstract partial class Curve3d : Entity3d
  {
    #region Custom_Protected_Code
    /// <summary>
    /// Hides Entity3d.GetImpObj; curve subclasses hide this one in turn.
    /// </summary>
    internal unsafe OdGeCurve3d* GetImpObj()
    {
      return (OdGeCurve3d*)UnmanagedObject.ToPointer();
    }

    #endregion

    internal Curve3d(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }

#region CustomCodeGen
    /// <summary>
    /// Both parameters are passed through in the given order; only the tolerance is filled in.
    /// </summary>
    public double GetArea(double startingParameter, double endingParameter)
    {
      return GetArea(startingParameter, endingParameter, Tolerance.Global);
    }

    public PointOnCurve3d GetNormalPoint(Point3d point)
    {
      return GetNormalPoint(point, Tolerance.Global);
    }

    public Entity3d GetOrthoProjectEntity(Plane projectionPlane)
    {
      return GetOrthoProjectEntity(projectionPlane, Tolerance.Global);
    }

    public double GetParameterOf(Point3d point)
    {
      return GetParameterOf(point, Tolerance.Global);
    }

    public PointOnCurve3d GetProjectedClosestPointTo(Point3d point, Vector3d projectDirection)
    {
      return GetProjectedClosestPointTo(point, projectDirection, Tolerance.Global);
    }

    /// <summary>
    /// Retrieves the projected closest point to a curve.
    /// </summary>
    /// <param name="curve3d">The <see cref="Teigha.Geometry.Curve3d" /> to project onto.</param>
    /// <param name="projectDirection">The direction to project. </param>
    /// <remarks>This method uses the global <see cref="Teigha.Geometry.Tolerance" />.
    /// </remarks>
    /// <returns>An array of <see cref="Teigha.Geometry.PointOnCurve3d" /> items.</returns>
    public PointOnCurve3d[] GetProjectedClosestPointTo(Curve3d curve3d, Vector3d projectDirection)
    {
      return GetProjectedClosestPointTo(curve3d, projectDirection, Tolerance.Global);
    }

    public Entity3d GetProjectedEntity(Plane projectionPlane, Vector3d projectDirection)
    {
      return GetProjectedEntity(projectionPlane, projectDirection, Tolerance.Global);
    }

    /// <summary>
    /// Retrieve the trimmed offset created from a curve and a vector.
    /// </summary>
    /// <param name="distance">The offset distance. </param>
    /// <param name="planeNormal">The offset direction. </param>
    /// <param name="extensionType">The extension type.</param>
    /// <returns>An array of <see cref="Teigha.Geometry.Curve3d" /> items.</returns>
    /// <remarks>This method uses the global <see cref="Teigha.Geometry.Tolerance" />.</remarks>

    public Curve3d[] GetTrimmedOffset(double distance, Vector3d planeNormal, OffsetCurveExtensionType extensionType)
    {
      return GetTrimmedOffset(distance, planeNormal, extensionType, Tolerance.Global);
    }
    
    public bool IsClosed()
    {
      return IsClosed(Tolerance.Global);
    }
    
    public bool IsCoplanarWith(Curve3d curve3d, out Plane plane)
    {
      return IsCoplanarWith(curve3d, out plane, Tolerance.Global);
    }
    
    public bool IsDegenerate(out Entity3d result)
    {
      return IsDegenerate(out result, Tolerance.Global);
    }
    
    public bool IsLinear(out Line3d line)
    {
      return IsLinear(out line, Tolerance.Global);
    }
    
    /// <summary>
    /// The three IsOn overloads differ by argument: a point with an out value, a bare double, or a
    /// point alone. Each adds Tolerance.Global.
    /// </summary>
    public bool IsOn(Point3d point, out double value)
    {
      return IsOn(point, out value, Tolerance.Global);
    }
    
    public bool IsOn(double value)
    {
      return IsOn(value, Tolerance.Global);
    }
    
    public bool IsOn(Point3d point)
    {
      return IsOn(point, Tolerance.Global);
    }
    
    public bool IsPlanar(out Plane plane)
    {
      return IsPlanar(out plane, Tolerance.Global);
    }
#endregion
    }

  /// <summary>
  /// The <see cref="Teigha.Geometry.LinearEntity3d" /> class implements base functionality for all 3d lines.
  /// </summary>  
  /// <remarks>
  /// This class is a wrapper for the Teigha OdGeLinearEnt3d class.
  /// </remarks>
  [Wrapper("OdGeLinearEnt3d")]
  public abstract partial class LinearEntity3d : Curve3d
  {
    #region Custom_Protected_Code
    /// <summary>
    /// Hides Curve3d.GetImpObj for linear entities.
    /// </summary>
    internal unsafe OdGeLinearEnt3d* GetImpObj()
    {
      return (OdGeLinearEnt3d*)UnmanagedObject.ToPointer();
    }

    #endregion

    internal LinearEntity3d(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }

    #region CustomCodeGen

    /// <summary>
    /// All overloads below pass Tolerance.Global at call time.
    /// </summary>
    public Point3d[] IntersectWith(PlanarEntity plane)
    {
      return IntersectWith(plane, Tolerance.Global);
    }

    public Point3d[] IntersectWith(LinearEntity3d line)
    {
      return IntersectWith(line, Tolerance.Global);
    }
 
    public bool IsColinearTo(LinearEntity3d line)
    {
      return IsColinearTo(line, Tolerance.Global);
    }

    public bool IsOn(Plane plane)
    {
      return IsOn(plane, Tolerance.Global);
    }

    public bool IsParallelTo(PlanarEntity plane)
    {
      return IsParallelTo(plane, Tolerance.Global);
    }

    public bool IsParallelTo(LinearEntity3d line)
    {
      return IsParallelTo(line, Tolerance.Global);
    }

    public bool IsPerpendicularTo(PlanarEntity plane)
    {
      return IsPerpendicularTo(plane, Tolerance.Global);
    }

    public bool IsPerpendicularTo(LinearEntity3d line)
    {
      return IsPerpendicularTo(line, Tolerance.Global);
    }

    public LinearEntity3d Overlap(LinearEntity3d line)
    {
      return Overlap(line, Tolerance.Global);
    }

    public Point3d[] ProjectedIntersectWith(LinearEntity3d line, Vector3d projectionDirection)
    {
      return ProjectedIntersectWith(line, projectionDirection, Tolerance.Global);
    }
    #endregion
    }

  /// <summary>
  /// The <see cref="Teigha.Geometry.Line3d" /> class implements functionality for 3d lines.
  /// </summary>
  [Wrapper("OdGeLine3d")]
  public sealed partial class Line3d : LinearEntity3d
  {
    #region Custom_Protected_Code
    internal unsafe OdGeLine3d* GetImpObj()
    {
      return (OdGeLine3d*)UnmanagedObject.ToPointer();
    }

    #endregion

    /// <summary>
    /// The constructor is internal; Create below is the public route.
    /// </summary>
    internal Line3d(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }

    #region CustomCodeGen
    /// <summary>
    /// autoDelete passes through to the constructor unchanged.
    /// </summary>
    public static Line3d Create(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
    {
      return new Line3d(unmanagedPointer, autoDelete);
    }
    #endregion
    }

  /// <summary>
  /// The <see cref="Teigha.Geometry.LineSegment3d" /> class implements functionality for 3d line segments.
  /// </summary>
  [Wrapper("OdGeLineSeg3d")]
  public sealed partial class LineSegment3d : LinearEntity3d
  {
    #region Custom_Protected_Code
    internal unsafe OdGeLineSeg3d* GetImpObj()
    {
      return (OdGeLineSeg3d*)UnmanagedObject.ToPointer();
    }

    #endregion

    /// <summary>
    /// The constructor is private, so Create is the only way to wrap a native segment.
    /// </summary>
    private LineSegment3d(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }
    
    #region CustomCodeGen
    public static LineSegment3d Create(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
    {
      return new LineSegment3d(unmanagedPointer, autoDelete);
    }
    #endregion
    }
  #endregion

  #region Teigha.Geometry.BoundedPlane

  /// <summary>
  /// The <see cref="Teigha.Geometry.BoundedPlane" /> class represents 
  /// the bounding plane.
  /// </summary>
  /// <remarks>Exposes the methods and properties of the Teigha OdGeBoundedPlane.</remarks>
  [Wrapper("OdGeBoundedPlane")]
  public sealed partial class BoundedPlane : PlanarEntity
  {
    #region Custom_Protected_Code
    internal unsafe OdGeBoundedPlane* GetImpObj()
    {
      return (OdGeBoundedPlane*)UnmanagedObject.ToPointer();
    }
    #endregion

    internal BoundedPlane(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }

    public static BoundedPlane Create(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
    {
      return new BoundedPlane(unmanagedPointer, autoDelete);
    }

    public unsafe LineSegment3d IntersectWith(Plane plane, Tolerance tolerance)
    {
      // The native result is wrapped with autoDelete set to true, so the returned LineSegment3d is
      // marked to own it. The cast throws InvalidCastException if RXObject.Create yields another
      // wrapper type.
      return (LineSegment3d)RXObject.Create(new IntPtr(OdGePlanarEnt.intersectWith(GetImpObj(), plane.GetImpObj(), tolerance)), true);
    }

    public LineSegment3d IntersectWith(Plane plane)
    {
      return IntersectWith(plane, Tolerance.Global);
    }

    /// <summary>
    /// Retrieve and intersecting line segment for two bounded planes.
    /// </summary>
    /// <returns>A <see cref="Teigha.Geometry.LineSegment3d" /> object.</returns>
    /// <remarks>Uses global tolerance values.</remarks>
    public LineSegment3d IntersectWith(BoundedPlane plane)
    {
      // A BoundedPlane argument selects the BoundedPlane tolerance overload, not the Plane one
      // above.
      return IntersectWith(plane, Tolerance.Global);
    }
  }
  #endregion

  #region Teigha.Geometry.Plane

  /// <summary>
  /// The <see cref="Teigha.Geometry.Plane" /> class represents 
  /// a planar surface.
  /// </summary>
  /// <remarks>Exposes the methods and properties of the 
  /// Teigha OdGePlane.</remarks>

  [Wrapper("OdGePlane")]
  public sealed partial class Plane : PlanarEntity
  {
    #region Custom_Protected_Code

    /// <summary>
    /// The constructor is private; Create is the public route.
    /// </summary>
    private Plane(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }

    internal unsafe OdGePlane* GetImpObj()
    {
      return (OdGePlane*)UnmanagedObject.ToPointer();
    }

    public static Plane Create(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
    {
      return new Plane(unmanagedPointer, autoDelete);
    }

    #endregion

    #region Public_Properties
    #endregion

    #region CustomCodeGen
    #region CustomByRefArguments

    /// <summary>
    /// Set the instance parameters from the provided coefficients.
    /// </summary>
    
    public unsafe void Set(double a, double b, double c, double d)
    {
    // Writes a, b, c and d directly into the native plane.
    AcGeMgdCore.AcGePlane_set_impAcGePlane__Set_double__double__double__double(GetImpObj(), a, b, c, d);
      // Keeps this wrapper reachable until the native call returns, so it cannot be finalized
      // while its pointer is still in use.
      GC.KeepAlive(this);
    }
    #endregion

    #region CustomTransformations

    /// <summary>
    /// Two planes give a Line3d, while a plane and a bounded plane give a LineSegment3d. Both use
    /// Tolerance.Global.
    /// </summary>
    public Line3d IntersectWith(Plane otherPlane)
    {
      return IntersectWith(otherPlane, Tolerance.Global);
    }
    public LineSegment3d IntersectWith(BoundedPlane boundPlane )
    {
      return IntersectWith(boundPlane,Tolerance.Global);
    }
    #endregion
    #endregion
  }
  #endregion
}
