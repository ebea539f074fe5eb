/*
 * Wraps a native two-line angular dimension as a Dimension and adds only typed access to its
 * pointer.
 */
namespace Teigha.DatabaseServices;

using System;
using System.ComponentModel;
using Runtime;

[Wrapper("AcDb2LineAngularDimension")]
[TypeDescriptionProviderAttribute(typeof(global::Teigha.ComponentModel.TypeDescriptionProvider<LineAngularDimension2>))]
public class LineAngularDimension2 : Dimension
{
    /// <summary>
    /// Casts the pointer stored by the base class to the two-line angular type without any check.
    /// </summary>
    internal unsafe OdDb2LineAngularDimension* GetImpObj() => (OdDb2LineAngularDimension*)UnmanagedObject.ToPointer();

    protected internal LineAngularDimension2(
      IntPtr unmanagedObjPtr, bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }
}
