/*
 * Wraps a native radial dimension object as a Dimension and adds only typed access to its pointer.
 */
namespace Teigha.DatabaseServices;

using System;
using System.ComponentModel;
using Runtime;

[TypeDescriptionProviderAttribute(typeof(global::Teigha.ComponentModel.TypeDescriptionProvider<RadialDimension>))]
[Wrapper("AcDbRadialDimension")]
public class RadialDimension : Dimension
{
    /// <summary>
    /// Casts the pointer stored by the base class to the radial type, with no check.
    /// </summary>
    internal unsafe OdDbRadialDimension* GetImpObj() => (OdDbRadialDimension*)UnmanagedObject.ToPointer();

    protected internal RadialDimension(
      IntPtr unmanagedObjPtr, bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }
}
