/*
 * Wraps a native revolved surface and exposes the entity that was revolved and its revolve
 * options. The entity getter wraps the native pointer without taking ownership. The options getter
 * returns a new, caller-owned RevolveOptions filled by the native side.
 */
namespace Teigha.DatabaseServices;

using System;
using System.ComponentModel;
using Runtime;

[TypeDescriptionProviderAttribute(typeof(global::Teigha.ComponentModel.TypeDescriptionProvider<RevolvedSurface>))]
[Wrapper("AcDbRevolvedSurface")]
public class RevolvedSurface : Surface
{
    internal unsafe OdDbRevolvedSurface* GetImpObj() => (OdDbRevolvedSurface*)UnmanagedObject.ToPointer();

    protected internal RevolvedSurface(
        IntPtr unmanagedPointer, bool autoDelete)
        : base(unmanagedPointer, autoDelete)
    {
    }

    public unsafe Entity RevolveEntity
    {
        get
        {
            OdDbEntity* p = OdDbRevolvedSurface.OdDbRevolvedSurface_revolveEntity(GetImpObj());
            // A null native entity yields null instead of a wrapper around a zero pointer.
            if (p == null)
            {
                GC.KeepAlive(this);
                return null;
            }
            GC.KeepAlive(this);
            // RXObject.Create gets autoDelete false, so the returned wrapper is not set to delete
            // the surface's native entity. The cast throws if the created object is not an Entity.
            return (Entity)RXObject.Create((IntPtr)p, false);
        }
    }

    public unsafe RevolveOptions RevolveOptions
    {
        get
        {
            // Each read allocates a new RevolveOptions with autoDelete true, which the caller
            // should dispose.
            RevolveOptions revolveOptions = new RevolveOptions();
            OdDbRevolveOptions* nativeRevolveOpts = (OdDbRevolveOptions*)revolveOptions.UnmanagedObject.ToPointer();
            OdDbRevolvedSurface.OdDbRevolvedSurface_revolveOptions(GetImpObj(), nativeRevolveOpts);
            GC.KeepAlive(this);
            return revolveOptions;
        }
        set
        {
            // A null value throws here when UnmanagedObject is read, before the native setter is
            // reached.
            OdDbRevolveOptions* pRevolveOptions = (OdDbRevolveOptions*)value.UnmanagedObject.ToPointer();
            OdDbRevolvedSurface.OdDbRevolvedSurface_setRevolveOptions(GetImpObj(), pRevolveOptions);
            GC.KeepAlive(this);
        }
    }
}
