/*
 * Wraps a native diametric dimension object as a Dimension and adds only typed access to its
 * pointer.
 */
namespace Teigha.DatabaseServices;

using System;
using System.ComponentModel;
using Runtime;

[TypeDescriptionProviderAttribute(typeof(global::Teigha.ComponentModel.TypeDescriptionProvider<DiametricDimension>))]
[Wrapper("AcDbDiametricDimension")]
public class DiametricDimension : Dimension
{
    /// <summary>
    /// Reinterprets the pointer stored by the base class as the diametric type, with no check.
    /// </summary>
    internal unsafe OdDbDiametricDimension* GetImpObj() => (OdDbDiametricDimension*)UnmanagedObject.ToPointer();

    protected internal DiametricDimension(
      IntPtr unmanagedObjPtr, bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }
}
