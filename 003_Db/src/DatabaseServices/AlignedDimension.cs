/*
 * Wraps a native aligned dimension object as a Dimension and adds only typed access to its
 * pointer.
 */
namespace Teigha.DatabaseServices;

using System;
using System.ComponentModel;
using Runtime;

[TypeDescriptionProviderAttribute(typeof(global::Teigha.ComponentModel.TypeDescriptionProvider<AlignedDimension>))]
[Wrapper("AcDbAlignedDimension")]
public class AlignedDimension : Dimension
{
    /// <summary>
    /// Casts the pointer stored by the base class without checking its native type.
    /// </summary>
    internal unsafe OdDbAlignedDimension* GetImpObj() => (OdDbAlignedDimension*)UnmanagedObject.ToPointer();

    protected internal AlignedDimension(
      IntPtr unmanagedObjPtr, bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }
}
