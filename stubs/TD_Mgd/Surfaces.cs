// Stand-in for the DWG engine's surface and surface-option functions (not rebuilt): each forwards to stubs/Host.
// An option object is a block whose first 8 bytes hold a GCHandle to the Host's options; uninitialize frees the handle
// (the destructor), __delete frees the block.
using System;
using System.Runtime.InteropServices;
using Host;

internal static unsafe class SurfaceOptionBlocks
{
    internal static void* Place(void* block, object options)
    {
        *(IntPtr*)block = GCHandle.ToIntPtr(GCHandle.Alloc(options));
        return block;
    }

    internal static void* New(object options) => Place(Memory.Alloc(8), options);

    internal static void Uninitialize(void* block)
    {
        GCHandle.FromIntPtr(*(IntPtr*)block).Free();
        *(IntPtr*)block = IntPtr.Zero;
    }

    internal static T Get<T>(void* block) where T : class => (T)GCHandle.FromIntPtr(*(IntPtr*)block).Target;

    internal static void Set(void* block, DbSurfaceOptions options)
    {
        GCHandle handle = GCHandle.FromIntPtr(*(IntPtr*)block);
        handle.Target = options;
    }

    internal static DbEntity[] Entities(OdDbEntity** entities, int count)
    {
        var ret = new DbEntity[count];
        for (int i = 0; i < count; i++)
            ret[i] = Objects.Get<DbEntity>(entities[i]);
        return ret;
    }
}

internal unsafe partial struct OdDbLoftOptions
{
    internal static void* createObject() => SurfaceOptionBlocks.New(new DbLoftOptions());
    internal static void* createObject(OdDbLoftOptions* source) => SurfaceOptionBlocks.New(SurfaceOptionBlocks.Get<DbLoftOptions>(source).Copy());
    internal static void uninitialize(OdDbLoftOptions* pThis) => SurfaceOptionBlocks.Uninitialize(pThis);
    internal static void __delete(OdDbLoftOptions* pThis) => Memory.Free(pThis);
    internal static OdResult OdDbLoftOptions_checkPathCurve(OdDbLoftOptions* pThis, OdDbEntity* pathCurve, bool displayErrorMessages) =>
        (OdResult)DbSurfaceOptions.CheckPathCurve(Objects.Get<DbEntity>(pathCurve));

    internal static OdResult checkCrossSectionCurves(OdDbLoftOptions* pThis, OdDbEntity** curves, int count, bool* allOpen, bool* allClosed, bool* allPlanar, bool displayErrorMessages) =>
        (OdResult)DbLoftOptions.CheckCrossSectionCurves(SurfaceOptionBlocks.Entities(curves, count), out *allOpen, out *allClosed, out *allPlanar);

    internal static OdResult checkLoftCurves(OdDbLoftOptions* pThis, OdDbEntity** curves, int count, OdDbEntity** guides, int guideCount, OdDbEntity* path,
        bool* allOpen, bool* allClosed, bool* allPlanar, bool displayErrorMessages)
    {
        OdResultCode result = DbLoftOptions.CheckCrossSectionCurves(SurfaceOptionBlocks.Entities(curves, count), out *allOpen, out *allClosed, out *allPlanar);
        if (result == OdResultCode.Ok)
            result = DbLoftOptions.CheckGuideCurves(SurfaceOptionBlocks.Entities(guides, guideCount));
        if (result == OdResultCode.Ok && path != null)
            result = DbSurfaceOptions.CheckPathCurve(Objects.Get<DbEntity>(path));
        return (OdResult)result;
    }
}

internal unsafe partial struct OdDbSweepOptions
{
    internal static void* createObject(OdDbSweepOptions* source) => SurfaceOptionBlocks.New(SurfaceOptionBlocks.Get<DbSweepOptions>(source).Copy());
    internal static void uninitialize(OdDbSweepOptions* pThis) => SurfaceOptionBlocks.Uninitialize(pThis);
    internal static void __delete(OdDbSweepOptions* pThis) => Memory.Free(pThis);
    internal static OdResult OdDbSweepOptions_checkPathCurve(OdDbSweepOptions* pThis, OdDbEntity* pathCurve, bool displayErrorMessages) =>
        (OdResult)DbSurfaceOptions.CheckPathCurve(Objects.Get<DbEntity>(pathCurve));

