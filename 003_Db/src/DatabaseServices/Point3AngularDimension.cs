/*
 * Wraps a native three-point angular dimension as a Dimension and adds only typed access to its
 * pointer.
 */
namespace Teigha.DatabaseServices;

using System;
using System.ComponentModel;
using Runtime;

[Wrapper("AcDb3PointAngularDimension")]
[TypeDescriptionProviderAttribute(typeof(global::Teigha.ComponentModel.TypeDescriptionProvider<Point3AngularDimension>))]
public class Point3AngularDimension : Dimension
{
    /// <summary>
    /// Casts the pointer stored by the base class to the three-point angular type without any
    /// check.
    /// </summary>
    internal unsafe OdDb3PointAngularDimension* GetImpObj() => (OdDb3PointAngularDimension*)UnmanagedObject.ToPointer();

    protected internal Point3AngularDimension(
      IntPtr unmanagedObjPtr, bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }
}
