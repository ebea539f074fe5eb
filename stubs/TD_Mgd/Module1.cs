// Stand-in for the DWG engine's and the C++ runtime's functions that TD_Mgd's native half calls (not rebuilt):
// each forwards to stubs/Host.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Host;

internal unsafe partial class Module1
{
    // C++ runtime: heap, memmove, exception_ptr (a slot holding a GCHandle to the exception).
    internal static void* @new(ulong size) => Memory.Alloc(size);

    internal static void @delete(void* p, ulong size) => Memory.Free(p);

    internal static void odrxFree(void* p) => Memory.Free(p);

    internal static void memmove(void* dest, void* src, ulong count) => Buffer.MemoryCopy(src, dest, count, count);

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

    // Reference counts (OdRefCounter is the int at the start of an OdArray header).
    internal static void AddRef(OdRefCounter* counter) => (*(int*)counter)++;

    internal static int NumRefs(OdRefCounter* counter) => *(int*)counter;

    internal static void ReleaseBufferA(OdRefCounter* header) => Arrays.Release((int*)header);

    internal static void ReleaseBufferB(OdRefCounter* header) => Arrays.Release((int*)header);

    internal static void ReleaseBufferC(OdRefCounter* header) => Arrays.Release((int*)header);

    internal static void ReleaseBufferD(OdRefCounter* header) => Arrays.Release((int*)header);

    // Engine objects: release, delete, smart-pointer assignment.
    internal static void DestroyGeEntity(OdGeEntity3d* pEnt) => DestroyRxObject((OdRxObject*)pEnt);

    internal static void DestroyRasterImageDesc(OdGiRasterImageDesc* pDesc) => DestroyRxObject((OdRxObject*)pDesc);

    internal static void AttachFaceStyle(FaceStylePtr* slot, OdGiFaceStyle* pObj) => Objects.Attach(slot, pObj);
    internal static void AttachBackgroundTraits(GradientBackgroundTraitsPtr* slot, OdGiGradientBackgroundTraits* pObj) => Objects.Attach(slot, pObj);
    internal static void AttachGroundPlaneTraits(GroundPlaneBackgroundTraitsPtr* slot, OdGiGroundPlaneBackgroundTraits* pObj) => Objects.Attach(slot, pObj);
    internal static void AttachImageBackgroundTraits(ImageBackgroundTraitsPtr* slot, OdGiImageBackgroundTraits* pObj) => Objects.Attach(slot, pObj);
    internal static void AttachImageFileTexture(ImageFileTexturePtr* slot, OdGiImageFileTexture* pObj) => Objects.Attach(slot, pObj);
    internal static void AttachPolyline(PolylinePtr* slot, OdDbPolyline* pObj) => Objects.Attach(slot, pObj);
    internal static void AttachStandardLightTraits(StandardLightTraitsPtr* slot, OdGiStandardLightTraits* pObj) => Objects.Attach(slot, pObj);
    internal static void AttachTextStyleTable(TextStyleTablePtr* slot, OdDbTextStyleTable* pObj) => Objects.Attach(slot, pObj);
    internal static void AttachVariant(GiVariantPtr* slot, OdGiVariant* pObj) => Objects.Attach(slot, pObj);
    internal static void AssignRasterImagePtr(RasterImagePtr* slot, OdGiRasterImage* pObj) => Objects.Assign(slot, pObj);
    internal static void AssignObjectPtr(OdRxObjectPtr* slot, OdRxObject* pObj) => Objects.Assign(slot, pObj);

    // OdArray buffers.
    internal static void CheckEntityColorIndex(EntityColorArray* arr, uint index) => Arrays.CheckIndex(arr, index);
    internal static void CheckTransparencyIndex(TransparencyArray* arr, uint index) => Arrays.CheckIndex(arr, index);
    internal static void CheckEdgeStyleIndex(EdgeStyleArray* arr, uint index) => Arrays.CheckIndex(arr, index);
    internal static void CheckIntIndex(Int32Array* arr, uint index) => Arrays.CheckIndex(arr, index);
    internal static void CheckUIntIndex(UInt32Array* arr, uint index) => Arrays.CheckIndex(arr, index);
    internal static void CheckStringIndex(StringArray* arr, uint index) => Arrays.CheckIndex(arr, index);
    internal static void CopyEntityColorsIfShared(EntityColorArray* arr) => Arrays.CopyIfShared(arr, 4);
    internal static void CopyTransparenciesIfShared(TransparencyArray* arr) => Arrays.CopyIfShared(arr, 4);
    internal static void CopyIntsIfShared(Int32Array* arr) => Arrays.CopyIfShared(arr, 4);
    internal static void CopyUIntsIfShared(UInt32Array* arr) => Arrays.CopyIfShared(arr, 4);
    internal static void CopyStringsIfShared(StringArray* arr) => Arrays.CopyIfShared(arr, 8);
    internal static void DestroyEdgeStyleArray(EdgeStyleArray* arr) => Arrays.Release(Arrays.Header(arr));

