/*
 * Wraps a native rotated dimension object as a Dimension and adds only typed access to its
 * pointer.
 */
namespace Teigha.DatabaseServices;

using System;
using System.ComponentModel;
using Runtime;

[Wrapper("AcDbRotatedDimension")]
[TypeDescriptionProviderAttribute(typeof(global::Teigha.ComponentModel.TypeDescriptionProvider<RotatedDimension>))]
public class RotatedDimension : Dimension
{
    /// <summary>
    /// Casts the pointer stored by the base class to the rotated type, with no check.
    /// </summary>
    internal unsafe OdDbRotatedDimension* GetImpObj() => (OdDbRotatedDimension*)UnmanagedObject.ToPointer();

    protected internal RotatedDimension(
      IntPtr unmanagedObjPtr, bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }
}
