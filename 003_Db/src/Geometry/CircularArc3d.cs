namespace Teigha.Geometry;

using System;
using Runtime;

/// <summary>
/// 3D Circular arc definition.
/// </summary>
/// <remarks>
/// Consult the Geometry interfaces (ISO
/// documentation) for the definition of terms, forms of equations, 
/// geometric constructions, etc., used in this conceptual documentation.</remarks>

[Wrapper("OdGeCircArc3d")]
public sealed partial class CircularArc3d : Curve3d
{
  /// <summary>
  /// Private; wrappers are built through Create, which passes autoDelete through to decide who
  /// deletes the native object.
  /// </summary>
  private CircularArc3d(IntPtr unmanagedPointer, bool autoDelete)
    : base(unmanagedPointer, autoDelete)
  {
  }

  /// <summary>
  /// Unchecked cast: the pointer given to Create must refer to an OdGeCircArc3d.
  /// </summary>
  internal unsafe OdGeCircArc3d* GetImpObj() => (OdGeCircArc3d*)UnmanagedObject.ToPointer();

  /// <summary>
  /// Create CircularArc3d object from native object.
  /// </summary>
  /// <param name="unmanagedPointer">The wrapped pointer</param>
  /// <param name="autoDelete">Is there need to call delete in destructor</param>
  /// <returns>The new CircularArc3d wrapper</returns>

  public static CircularArc3d Create(IntPtr unmanagedPointer, bool autoDelete)
    => new CircularArc3d(unmanagedPointer, autoDelete);

  /// <summary>
  /// Attempts to determine the 3D point values that represent the closest point
  /// on a specified Plane3d object to this circular arc.
  /// </summary>
  /// <param name="plane">Plane object to find closest point</param>
  /// <returns>An array of points or null it any</returns>
  
  public Point3d[] ClosestPointToPlane(PlanarEntity plane)
  {
    // Callers must allow for a null result; Tolerance.Global is read on each call.
    return ClosestPointToPlane(plane, Tolerance.Global);
  }

  /// <summary>
  /// Attempts to determine a Line3d object that is a tangent to this circular arc.
  /// </summary>
  /// <param name="pointValue">Tangent point</param>
  /// <returns>Line3d tangent to this Arc</returns>

  public Line3d GetTangent(Point3d pointValue)
  {
    // Uses the current Tolerance.Global to decide whether the point lies on the arc.
    return GetTangent(pointValue, Tolerance.Global);
  }

  /// <param name="plane">The plane to test</param>
  /// <returns>An array of points obtained by intersecting this circular arc with the specified plane.</returns>

  public Point3d[] IntersectWith(PlanarEntity plane)
  {
    // Tolerance.Global decides near-parallel and near-touching cases.
    return IntersectWith(plane, Tolerance.Global);
  }

  /// <param name="line">The line to test</param>
  /// <returns>An array of points at which this circular arc intersects the specified line.</returns>

  public Point3d[] IntersectWith(LinearEntity3d line)
  {
    // Same global tolerance rule as the other intersection overloads.
    return IntersectWith(line, Tolerance.Global);
  }

  /// <param name="arc">The circular arc to test.</param>
  /// <returns>An array of points at which this circular arc intersects the specified circular arc.</returns>

  public Point3d[] IntersectWith(CircularArc3d arc)
  {
    // Both arcs are tested under one Tolerance.Global read at call time.
    return IntersectWith(arc, Tolerance.Global);
  }

  /// <param name="line">line to test</param>
  /// <param name="projectionDirection">Direction of projection</param>
  /// <returns>An array of points at which this circular arc intersects the specified line projected onto the plane of this arc.</returns>

  public Point3d[] ProjectedIntersectWith(LinearEntity3d line, Vector3d projectionDirection)
  {
    // The line is projected along projectionDirection first; tolerance is Tolerance.Global.
    return ProjectedIntersectWith(line, projectionDirection, Tolerance.Global);
  }

  /// <summary>
  /// Reports whether a specified point lies inside this circular arc.
  /// </summary>
  /// <param name="pointValue">The point to test</param>
  /// <returns>Returns true if the specified point lies inside this circular arc and false otherwise.</returns>

  public bool IsInside(Point3d pointValue)
  {
    // Boundary cases are settled by Tolerance.Global.
    return IsInside(pointValue, Tolerance.Global);
  }
}
