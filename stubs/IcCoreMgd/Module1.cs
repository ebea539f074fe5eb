// Stand-in for the C++ runtime, ATL/Win32 and DWG engine functions that IcCoreMgd's native half calls (not rebuilt): each forwards to stubs/Host.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Threading;
using Host;

internal static unsafe partial class Module1
{
    // C++ runtime heap: operator new, new[] (nothrow), the aligned allocator for large blocks, odrxFree; one Host allocator.
    internal static void* @new(ulong size) => Memory.Alloc(size);

    internal static void* NewArray(ulong size) => Memory.Alloc(size);

    internal static void* AllocateLargeAligned(ulong size) => Memory.Alloc(size);

    internal static void odrxFree(void* p) => Memory.Free(p);

    internal static void memmove(void* dest, void* src, ulong count) => Buffer.MemoryCopy(src, dest, count, count);

    // std::_Throw_bad_array_new_length
    internal static void ThrowBadArrayNewLength() => throw new OutOfMemoryException("bad array new length");

    // __CxxCallUnwindDelDtor: runs the operator delete of a half-constructed object while an exception unwinds.
    internal static void ___CxxCallUnwindDelDtor(delegate*<void*, void> deleteFunction, void* p) => deleteFunction(p);

    // CRT _atexit_m: the handlers run in reverse order when the process exits.
    private static readonly List<IntPtr> s_atexit = new List<IntPtr>();

    internal static void _atexit_m(delegate*<void> handler)
    {
        lock (s_atexit)
        {
            if (s_atexit.Count == 0)
                AppDomain.CurrentDomain.ProcessExit += (sender, e) => { for (int n = s_atexit.Count - 1; n >= 0; n--) ((delegate*<void>)s_atexit[n])(); };
            s_atexit.Add((IntPtr)handler);
        }
    }

    // std::exception_ptr and OdError: a slot holding a GCHandle to the exception, or null.
    internal static void __ExceptionPtrCreate(void* p) => *(IntPtr*)p = IntPtr.Zero;

    internal static void __ExceptionPtrCopy(void* dest, void* src)
    {
        IntPtr handle = *(IntPtr*)src;
        *(IntPtr*)dest = handle == IntPtr.Zero ? IntPtr.Zero : GCHandle.ToIntPtr(GCHandle.Alloc(GCHandle.FromIntPtr(handle).Target));
    }

    internal static void __ExceptionPtrDestroy(void* p)
    {
        if (*(IntPtr*)p != IntPtr.Zero)
            GCHandle.FromIntPtr(*(IntPtr*)p).Free();
        *(IntPtr*)p = IntPtr.Zero;
    }

    // OdError::operator= and ~OdError.
    internal static void AssignOdError(OdError* dest, OdError* src)
    {
        if (dest == src)
            return;
        __ExceptionPtrDestroy(dest);
        __ExceptionPtrCopy(dest, src);
    }

    internal static void DestroyOdError(OdError* error) => __ExceptionPtrDestroy(error);

    // Win32 / MFC / ATL.
    internal static void RaiseException(uint dwExceptionCode, uint dwExceptionFlags, uint nNumberOfArguments, object lpArguments) =>
        throw new SEHException("native exception 0x" + dwExceptionCode.ToString("X8"));

    /// <summary>
    /// Throws OutOfMemoryException, whereas MFC throws a CMemoryException object.
    /// </summary>
    internal static void AfxThrowMemoryException() => throw new OutOfMemoryException();

    /// <summary>
    /// Throws COMException carrying the HRESULT, whereas MFC throws a COleException object.
    /// </summary>
    internal static void AfxThrowOleException(int hr) => throw new COMException(null, hr);

    /// <summary>
    /// Gives the code .NET saved from the last P/Invoke marked SetLastError, not the thread's Win32
    /// last error that native calls made since then may have set.
    /// </summary>
    internal static uint GetLastError() => (uint)Marshal.GetLastWin32Error();

    // A critical section: its first 8 bytes hold a GCHandle to the monitor object the stand-in locks.
    internal static int InitializeCriticalSectionEx(_RTL_CRITICAL_SECTION* section, uint spinCount, uint flags)
    {
        *(IntPtr*)section = GCHandle.ToIntPtr(GCHandle.Alloc(new object()));
        return 1;
    }

    internal static void DeleteCriticalSection(_RTL_CRITICAL_SECTION* section)
    {
        if (*(IntPtr*)section != IntPtr.Zero)
            GCHandle.FromIntPtr(*(IntPtr*)section).Free();
        *(IntPtr*)section = IntPtr.Zero;
    }

    // BSTR: the byte length in the 4 bytes before the characters, then two zero bytes after them.
    internal static uint SysStringByteLen(char* bstr) => bstr == null ? 0u : *(uint*)((byte*)bstr - 4);

    internal static char* SysAllocStringByteLen(sbyte* psz, uint len)
    {
        byte* block = (byte*)Memory.Alloc(len + 6ul);
        *(uint*)block = len;
        if (psz != null)
            Buffer.MemoryCopy(psz, block + 4, len, len);
        return (char*)(block + 4);
    }

