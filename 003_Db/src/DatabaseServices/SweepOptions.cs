/*
 * Owns a native sweep-options object, obtained either from an existing pointer or through Clone.
 * Path curves are validated and throw on failure. Sweep curves are checked through a result
 * object. Disposal uninitializes the native object and then deletes it.
 */
namespace Teigha.DatabaseServices;

using System;
using Runtime;

[Wrapper("OdDbSweepOptions")]
public class SweepOptions : DisposableWrapper, ICloneable
{
    internal unsafe OdDbSweepOptions* GetImpObj() => (OdDbSweepOptions*)UnmanagedObject.ToPointer();

    /// <summary>
    /// There is no public constructor, so instances come from this constructor or from Clone.
    /// </summary>
    protected internal SweepOptions(IntPtr unmanagedPointer, bool autoDelete)
        : base(unmanagedPointer, autoDelete)
    {
    }

    public unsafe void CheckPathCurve(Entity pathEnt, bool displayErrorMessages)
    {
        OdResult result = OdResult.eOk;
        // Any status other than eOk throws a Runtime.Exception with the native code and a fixed
        // message, which skips the KeepAlive below.
        result = OdDbSweepOptions.OdDbSweepOptions_checkPathCurve(GetImpObj(), pathEnt.GetImpObj(), displayErrorMessages);
        if (result != OdResult.eOk)
            throw new Runtime.Exception((Runtime.ErrorStatus)result, "Failed CheckPathCurve");
        GC.KeepAlive(this);
    }

    public SweepOptionsCheckSweepCurveOut CheckSweepCurve(Entity sweepEnt, bool displayErrorMessages) =>
        new SweepOptionsCheckSweepCurveOut(this, sweepEnt, displayErrorMessages);

    public unsafe object Clone()
    {
        // Builds a new native object from this one's and wraps it with autoDelete true, so the
        // clone owns it.
        IntPtr p = new IntPtr(OdDbSweepOptions.createObject(GetImpObj()));
        SweepOptions ret = new SweepOptions(p, true);
        GC.KeepAlive(this);
        return ret;
    }

    protected sealed override unsafe void DeleteUnmanagedObject()
    {
        OdDbSweepOptions* pThis = GetImpObj();
        // Skips cleanup when no pointer is held. Otherwise uninitialize runs before __delete.
        if (pThis != null)
        {
            OdDbSweepOptions.uninitialize(pThis);
            OdDbSweepOptions.__delete(pThis);
        }
        GC.KeepAlive(this);
    }
}
