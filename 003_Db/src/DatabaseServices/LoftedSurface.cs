/*
 * Wraps a native lofted surface and exposes its loft options and its number of cross-sections. The
 * options getter fills a new, caller-owned LoftOptions through the native side. The setter hands
 * the native pointer of an existing LoftOptions to the surface.
 */
namespace Teigha.DatabaseServices;

using System;
using System.ComponentModel;
using Runtime;

[TypeDescriptionProviderAttribute(typeof(global::Teigha.ComponentModel.TypeDescriptionProvider<LoftedSurface>))]
[Wrapper("AcDbLoftedSurface")]
public class LoftedSurface : Surface
{
    internal unsafe OdDbLoftedSurface* GetImpObj() => (OdDbLoftedSurface*)UnmanagedObject.ToPointer();

    protected internal LoftedSurface(
        IntPtr unmanagedPointer, bool autoDelete)
        : base(unmanagedPointer, autoDelete)
    {
    }

    public unsafe LoftOptions LoftOptions
    {
        [Category("Misc")]
        get
        {
            // Each read allocates a new LoftOptions through its default constructor, with
            // autoDelete set to true, so the caller should dispose each returned object.
            LoftOptions loftOptions = new LoftOptions();
            // The native call writes into this new object's native options rather than returning a
            // pointer.
            OdDbLoftOptions* nativeLoftOpts = (OdDbLoftOptions*)loftOptions.UnmanagedObject.ToPointer();
            OdDbLoftedSurface.OdDbLoftedSurface_loftOptions(GetImpObj(), nativeLoftOpts);
            GC.KeepAlive(this);
            return loftOptions;
        }
        set
        {
            // A null value throws here when UnmanagedObject is read, before any native call is
            // made.
            OdDbLoftOptions* pLoftOptions = (OdDbLoftOptions*)value.UnmanagedObject.ToPointer();
            Interop.Check((int)OdDbLoftedSurface.OdDbLoftedSurface_setLoftOptions(GetImpObj(), pLoftOptions));
            GC.KeepAlive(this);
        }
    }

    public unsafe int NumberOfCrossSections
    {
        [Category("Geometry")]
        get
        {
            // The count comes directly from the native surface, and this wrapper does no caching.
            int retval = OdDbLoftedSurface.OdDbLoftedSurface_numberOfCrossSections(GetImpObj());
            GC.KeepAlive(this);
            return retval;
        }
    }
}
