/*
 * Wraps a native line as a Curve and derives its length, delta vector and planar angle from the
 * start and end points.
 */
namespace Teigha.DatabaseServices;

using System;
using System.ComponentModel;
using Geometry;
using Runtime;

[TypeDescriptionProviderAttribute(typeof(global::Teigha.ComponentModel.TypeDescriptionProvider<Line>))]
[Wrapper("AcDbLine")]
public class Line : Curve
{
    protected internal Line(IntPtr unmanagedObjPtr, bool autoDelete)
        : base(unmanagedObjPtr, autoDelete)
    {
    }

    internal unsafe OdDbLine* GetImpObj() => 
        (OdDbLine*)UnmanagedObject.ToPointer();

    /// <summary>
    /// This is the straight distance between the endpoints, so (0,0,0) to (3,4,0) gives 5.
    /// </summary>
    public double Length
    {
        [Category("Geometry")]
        get => StartPoint.DistanceTo(EndPoint);
    }
    
    public Vector3d Delta
    {
        [Category("Geometry")]
        get => EndPoint - StartPoint;
    }

    /// <summary>
    /// Uses only the X and Y of Delta, so a delta of (3,4,7) gives the same angle as (3,4,0).
    /// </summary>
    public double Angle
    {
        [Category("Geometry")]
        get => new Vector2d(Delta.X, Delta.Y).Angle;
    }
}
