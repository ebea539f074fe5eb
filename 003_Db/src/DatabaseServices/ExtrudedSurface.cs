/*
 * Wraps a native extruded surface as a Surface and adds only typed access to its pointer.
 */
namespace Teigha.DatabaseServices;

using System;
using System.ComponentModel;
using Runtime;

[Wrapper("AcDbExtrudedSurface")]
[TypeDescriptionProviderAttribute(typeof(global::Teigha.ComponentModel.TypeDescriptionProvider<ExtrudedSurface>))]
public class ExtrudedSurface : Surface
{
    internal unsafe OdDbExtrudedSurface* GetImpObj() => (OdDbExtrudedSurface*)UnmanagedObject.ToPointer();

    /// <summary>
    /// Passes the pointer and ownership flag straight to Surface, which forwards them to Entity.
    /// </summary>
    protected internal ExtrudedSurface(
        IntPtr unmanagedPointer, bool autoDelete)
        : base(unmanagedPointer, autoDelete)
    {
    }
}
