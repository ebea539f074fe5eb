namespace Teigha.Geometry;

using System;
using Runtime;

/// <summary>
/// Implements a line segment of finite length in the 2D Geometry library.
/// </summary>

[Wrapper("OdGeLineSeg2d")]
public sealed partial class LineSegment2d : LinearEntity2d
{
  private LineSegment2d(IntPtr unmanagedPointer, bool autoDelete)
    : base(unmanagedPointer, autoDelete)
  {
  }

  internal unsafe OdGeLineSeg2d* GetImpObj() => (OdGeLineSeg2d*)UnmanagedObject.ToPointer();

  /// <summary>
  /// The pointer must refer to an OdGeLineSeg2d, since GetImpObj casts it unchecked.
  /// </summary>
  public static LineSegment2d Create(IntPtr unmanagedPointer, bool autoDelete) => 
     new LineSegment2d(unmanagedPointer, autoDelete);

  /// <summary>
  /// Get Length of segment.
  /// </summary>
  /// <param name="fromParameter">Start Parameter</param>
  /// <param name="toParameter">End Parameter</param>
  /// <returns>Length of segment</returns>

  public double GetSegmentLength(double fromParameter, double toParameter)
  {
    // Parameters are passed in the given order; Tolerance.Global is read on each call.
    return GetSegmentLength(fromParameter, toParameter, Tolerance.Global);
  }
}
