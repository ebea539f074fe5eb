/*
 * Owns a native revolve-options object that is created or cloned natively. Revolve curves are
 * checked through a result object built from this instance. Disposal uninitializes the native
 * object and then deletes it.
 */
namespace Teigha.DatabaseServices;

using System;
using Teigha.Geometry;
using Runtime;

[Wrapper("OdDbRevolveOptions")]
public class RevolveOptions : DisposableWrapper, ICloneable
{
    internal unsafe OdDbRevolveOptions* GetImpObj() => (OdDbRevolveOptions*)UnmanagedObject.ToPointer();

    public unsafe RevolveOptions()
        : this(new IntPtr(OdDbRevolveOptions.createObject()), true)
    {
    }

    protected internal RevolveOptions(IntPtr unmanagedPointer, bool autoDelete)
        : base(unmanagedPointer, autoDelete)
    {
    }

    public RevolveOptionsCheckRevolveCurveOut CheckRevolveCurve(Entity ent, Point3d axisPnt, Vector3d axisDir, bool displayErrorMessages) =>
        new RevolveOptionsCheckRevolveCurveOut(this, ent, axisPnt, axisDir, displayErrorMessages);

    public unsafe object Clone()
    {
        // Clone first gets raw storage from Api.New and then builds the new native object inside
        // it from this one.
        OdDbRevolveOptions* pObj = (OdDbRevolveOptions*)Api.New(8);
        try
        {
            // If the allocation returned null, the wrapper is built around IntPtr.Zero and no
            // exception is thrown.
            IntPtr p = pObj != null ? new IntPtr(OdDbRevolveOptions.createObject(pObj, GetImpObj())) : IntPtr.Zero;
            RevolveOptions ret = new RevolveOptions(p, true);
            GC.KeepAlive(this);
            return ret;
        }
        catch
        {
            // If construction throws, the raw storage is released before the exception is
            // rethrown, so it does not leak.
            Api.Free((IntPtr)pObj);
            throw;
        }
    }

    protected sealed override unsafe void DeleteUnmanagedObject()
    {
        // Skips cleanup when no pointer is held. Otherwise uninitialize runs before __delete.
        OdDbRevolveOptions* pThis = GetImpObj();
        if (pThis != null)
        {
            OdDbRevolveOptions.uninitialize(pThis);
            OdDbRevolveOptions.__delete(pThis);
        }
        GC.KeepAlive(this);
    }
}