    internal static OdResult checkSweepCurve(OdDbSweepOptions* pThis, OdDbEntity* sweepEnt, int* planarity, OdGePoint3d* point, OdGeVector3d* vector,
        bool* closed, double* approxArcLen, bool displayErrorMessages)
    {
        OdResultCode result = DbSweepOptions.CheckSweepCurve(Objects.Get<DbEntity>(sweepEnt), out Planarity p, out *(Point3*)point, out *(Point3*)vector, out *closed, out *approxArcLen);
        *planarity = (int)p;
        return (OdResult)result;
    }
}

internal unsafe partial struct OdDbRevolveOptions
{
    internal static void* createObject() => SurfaceOptionBlocks.New(new DbRevolveOptions());
    internal static void* createObject(OdDbRevolveOptions* place, OdDbRevolveOptions* source) =>
        SurfaceOptionBlocks.Place(place, SurfaceOptionBlocks.Get<DbRevolveOptions>(source).Copy());
    internal static void uninitialize(OdDbRevolveOptions* pThis) => SurfaceOptionBlocks.Uninitialize(pThis);
    internal static void __delete(OdDbRevolveOptions* pThis) => Memory.Free(pThis);

    internal static OdResult checkRevolveCurve(OdDbRevolveOptions* pThis, OdDbEntity* revEnt, OdGePoint3d* axisPnt, OdGeVector3d* axisDir,
        bool* closed, bool* endPointsOnAxis, bool* planar, bool displayErrorMessages) =>
        (OdResult)DbRevolveOptions.CheckRevolveCurve(Objects.Get<DbEntity>(revEnt), *(Point3*)axisPnt, *(Point3*)axisDir, out *closed, out *endPointsOnAxis, out *planar);
}

internal unsafe partial struct OdDbLoftedSurface
{
    internal static void OdDbLoftedSurface_loftOptions(OdDbLoftedSurface* pThis, OdDbLoftOptions* options) =>
        SurfaceOptionBlocks.Set(options, Objects.Get<DbLoftedSurface>(pThis).Options.Copy());

    internal static OdResult OdDbLoftedSurface_setLoftOptions(OdDbLoftedSurface* pThis, OdDbLoftOptions* options)
    {
        Objects.Get<DbLoftedSurface>(pThis).Options = (DbLoftOptions)SurfaceOptionBlocks.Get<DbLoftOptions>(options).Copy();
        return OdResult.eOk;
    }

    internal static int OdDbLoftedSurface_numberOfCrossSections(OdDbLoftedSurface* pThis) => Objects.Get<DbLoftedSurface>(pThis).CrossSections.Count;
}

internal unsafe partial struct OdDbRevolvedSurface
{
    internal static OdDbEntity* OdDbRevolvedSurface_revolveEntity(OdDbRevolvedSurface* pThis) =>
        (OdDbEntity*)(Objects.Get<DbRevolvedSurface>(pThis).RevolveEntity?.Pointer ?? IntPtr.Zero);

    internal static void OdDbRevolvedSurface_revolveOptions(OdDbRevolvedSurface* pThis, OdDbRevolveOptions* options) =>
        SurfaceOptionBlocks.Set(options, Objects.Get<DbRevolvedSurface>(pThis).Options.Copy());

    internal static void OdDbRevolvedSurface_setRevolveOptions(OdDbRevolvedSurface* pThis, OdDbRevolveOptions* options) =>
        Objects.Get<DbRevolvedSurface>(pThis).Options = (DbRevolveOptions)SurfaceOptionBlocks.Get<DbRevolveOptions>(options).Copy();
}
