/*
 * Wraps a native ordinate dimension object as a Dimension and adds only typed access to its
 * pointer.
 */
namespace Teigha.DatabaseServices;

using System;
using System.ComponentModel;
using Runtime;

[TypeDescriptionProviderAttribute(typeof(global::Teigha.ComponentModel.TypeDescriptionProvider<OrdinateDimension>))]
[Wrapper("AcDbOrdinateDimension")]
public class OrdinateDimension : Dimension
{
    /// <summary>
    /// Casts the pointer stored by the base class to the ordinate type, with no check.
    /// </summary>
    internal unsafe OdDbOrdinateDimension* GetImpObj() => (OdDbOrdinateDimension*)UnmanagedObject.ToPointer();

    protected internal OrdinateDimension(
      IntPtr unmanagedObjPtr, bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }
}
