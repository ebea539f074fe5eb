/*
 * Wraps a native lightweight polyline as a Curve and adds only typed access to its pointer.
 */
namespace Teigha.DatabaseServices;

using System;
using System.ComponentModel;
using Runtime;

[TypeDescriptionProviderAttribute(typeof(global::Teigha.ComponentModel.TypeDescriptionProvider<Polyline>))]
[Wrapper("AcDbPolyline")]
public class Polyline : Curve
{
    internal unsafe OdDbPolyline* GetImpObj() => 
        (OdDbPolyline*)UnmanagedObject.ToPointer();

    /// <summary>
    /// Passes the pointer and ownership flag directly to Curve.
    /// </summary>
    protected internal Polyline(IntPtr unmanagedObjPtr, bool autoDelete)
        : base(unmanagedObjPtr, autoDelete)
    {
    }
}