    /// <summary>
    /// Always throws here, whereas Win32 VariantCopy copies the source VARIANT into the
    /// destination.
    /// </summary>
    internal static int VariantCopy(tagVARIANT* pvargDest, tagVARIANT* pvargSrc) => throw new NotSupportedException("engine internals: VariantCopy");

    // ATL: the CAtlStringMgr statics; the stand-in keeps no ATL string manager of its own.
    internal static void InitAtlStringMgrInstance()
    {
    }

    // OdRefCounter: ++ and numRefs (the int at the start of an OdArray header).
    internal static void AddRef(OdRefCounter* counter) => Interlocked.Increment(ref *(int*)counter);

    internal static void AddRef(long counter) => AddRef((OdRefCounter*)counter);

    internal static int NumRefs(OdRefCounter* counter) => *(int*)counter;

    internal static int NumRefs(long counter) => NumRefs((OdRefCounter*)counter);

    // OdRxObject: release (the last reference deletes the engine object).
    internal static void DestroyRxObject(OdRxObject* pObj) => Objects.ReleaseObject(pObj);

    // OdSmartPtr<T> assignment: the slot takes a reference to the new object and drops the one to the old.
    internal static void AssignUcsTablePtr(UcsTablePtr* slot, OdRxObject* pObj) => Objects.Assign(slot, pObj);
    internal static void AssignDimStyleTablePtr(DimStyleTablePtr* slot, OdRxObject* pObj) => Objects.Assign(slot, pObj);
    internal static void AssignTextStyleTablePtr(TextStyleTablePtr* slot, OdRxObject* pObj) => Objects.Assign(slot, pObj);
    internal static void AssignLinetypeTablePtr(LinetypeTablePtr* slot, OdRxObject* pObj) => Objects.Assign(slot, pObj);
    internal static void AssignUcsTableRecordPtr(UcsTableRecordPtr* slot, OdRxObject* pObj) => Objects.Assign(slot, pObj);
    internal static void AssignMlineStylePtr(MlineStylePtr* slot, OdRxObject* pObj) => Objects.Assign(slot, pObj);
    internal static void AssignMaterialPtr(MaterialPtr* slot, OdRxObject* pObj) => Objects.Assign(slot, pObj);
    internal static void AssignLinetypeTableRecordPtr(LinetypeTableRecordPtr* slot, OdRxObject* pObj) => Objects.Assign(slot, pObj);
    internal static void AssignBlockTablePtr(BlockTablePtr* slot, OdRxObject* pObj) => Objects.Assign(slot, pObj);
    internal static void AssignBlockTableRecordPtr(BlockTableRecordPtr* slot, OdRxObject* pObj) => Objects.Assign(slot, pObj);
    internal static void AssignDictionaryPtr(DictionaryPtr* slot, OdRxObject* pObj) => Objects.Assign(slot, pObj);
    internal static void AssignDimStyleTableRecordPtr(DimStyleTableRecordPtr* slot, OdRxObject* pObj) => Objects.Assign(slot, pObj);
    internal static void AssignLayerTablePtr(LayerTablePtr* slot, OdRxObject* pObj) => Objects.Assign(slot, pObj);
    internal static void AssignLayerTableRecordPtr(LayerTableRecordPtr* slot, OdRxObject* pObj) => Objects.Assign(slot, pObj);
    internal static void AssignLayoutPtr(LayoutPtr* slot, OdRxObject* pObj) => Objects.Assign(slot, pObj);
    internal static void AssignMLeaderStylePtr(MLeaderStylePtr* slot, OdRxObject* pObj) => Objects.Assign(slot, pObj);
    internal static void AssignTextStyleTableRecordPtr(TextStyleTableRecordPtr* slot, OdRxObject* pObj) => Objects.Assign(slot, pObj);
    internal static void AssignTableStylePtr(TableStylePtr* slot, OdRxObject* pObj) => Objects.Assign(slot, pObj);
    internal static void AssignActivityReactorPtr(ActivityTypeReactorPtr* slot, OdRxObject* pObj) => Objects.Assign(slot, pObj);
    internal static void AssignDatabasePtr(DatabasePtr* slot, OdRxObject* pObj) => Objects.Assign(slot, pObj);
    internal static void AssignPlotConfigPtr(PlotConfigPtr* slot, OdRxObject* pObj) => Objects.Assign(slot, pObj);
    internal static void AssignAbstractViewportDataPtr(AbstractViewportDataPtr* slot, OdRxObject* pObj) => Objects.Assign(slot, pObj);
    internal static void AssignViewportTableRecordPtr(ViewportTableRecordPtr* slot, long pObj) => Objects.Assign(slot, (void*)pObj);
    internal static void AssignDbViewportTablePtr(ViewportTablePtr* slot, long pObj) => Objects.Assign(slot, (void*)pObj);
    internal static void AssignDbEntityPtr(EntityPtr* slot, long pObj) => Objects.Assign(slot, (void*)pObj);
    internal static void AssignSpatialFilterPtr(SpatialFilterPtr* slot, long pObj) => Objects.Assign(slot, (void*)pObj);
    internal static void AssignSelectionSetPtr(SelectionSetHandle* slot, long pObj) => Objects.Assign(slot, (void*)pObj);
    internal static void AssignResBufPtr(ResBufPtr* slot, long pObj) => Objects.Assign(slot, (void*)pObj);
    internal static void AssignPointPtr(DbPointPtr* slot, OdDbPoint* pObj) => Objects.Assign(slot, pObj);
    internal static void AssignPointPtr(DbPointPtr* slot, OdRxObject* pObj) => Objects.Assign(slot, pObj);
    internal static void AssignDrawablePtr(DrawablePtr* slot, OdGiDrawable* pObj) => Objects.Assign(slot, pObj);

