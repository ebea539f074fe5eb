// Stand-in for the DWG engine's surface and surface-option functions (not rebuilt); the Host holds no surfaces yet.
using System;

internal unsafe partial struct OdDbLoftOptions
{
    internal static void* createObject() => throw new NotImplementedException("Surface options");
    internal static void* createObject(OdDbLoftOptions* source) => throw new NotImplementedException("Surface options");
    internal static void uninitialize(OdDbLoftOptions* pThis) => throw new NotImplementedException("Surface options");
    internal static void __delete(OdDbLoftOptions* pThis) => throw new NotImplementedException("Surface options");
    internal static OdResult OdDbLoftOptions_checkPathCurve(OdDbLoftOptions* pThis, OdDbEntity* pathCurve, bool displayErrorMessages) =>
        throw new NotImplementedException("Surface options");
}

internal unsafe partial struct OdDbSweepOptions
{
    internal static void* createObject(OdDbSweepOptions* source) => throw new NotImplementedException("Surface options");
    internal static void uninitialize(OdDbSweepOptions* pThis) => throw new NotImplementedException("Surface options");
    internal static void __delete(OdDbSweepOptions* pThis) => throw new NotImplementedException("Surface options");
    internal static OdResult OdDbSweepOptions_checkPathCurve(OdDbSweepOptions* pThis, OdDbEntity* pathCurve, bool displayErrorMessages) =>
        throw new NotImplementedException("Surface options");
}

internal unsafe partial struct OdDbRevolveOptions
{
    internal static void* createObject() => throw new NotImplementedException("Surface options");
    internal static void* createObject(OdDbRevolveOptions* place, OdDbRevolveOptions* source) => throw new NotImplementedException("Surface options");
    internal static void uninitialize(OdDbRevolveOptions* pThis) => throw new NotImplementedException("Surface options");
    internal static void __delete(OdDbRevolveOptions* pThis) => throw new NotImplementedException("Surface options");
}

internal unsafe partial struct OdDbLoftedSurface
{
    internal static void OdDbLoftedSurface_loftOptions(OdDbLoftedSurface* pThis, OdDbLoftOptions* options) => throw new NotImplementedException("Surface options");
    internal static OdResult OdDbLoftedSurface_setLoftOptions(OdDbLoftedSurface* pThis, OdDbLoftOptions* options) => throw new NotImplementedException("Surface options");
    internal static int OdDbLoftedSurface_numberOfCrossSections(OdDbLoftedSurface* pThis) => throw new NotImplementedException("Surface options");
}

internal unsafe partial struct OdDbRevolvedSurface
{
    internal static OdDbEntity* OdDbRevolvedSurface_revolveEntity(OdDbRevolvedSurface* pThis) => throw new NotImplementedException("Surface options");
    internal static void OdDbRevolvedSurface_revolveOptions(OdDbRevolvedSurface* pThis, OdDbRevolveOptions* options) => throw new NotImplementedException("Surface options");
    internal static void OdDbRevolvedSurface_setRevolveOptions(OdDbRevolvedSurface* pThis, OdDbRevolveOptions* options) => throw new NotImplementedException("Surface options");
}