    internal static OdGiEdgeStyle.LineType* EdgeStyleDataBegin(EdgeStyleArray* arr)
    {
        Arrays.CopyIfShared(arr, 4);
        return *(OdGiEdgeStyle.LineType**)arr;
    }

    internal static OdGiEdgeStyle.LineType* EdgeStyleDataEnd(EdgeStyleArray* arr) => EdgeStyleDataBegin(arr) + Arrays.Length(arr);

    /// <summary>Reverses the elements from first up to last (std::reverse over the array's range).</summary>
    internal static void ProcessEdgeStyleRange(EdgeStyleArray* arr, OdGiEdgeStyle.LineType* last, OdGiEdgeStyle.LineType* first) =>
        Arrays.Reverse(first, last, sizeof(OdGiEdgeStyle.LineType));

    /// <summary>Releases an OdArray&lt;OdString&gt; buffer (given by its header), freeing the strings with the last reference.</summary>
    internal static void ReleaseStringBuffer(StringArray.Buffer* header)
    {
        int* h = (int*)header;
        if (h[0] == 1)
        {
            for (int i = 0; i < h[3]; i++)
                Strings.Free((byte*)header + 16 + i * 8);
        }
        Arrays.Release(h);
    }

    // OdString.
    internal static void DestroyOdString(OdString* s) => Strings.Free(s);
    internal static void EmptyOdString(OdString* s) => Strings.Free(s);
    internal static char* OdStringChars(OdString* s) => Strings.Chars(s);
    internal static char OdStringCharAt(OdString* s, int index) => Strings.Get(s)[index];
    internal static void AssignOdString(OdString* dest, OdString* src) => Strings.Set(dest, Strings.Get(src));
    internal static int CompareOdStringToChars(OdString* s, char* other) => string.CompareOrdinal(Strings.Get(s), new string(other));

    internal static int InsertCharsIntoOdString(OdString* s, int index, char* insert)
    {
        Strings.Set(s, Strings.Get(s).Insert(index, new string(insert)));
        return Strings.Get(s).Length;
    }

    // OdTimeStamp: {int julianDay; int millisecondsOfDay}.
    private const int JulianDayOfDateTimeZero = 1721426;

    internal static void SetTimeStampDate(OdTimeStamp* time, short month, short day, short year) =>
        *(int*)time = (int)(new DateTime(year, month, day).Ticks / TimeSpan.TicksPerDay) + JulianDayOfDateTimeZero;

    internal static void SetTimeStampTime(OdTimeStamp* time, short hour, short minute, short second, short millisecond) =>
        ((int*)time)[1] = ((hour * 60 + minute) * 60 + second) * 1000 + millisecond;

    internal static int GetJulianDay(OdTimeStamp* time) => *(int*)time;

    internal static int GetMsecsPastMidnight(OdTimeStamp* time) => ((int*)time)[1];

    // OdError: a slot holding a GCHandle to the error, as exception_ptr.
    internal static void CopyOdError(OdError* dest, OdError* src) => __ExceptionPtrCopy(dest, src);

    internal static void DestroyOdError(OdError* error) => __ExceptionPtrDestroy(error);

    // OdCmEntityColor: the color method in the top byte of the RGBM word.
    internal static void SetColorMethod(uint* rgbm, OdCmEntityColor.ColorMethod method) => *rgbm = (*rgbm & 0x00FFFFFFu) | ((uint)method << 24);

    internal static void SetColorIndex(uint* rgbm, short colorIndex) =>
        *rgbm = ((uint)OdCmEntityColor.ColorMethod.kByACI << 24) | (ushort)colorIndex;

    internal static short GetColorIndex(uint* rgbm)
    {
        switch ((OdCmEntityColor.ColorMethod)(*rgbm >> 24))
        {
            case OdCmEntityColor.ColorMethod.kByLayer: return 256;
            case OdCmEntityColor.ColorMethod.kByBlock: return 0;
            case OdCmEntityColor.ColorMethod.kByACI: return (short)(*rgbm & 0xFFFF);
            case OdCmEntityColor.ColorMethod.kForeground: return 7;
            case OdCmEntityColor.ColorMethod.kNone: return 257;
            default: throw new NotSupportedException("the stand-in engine has no nearest color index for a true color");
        }
    }

    // OdArray<...> buffer release given its header; destructors of engine internals that nothing in TD_Mgd reaches.
    internal static void ReleaseRxObjectPtrBuffer(RxObjectPtrArray.Buffer* header) => Arrays.Release((int*)header);

    internal static void yas(zx* self) => throw new NotSupportedException("engine internals: zx destructor");

    internal static void xzx(NativeTensor* self) => throw new NotSupportedException("engine internals: NativeTensor destructor");

    internal static void xyk(NativeLattice* self) => throw new NotSupportedException("engine internals: NativeLattice destructor");

    internal static void DestroyRxModuleList(std.avr* self) => throw new NotSupportedException("engine internals: module list destructor");

    internal static void ytm(std.avy* self, std.awb* other) => throw new NotSupportedException("engine internals: vector copy");

    internal static OdRxClass* oddbDwgClassMapDesc(int dwgType) => (OdRxClass*)RxClass.OfDwgType(dwgType).Pointer;
}
