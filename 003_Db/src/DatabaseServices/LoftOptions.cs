/*
 * Owns a native loft-options object that is created or cloned natively. Curves are checked against
 * it. CheckPathCurve throws on a bad status, while the cross-section and loft checks return result
 * objects built from this instance. Disposal uninitializes the native object and then deletes it.
 */
namespace Teigha.DatabaseServices;

using System;
using Runtime;

[Wrapper("OdDbLoftOptions")]
public class LoftOptions : DisposableWrapper, ICloneable
{
    internal unsafe OdDbLoftOptions* GetImpObj() => (OdDbLoftOptions*)UnmanagedObject.ToPointer();

    /// <summary>
    /// Creates a fresh native object and sets autoDelete to true, so this wrapper owns it.
    /// </summary>
    public unsafe LoftOptions()
        : this(new IntPtr(OdDbLoftOptions.createObject()), true)
    {
    }

    protected internal LoftOptions(IntPtr unmanagedPointer, bool autoDelete)
        : base(unmanagedPointer, autoDelete)
    {
    }

    public unsafe void CheckPathCurve(Entity pathCurve, bool displayErrorMessages)
    {
        OdResult result = OdResult.eOk;
        // Any status other than eOk becomes a Runtime.Exception with the same code, and the
        // KeepAlive below is then not reached.
        result = OdDbLoftOptions.OdDbLoftOptions_checkPathCurve(GetImpObj(), pathCurve.GetImpObj(), displayErrorMessages);
        if (result != OdResult.eOk)
            throw new Runtime.Exception((Runtime.ErrorStatus)result);
        // Keeps this wrapper reachable until the native call has finished, so its native object
        // cannot be released in the middle of the call.
        GC.KeepAlive(this);
    }

    public LoftOptionsCheckCurvesOut CheckCrossSectionCurves(Entity[] crossSectionCurves, bool displayErrorMessages) =>
        new LoftOptionsCheckCurvesOut(this, crossSectionCurves, displayErrorMessages);

    public LoftOptionsCheckCurvesOut CheckLoftCurves(Entity[] crossSectionCurves, Entity[] guideCurves, Entity pathCurve, bool displayErrorMessages) =>
        new LoftOptionsCheckCurvesOut(this, crossSectionCurves, guideCurves, pathCurve, displayErrorMessages);

    public unsafe object Clone()
    {
        // Builds a new native object from this one's and hands it to a wrapper that owns it.
        IntPtr p = new IntPtr(OdDbLoftOptions.createObject(GetImpObj()));
        LoftOptions ret = new LoftOptions(p, true);
        GC.KeepAlive(this);
        return ret;
    }

    protected sealed override unsafe void DeleteUnmanagedObject()
    {
        OdDbLoftOptions* pThis = GetImpObj();
        // Skips cleanup when the wrapper holds no pointer. Otherwise uninitialize runs before
        // __delete.
        if (pThis != null)
        {
            OdDbLoftOptions.uninitialize(pThis);
            OdDbLoftOptions.__delete(pThis);
        }
        GC.KeepAlive(this);
    }
}
