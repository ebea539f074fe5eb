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

    internal static void* fwc(ulong size) => Memory.Alloc(size);

    internal static void* fuu(ulong size) => Memory.Alloc(size);

    internal static void odrxFree(void* p) => Memory.Free(p);

    internal static void memmove(void* dest, void* src, ulong count) => Buffer.MemoryCopy(src, dest, count, count);

    // std::_Throw_bad_array_new_length
    internal static void fvh() => throw new OutOfMemoryException("bad array new length");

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
    internal static void ibu(OdError* dest, OdError* src)
    {
        if (dest == src)
            return;
        __ExceptionPtrDestroy(dest);
        __ExceptionPtrCopy(dest, src);
    }

    internal static void ikd(OdError* error) => __ExceptionPtrDestroy(error);

    // Win32 / MFC / ATL.
    internal static void RaiseException(uint dwExceptionCode, uint dwExceptionFlags, uint nNumberOfArguments, object lpArguments) =>
        throw new SEHException("native exception 0x" + dwExceptionCode.ToString("X8"));

    internal static void AfxThrowMemoryException() => throw new OutOfMemoryException();

    internal static void AfxThrowOleException(int hr) => throw new COMException(null, hr);

    internal static uint GetLastError() => (uint)Marshal.GetLastWin32Error();

    // A critical section: its first 8 bytes hold a GCHandle to the monitor object the stand-in locks.
    internal static int ifu(_RTL_CRITICAL_SECTION* section, uint spinCount, uint flags)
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

    internal static int VariantCopy(tagVARIANT* pvargDest, tagVARIANT* pvargSrc) => throw new NotSupportedException("engine internals: VariantCopy");

    // ATL: the CAtlStringMgr statics; the stand-in keeps no ATL string manager of its own.
    internal static void ghi()
    {
    }

    // OdRefCounter: ++ and numRefs (the int at the start of an OdArray header).
    internal static void ico(OdRefCounter* counter) => Interlocked.Increment(ref *(int*)counter);

    internal static void ico(long counter) => ico((OdRefCounter*)counter);

    internal static int ibv(OdRefCounter* counter) => *(int*)counter;

    internal static int ibv(long counter) => ibv((OdRefCounter*)counter);

    // OdRxObject: release (the last reference deletes the engine object).
    internal static void ics(OdRxObject* pObj) => Objects.ReleaseObject(pObj);

    // OdSmartPtr<T> assignment: the slot takes a reference to the new object and drops the one to the old.
    internal static void hbf(LongRecord045* slot, OdRxObject* pObj) => Objects.Assign(slot, pObj);
    internal static void hbh(NativeBlock108* slot, OdRxObject* pObj) => Objects.Assign(slot, pObj);
    internal static void hbj(LongRecord043* slot, OdRxObject* pObj) => Objects.Assign(slot, pObj);
    internal static void hbl(NativeBlock136* slot, OdRxObject* pObj) => Objects.Assign(slot, pObj);
    internal static void hbn(LongRecord046* slot, OdRxObject* pObj) => Objects.Assign(slot, pObj);
    internal static void hbp(LongRecord006* slot, OdRxObject* pObj) => Objects.Assign(slot, pObj);
    internal static void hbr(LongRecord005* slot, OdRxObject* pObj) => Objects.Assign(slot, pObj);
    internal static void hbt(NativeBlock138* slot, OdRxObject* pObj) => Objects.Assign(slot, pObj);
    internal static void hcm(NativeBlock090* slot, OdRxObject* pObj) => Objects.Assign(slot, pObj);
    internal static void hco(NativeBlock092* slot, OdRxObject* pObj) => Objects.Assign(slot, pObj);
    internal static void hcq(NativeBlock105* slot, OdRxObject* pObj) => Objects.Assign(slot, pObj);
    internal static void hcs(NativeBlock109* slot, OdRxObject* pObj) => Objects.Assign(slot, pObj);
    internal static void hcu(NativeBlock131* slot, OdRxObject* pObj) => Objects.Assign(slot, pObj);
    internal static void hcw(NativeBlock132* slot, OdRxObject* pObj) => Objects.Assign(slot, pObj);
    internal static void hcy(NativeBlock133* slot, OdRxObject* pObj) => Objects.Assign(slot, pObj);
    internal static void hcz(LongRecord003* slot, OdRxObject* pObj) => Objects.Assign(slot, pObj);
    internal static void hdb(LongRecord044* slot, OdRxObject* pObj) => Objects.Assign(slot, pObj);
    internal static void hdc(LongRecord041* slot, OdRxObject* pObj) => Objects.Assign(slot, pObj);
    internal static void hdd(ObjectPtrHandleOc* slot, OdRxObject* pObj) => Objects.Assign(slot, pObj);
    internal static void gcc(NativeBlock1032* slot, OdRxObject* pObj) => Objects.Assign(slot, pObj);
    internal static void gdm(NativeBlock0162* slot, OdRxObject* pObj) => Objects.Assign(slot, pObj);
    internal static void hjh(NativeBlock047* slot, OdRxObject* pObj) => Objects.Assign(slot, pObj);
    internal static void hjd(LongRecord055* slot, long pObj) => Objects.Assign(slot, (void*)pObj);
    internal static void hjf(LongRecord054* slot, long pObj) => Objects.Assign(slot, (void*)pObj);
    internal static void hkx(NativeBlock115* slot, long pObj) => Objects.Assign(slot, (void*)pObj);
    internal static void hpw(LongRecord031* slot, long pObj) => Objects.Assign(slot, (void*)pObj);
    internal static void hpx(LongRecord031* slot, long pObj) => Objects.Assign(slot, (void*)pObj);
    internal static void hkk(SelectionSetHandle* slot, long pObj) => Objects.Assign(slot, (void*)pObj);
    internal static void hea(OpaqueBlock15* slot, long pObj) => Objects.Assign(slot, (void*)pObj);
    internal static void fyr(LongRecord022* slot, OdDbPoint* pObj) => Objects.Assign(slot, pObj);
    internal static void fza(LongRecord022* slot, OdRxObject* pObj) => Objects.Assign(slot, pObj);
    internal static void fyx(mg* slot, OdGiDrawable* pObj) => Objects.Assign(slot, pObj);

    // OdArray<T> buffers: index check, copy on write, begin/end, release of a buffer given its header or its array slot.
    internal static void hmf(NativeBlock39* arr, uint index) => Arrays.CheckIndex(arr, index);
    internal static void hmi(NativeBlock48* arr, uint index) => Arrays.CheckIndex(arr, index);
    internal static void hmv(NativeHandle* arr, uint index) => Arrays.CheckIndex(arr, index);
    internal static void hqm(NativeBlock16* arr, uint index) => Arrays.CheckIndex(arr, index);

    internal static OdGePoint2d* hoz(NativeBlock16* arr)
    {
        Arrays.CopyIfShared(arr, 16);
        return *(OdGePoint2d**)arr;
    }

    internal static OdGePoint2d* hpa(NativeBlock16* arr) => hoz(arr) + Arrays.Length(arr);

    /// <summary>Reverses the points from first up to last (std::reverse over the array's range).</summary>
    internal static void hqk(NativeBlock16* arr, OdGePoint2d* last, OdGePoint2d* first) => Arrays.Reverse(first, last, sizeof(OdGePoint2d));

    private static void ReleaseArray(void* arraySlot)
    {
        if (*(void**)arraySlot != null)
            Arrays.Release(Arrays.Header(arraySlot));
    }

    internal static void hmd(long header) => Arrays.Release((int*)header);
    internal static void hmb(long header) => Arrays.Release((int*)header);
    internal static void hpq(long header) => Arrays.Release((int*)header);
    internal static void gnd(OdRefCounter* header) => Arrays.Release((int*)header);
    internal static void gnp(OdRefCounter* header) => Arrays.Release((int*)header);
    internal static void fsl(NativeHandle* arr) => ReleaseArray(arr);
    internal static void glm(NativeBlock47* arr) => ReleaseArray(arr);

    // OdString (and IcString, laid out the same way): a slot pointing at zero-terminated UTF-16.
    internal static void iby(OdString* s) => Strings.Free(s);

    internal static char* fzw(OdString* s) => Strings.Chars(s);

    // OdString's default constructor: the empty string (a null slot).
    internal static void ihk(OdString* s) => *(char**)s = null;

    internal static int iif(OdString* s, sbyte* text) => string.CompareOrdinal(Strings.Get(s), new string(text));

    internal static void ice(IcString* s) => Strings.Free(s);

    internal static void icf(IcString* dest, IcString* src)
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
    internal static void igd(OdGeEntity3d* pEnt) => ics((OdRxObject*)pEnt);

    // Engine internals nothing here reaches.
    internal static void goh(std.NativeSmartHandle* self) => throw new NotSupportedException("engine internals: std smart-pointer release");

    internal static void hry(std.bsg* self, std.bsl* al) => throw new NotSupportedException("engine internals: std container tidy");

    internal static OdRxObject* fxc(IcCoreMgdObjectFactoryBase* self, OdRxClass* protocolClass) =>
        throw new NotSupportedException("engine internals: object factory (the host stand-in has no Rx class registry)");

    internal static OdRxClass* oddbDwgClassMapDesc(int dwgType) => (OdRxClass*)RxClass.OfDwgType(dwgType).Pointer;
}