    // OdArray<T> buffers: index check, copy on write, begin/end, release of a buffer given its header or its array slot.
    internal static void hmf(NativeBlock39* arr, uint index) => Arrays.CheckIndex(arr, index);
    internal static void CheckIntIndex(Int32Array* arr, uint index) => Arrays.CheckIndex(arr, index);
    internal static void CheckObjectIdIndex(ObjectIdArray* arr, uint index) => Arrays.CheckIndex(arr, index);
    internal static void CheckPoint2dIndex(Point2dArray* arr, uint index) => Arrays.CheckIndex(arr, index);

    internal static OdGePoint2d* Point2dDataBegin(Point2dArray* arr)
    {
        Arrays.CopyIfShared(arr, 16);
        return *(OdGePoint2d**)arr;
    }

    internal static OdGePoint2d* Point2dDataEnd(Point2dArray* arr) => Point2dDataBegin(arr) + Arrays.Length(arr);

    /// <summary>Reverses the points from first up to last (std::reverse over the array's range).</summary>
    internal static void ReversePoint2dRange(Point2dArray* arr, OdGePoint2d* last, OdGePoint2d* first) => Arrays.Reverse(first, last, sizeof(OdGePoint2d));

    private static void ReleaseArray(void* arraySlot)
    {
        if (*(void**)arraySlot != null)
            Arrays.Release(Arrays.Header(arraySlot));
    }

    internal static void hmd(long header) => Arrays.Release((int*)header);
    internal static void ReleaseIntBuffer(long header) => Arrays.Release((int*)header);
    internal static void hpq(long header) => Arrays.Release((int*)header);
    internal static void ReleaseDashBuffer(OdRefCounter* header) => Arrays.Release((int*)header);
    internal static void ReleaseViewPropsBuffer(OdRefCounter* header) => Arrays.Release((int*)header);
    internal static void DestroyObjectIdArray(ObjectIdArray* arr) => ReleaseArray(arr);
    internal static void DestroyInt32Array(Int32Array* arr) => ReleaseArray(arr);

    // OdString (and IcString, laid out the same way): a slot pointing at zero-terminated UTF-16.
    internal static void DestroyOdString(OdString* s) => Strings.Free(s);

    internal static char* OdStringChars(OdString* s) => Strings.Chars(s);

    // OdString's default constructor: the empty string (a null slot).
    internal static void ConstructOdString(OdString* s) => *(char**)s = null;

    internal static int CompareOdStringToAnsi(OdString* s, sbyte* text) => string.CompareOrdinal(Strings.Get(s), new string(text));

    internal static void DestroyIcString(IcString* s) => Strings.Free(s);

    internal static void CopyIcString(IcString* dest, IcString* src)
    {
        if (dest != src)
            Strings.Set(dest, Strings.Get(src));
    }

    // OdGePoint3d {x, y, z} to Teigha's Point3d.
    internal static Teigha.Geometry.Point3d OdGePoint3dToPoint3d(OdGePoint3d point)
    {
        double* xyz = (double*)&point;
        return new Teigha.Geometry.Point3d(xyz[0], xyz[1], xyz[2]);
    }

    // ~OdGeEntity3d: the engine's geometry object goes with its last reference.
    internal static void DestroyGeEntity(OdGeEntity3d* pEnt) => DestroyRxObject((OdRxObject*)pEnt);

    // Engine internals nothing here reaches.
    internal static void ReleaseStdSmartPtr(std.NativeSmartHandle* self) => throw new NotSupportedException("engine internals: std smart-pointer release");

    internal static void TidyStdContainer(std.bsg* self, std.bsl* al) => throw new NotSupportedException("engine internals: std container tidy");

    internal static OdRxObject* CreateObjectFromFactory(IcCoreMgdObjectFactoryBase* self, OdRxClass* protocolClass) =>
        throw new NotSupportedException("engine internals: object factory (the host stand-in has no Rx class registry)");

    internal static OdRxClass* oddbDwgClassMapDesc(int dwgType) => (OdRxClass*)RxClass.OfDwgType(dwgType).Pointer;
}
