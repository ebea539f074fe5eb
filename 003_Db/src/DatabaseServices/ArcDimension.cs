/*
 * Wraps a native arc dimension object as a Dimension and adds only typed access to its pointer.
 */
namespace Teigha.DatabaseServices;

using System;
using System.ComponentModel;
using Runtime;

[Wrapper("AcDbArcDimension")]
[TypeDescriptionProviderAttribute(typeof(global::Teigha.ComponentModel.TypeDescriptionProvider<ArcDimension>))]
public class ArcDimension : Dimension
{
    internal unsafe OdDbArcDimension* GetImpObj() => (OdDbArcDimension*)UnmanagedObject.ToPointer();

    /// <summary>
    /// Ownership of the native object is left to the base class through autoDelete.
    /// </summary>
    protected internal ArcDimension(
      IntPtr unmanagedObjPtr, bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }
}
