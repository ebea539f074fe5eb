namespace Teigha.Geometry;

using System;
using Runtime;

/// <summary>
/// Implements an arc of a circle in the 2D Geometry library.
/// </summary>
/// <remarks>
/// Most methods for circular arcs objects are inherited from Curve2d, but there are
/// some methods unique to circular arcs.
/// </remarks>
[Wrapper("OdGeCircArc2d")]
public sealed partial class CircularArc2d : Curve2d
{
  /// <summary>
  /// Create CircularArc2d object from native object.
  /// </summary>
  /// <param name="unmanagedPointer">The wrapped pointer</param>
  /// <param name="autoDelete">Is there need to call delete in destructor</param>

  private CircularArc2d(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
  {
  }

  /// <summary>
  /// Casts unchecked, so the pointer handed to Create must refer to an OdGeCircArc2d.
  /// </summary>
  internal unsafe OdGeCircArc2d* GetImpObj() => (OdGeCircArc2d*)UnmanagedObject.ToPointer();

  /// <summary>
  /// Public route to the private constructor; autoDelete is passed on unchanged and decides
  /// deletion.
  /// </summary>
  public static CircularArc2d Create(IntPtr unmanagedPointer, bool autoDelete) =>
    new CircularArc2d(unmanagedPointer, autoDelete);

  /// <summary>
  /// Determines the Line2d that is tangent to this CircularArc2d object at the point you specify.
  /// </summary>
  /// <param name="point">The 2D point at which the tangent is to be calculated.</param>
  /// <returns>Returns the tangent Line2d object.</returns>

  public Line2d GetTangent(Point2d point)
  {
    // Tolerance.Global is read on each call, so results follow its current value.
    return GetTangent(point, Tolerance.Global);
  }

  /// <summary>
  /// Attempts to determine the 2D points at which this CircularArc2d object intersects the LinearEntity2d object you specify.
  /// </summary>
  /// <param name="line">The LinearEntity2d with which the intersection is to be calculated.</param>
  /// <returns>Returns an array of at most two Point2d objects that represent all the computed intersections.</returns>

  public Point2d[] IntersectWith(LinearEntity2d line)
  {
    // Intersections are judged within Tolerance.Global rather than by an exact test.
    return IntersectWith(line, Tolerance.Global);
  }

  /// <summary>
  /// Attempts to determine the 2D points at which this CircularArc2d object intersects the CircularArc2d object you specify.
  /// </summary>
  /// <param name="arc">The CircularArc2d with which the intersection is to be calculated.</param>
  /// <returns>Returns an array of at most two Point2d objects that represent all the computed intersections.</returns>

  public Point2d[] IntersectWith(CircularArc2d arc)
  {
    // Both arcs are compared using the same Tolerance.Global read at this call.
    return IntersectWith(arc, Tolerance.Global);
  }

  /// <summary>
  /// Reports whether a point is internal to the circular arc or not.
  /// </summary>
  /// <param name="point">The point to test.</param>
  /// <returns>Returns true if the point is internal to this circular arc and false otherwise.</returns>

  public bool IsInside(Point2d point)
  {
    // Points within Tolerance.Global of the boundary are decided under that tolerance, not
    // exactly.
    return IsInside(point, Tolerance.Global);
  }
}
