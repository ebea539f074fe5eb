/*
 * Base wrapper for native surface entities. It adds only typed pointer access and a constructor
 * that passes the pointer and ownership flag to Entity.
 */
namespace Teigha.DatabaseServices;

using System;
using System.ComponentModel;
using Geometry;
using Runtime;

[Wrapper("AcDbSurface")]
[TypeDescriptionProviderAttribute(typeof(global::Teigha.ComponentModel.TypeDescriptionProvider<Surface>))]
public class Surface : Entity
{
    internal unsafe OdDbSurface* GetImpObj() => (OdDbSurface*)UnmanagedObject.ToPointer();

    protected internal Surface(
      IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

}
