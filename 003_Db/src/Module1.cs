/*
 * Unsafe helpers that let managed code read and write native SDK objects through raw pointers.
 * Many of them take a pointer to a native wrapper struct and read or overwrite its first machine
 * word, which holds a wrapped object pointer, an array data pointer or a GCHandle. The ref-counted
 * arrays share one layout: the stored word points at the element data, and the counted buffer
 * header sits 16 bytes before it. Array copies therefore copy the word and call AddRef on that
 * header, and the buffer getters subtract 16 to reach it. Managed objects held in native slots go
 * through a GCHandle: Alloc* creates an empty handle, Set* retargets it, Get* reads it, and Free*
 * releases it and zeroes the slot, so Alloc must come before Set or Get and nothing may read the
 * slot after Free. Other groups cover tolerance comparisons on doubles, bit packing of entity
 * color words, date conversion and fixed-index lookups through oddbDwgClassMapDesc.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security;
using Teigha.Runtime;

internal partial class Module1
{
    /// <summary>
    /// Placement form: the caller already owns the memory, so the address comes back unchanged and
    /// size and tag are ignored. The tag type only picks this overload; the other PlacementNew
    /// overloads below behave the same way.
    /// </summary>
    internal static unsafe void* PlacementNew(ulong size, void* where, PlacementTag28.__clr_placement_new_t tag)
    {
        return where;
    }

    internal static unsafe void DestroyExceptionPtr(std.exception_ptr* self)
    {
        __ExceptionPtrDestroy((void*)self);
    }

    internal static unsafe std.exception_ptr* CopyExceptionPtr(std.exception_ptr* self, std.exception_ptr* other)
    {
        // Returning self lets the call be used like an assignment operator whose result can be
        // chained.
        __ExceptionPtrCopy((void*)self, (void*)other);
        return self;
    }

    /// <summary>
    /// Copies exactly one 64-bit word from right into self. No other fields are touched and no
    /// reference counting happens.
    /// </summary>
    internal static unsafe std._Iterator_base12* CopyIteratorBase(std._Iterator_base12* self, std._Iterator_base12* right)
    {
        *(long*)self = *(long*)right;
        return self;
    }

    internal static unsafe NativeAssignable* AssignTj(NativeAssignable* self, NativeAssignable* other)
    {
        return self;
    }

    internal static unsafe OdString* ResetOdString(OdString* self)
    {
        // The string is emptied in place by EmptyOdString, and the same pointer is returned for
        // chaining.
        EmptyOdString(self);
        return self;
    }

    internal static unsafe char* GetOdStringChars(OdString* self)
    {
        return OdStringChars(self);
    }

    internal static unsafe OdStringData* GetOdStringData(OdString* self)
    {
        // The first field of an OdString is read as a pointer to its OdStringData, so the caller
        // gets the live shared data block rather than a copy.
        return *(OdStringData**)self;
    }

    /// <summary>
    /// Stores pSource into the first word as it is. No reference count is changed, and whatever
    /// pointer the slot held before is overwritten without being released.
    /// </summary>
    internal static unsafe OdBaseObjectPtr* SetBaseObjectPtr(OdBaseObjectPtr* self, OdRxObject* pSource)
    {
        *(OdRxObject**)self = pSource;
        return self;
    }

    internal static unsafe OdRxObject* GetRxObject(OdRxObjectPtr* self)
    {
        return *(OdRxObject**)self;
    }

    /// <summary>
    /// The handle is treated as one 64-bit value and copied in a single store.
    /// </summary>
    internal static unsafe OdDbHandle* CopyDbHandle(OdDbHandle* self, OdDbHandle* value)
    {
        *(long*)self = *(long*)value;
        return self;
    }

    /// <summary>
    /// Writing 0 clears the stub pointer, so GetDbStub then returns null for this id.
    /// </summary>
    internal static unsafe OdDbObjectId* ClearDbObjectId(OdDbObjectId* self)
    {
        *(long*)self = 0;
        return self;
    }

    internal static unsafe OdDbObjectId* SetDbObjectId(OdDbObjectId* self, OdDbStub* objectId)
    {
        *(OdDbStub**)self = objectId;
        return self;
    }

    /// <summary>
    /// The whole packed 32-bit color word is copied, so the color method and the RGB bits move
    /// together. CopyTransparency2 below does the same for transparency.
    /// </summary>
    internal static unsafe OdCmEntityColor* CopyEntityColor2(OdCmEntityColor* self, OdCmEntityColor* color)
    {
        *(int*)self = *(int*)color;
        return self;
    }

    internal static unsafe OdCmTransparency* CopyTransparency2(OdCmTransparency* self, OdCmTransparency* transparency)
    {
        *(int*)self = *(int*)transparency;
        return self;
    }

    internal static unsafe TimeSpan OdDbDateToTimeSpan(OdDbDate* input)
    {
        // Milliseconds past midnight are narrowed to int, which holds a full day of 86,400,000 ms.
        int value = (int)GetMsecsPastMidnight((OdTimeStamp*)input);
        int value2 = value / 3600000;
        
        // The day count is the Julian day number itself, not a calendar date, and the time of day
        // is split from the millisecond count. Example: 45,296,789 ms gives hours 12, minutes
        // (45,296,789 − 43,200,000) / 60000 = 34, seconds (45,296,789 − 754·60000) / 1000 = 56 and
        // milliseconds 45,296,789 − 45,296·1000 = 789, so the time is 12:34:56.789.
        TimeSpan result = new TimeSpan((int)GetJulianDay((OdTimeStamp*)input), value2, (value - value2 * 3600000) / 60000, (value - value / 60000 * 60000) / 1000, (value - value / 1000 * 1000));
        return result;
    }

    internal static unsafe void SystemDateToOdDbDate(DateTime input, OdDbDate* time)
    {
        // Year, day and month fit in short because DateTime limits the year to 9999. DateTime.Kind
        // is ignored, so no time-zone conversion happens.
        short year = (short)input.Year;
        short day = (short)input.Day;
        short month = (short)input.Month;
        // The date is set first and the time second through separate calls. SetTimeStampDate takes
        // month, day and year in that order.
        SetTimeStampDate((OdTimeStamp*)time, month, day, year);
        short milliseconds = (short)input.Millisecond;
        short seconds = (short)input.Second;
        short minutes = (short)input.Minute;
        short hours = (short)input.Hour;
        SetTimeStampTime((OdTimeStamp*)time, hours, minutes, seconds, milliseconds);
    }

    /// <summary>
    /// After this call both handles share one buffer. The header at data − 16 gets one AddRef, and
    /// whatever self held before is overwritten without a release, so self must be empty or already
    /// released.
    /// </summary>
    internal static unsafe CurvePtrArrayHandle3d* CopyCurvePtrArray(CurvePtrArrayHandle3d* self, CurvePtrArrayHandle3d* source)
    {
        long data = *(long*)source;
        *(long*)self = data;
        // Example: if the data word is 1040, the counter passed to AddRef sits at 1024.
        AddRef((OdRefCounter*)(data - 16));
        return self;
    }

    internal static unsafe NativeBolt* CopyUxHandle(NativeBolt* self, NativeBolt* source)
    {
        long data = *(long*)source;
        *(long*)self = data;
        AddRef((OdRefCounter*)(data - 16));
        return self;
    }

    /// <summary>
    /// Despite the method name, this increments the count: it calls AddRef on a buffer header such
    /// as the one GetUxBuffer returns.
    /// </summary>
    internal static unsafe void ReleaseUxBuffer(NativeBolt.Buffer* self)
    {
        AddRef((OdRefCounter*)self);
    }

    internal static unsafe void AddRefCurvePtrBuffer(CurvePtrArrayHandle3d.Buffer* self)
    {
        AddRef((OdRefCounter*)self);
    }

    internal static unsafe CurvePtrArrayHandle3d.Buffer* GetCurvePtrArrayBuffer(CurvePtrArrayHandle3d* self)
    {
        // Steps back 16 bytes from the element data to the buffer header that holds the reference
        // count. GetUxBuffer and the other *Buffer getters use the same offset.
        return (CurvePtrArrayHandle3d.Buffer*)(*(long*)self - 16);
    }

    internal static unsafe OdGeCurve3d** GetCurvePtrArrayData(CurvePtrArrayHandle3d* self)
    {
        // Returns the element data pointer itself: a C-style array of curve pointers that the
        // caller indexes directly.
        return *(OdGeCurve3d***)self;
    }

    internal static unsafe NativeBolt.Buffer* GetUxBuffer(NativeBolt* self)
    {
        return (NativeBolt.Buffer*)(*(long*)self - 16);
    }

    internal static unsafe std.we* GetUxPointer(NativeBolt* self)
    {
        return *(std.we**)self;
    }

    internal static unsafe OdResBuf* GetResBuf(ResBufPtr* self)
    {
        return *(OdResBuf**)self;
    }

    internal static unsafe OdError_InvalidIndex* CopyInvalidIndexError(OdError_InvalidIndex* self, OdError_InvalidIndex* other)
    {
        CopyOdError((OdError*)self, (OdError*)other);
        return self;
    }

    internal static unsafe void* PlacementNew(ulong size, void* where, PlacementTag29.__clr_placement_new_t tag)
    {
        return where;
    }

    internal static bool OdPositive(double x, double tol)
    {
        // Strict test: x must exceed tol, so x equal to tol is not positive.
        return x > tol;
    }

    internal static bool OdNegative(double x, double tol)
    {
        // Mirrors OdPositive: x must lie below −tol.
        return x < 0.0 - tol;
    }

    internal static bool OdZero(double x, double tol)
    {
        // True when x lies in the closed band [−tol, tol]. Example: with tol 1e-10, x = 5e-11 is
        // zero, while x = 2e-10 is positive.
        if (!(x > tol))
        {
            return !(x < 0.0 - tol);
        }

        return false;
    }

    internal static bool OdEqual(double x, double y, double tol)
    {
        // Two values count as equal when their difference falls inside the OdZero band, so with
        // tol 0.01, 1.005 equals 1.0.
        return OdZero(x - y, tol);
    }

    internal static bool OdLess(double x, double y, double tol)
    {
        // x must be below y by more than tol. With tol 0.01, OdLess(1.0, 1.005) is false, and
        // OdEqual holds for the same pair instead.
        return x < y - tol;
    }

    internal static bool OdGreater(double x, double y, double tol)
    {
        // Symmetric to OdLess: x must exceed y by more than tol.
        return x > y + tol;
    }

    internal static unsafe char GetOdStringChar(OdString* self, int charIndex)
    {
        return OdStringCharAt(self, charIndex);
    }

    internal static unsafe int InsertIntoOdString(OdString* self, int insertIndex, OdString* insertString)
    {
        // Inserts the other string's character buffer at insertIndex and returns whatever
        // InsertCharsIntoOdString reports.
        return InsertCharsIntoOdString(self, insertIndex, OdStringChars(insertString));
    }

    internal static unsafe void* PlacementNew(ulong size, void* where, PlacementTag30.__clr_placement_new_t tag)
    {
        return where;
    }

    internal static unsafe OdRxObject* GetRxObjectPtr(OdRxObjectPtr* self)
    {
        return *(OdRxObject**)self;
    }

    internal static unsafe void FreeMemoryBlock(void* p)
    {
        // Every FreeMemory* variant in this class forwards to odrxFree, so memory released here
        // must come from the matching odrx allocator.
        odrxFree(p);
    }

    internal static unsafe void FreeMemoryChunk(void* p)
    {
        odrxFree(p);
    }

    internal static unsafe OdRxObject* ReturnRxObject(OdRxObject* self)
    {
        return self;
    }

    internal static unsafe DoubleArray* CopyDoubleArray(DoubleArray* self, DoubleArray* source)
    {
        // Same sharing pattern as CopyCurvePtrArray: copy the data word, then AddRef the header 16
        // bytes before it.
        long data = *(long*)source;
        *(long*)self = data;
        AddRef((OdRefCounter*)(data - 16));
        return self;
    }

    internal static unsafe RxObjectPtrArray* CopyRxObjectPtrArray(RxObjectPtrArray* self, RxObjectPtrArray* source)
    {
        long data = *(long*)source;
        *(long*)self = data;
        AddRef((OdRefCounter*)(data - 16));
        return self;
    }

    internal static unsafe StringArray* CopyStringArray(StringArray* self, StringArray* source)
    {
        long data = *(long*)source;
        *(long*)self = data;
        AddRef((OdRefCounter*)(data - 16));
        return self;
    }

    internal static unsafe OdRxVariant* GetRxVariant(RxVariantPtr* self)
    {
        return *(OdRxVariant**)self;
    }

    internal static unsafe OdRxDictionaryIterator* GetRxDictionaryIterator(RxDictionaryIteratorPtr* self)
    {
        return *(OdRxDictionaryIterator**)self;
    }

    internal static unsafe void AddRefStringBuffer(StringArray.Buffer* self)
    {
        // AddRef takes the header directly, so the pointer passed must be the Buffer and not the
        // element data.
        AddRef((OdRefCounter*)self);
    }

    internal static unsafe void AddRefRxObjectPtrBuffer(RxObjectPtrArray.Buffer* self)
    {
        AddRef((OdRefCounter*)self);
    }

    internal static unsafe void AddRefDoubleBuffer(DoubleArray.Buffer* self)
    {
        AddRef((OdRefCounter*)self);
    }

    internal static unsafe DoubleArray.Buffer* GetDoubleArrayBuffer(DoubleArray* self)
    {
        // The double elements start 16 bytes after this header, at the address GetDoubleArrayData
        // returns.
        return (DoubleArray.Buffer*)(*(long*)self - 16);
    }

    internal static unsafe double* GetDoubleArrayData(DoubleArray* self)
    {
        return *(double**)self;
    }

    internal static unsafe RxObjectPtrArray.Buffer* GetRxObjectPtrArrayBuffer(RxObjectPtrArray* self)
    {
        return (RxObjectPtrArray.Buffer*)(*(long*)self - 16);
    }

    internal static unsafe OdRxObjectPtr* GetRxObjectPtrArrayData(RxObjectPtrArray* self)
    {
        return *(OdRxObjectPtr**)self;
    }

    internal static unsafe StringArray.Buffer* GetStringArrayBuffer(StringArray* self)
    {
        return (StringArray.Buffer*)(*(long*)self - 16);
    }

    internal static unsafe OdString* GetStringArrayData(StringArray* self)
    {
        return *(OdString**)self;
    }

    internal static unsafe void FreeMemoryBuffer(void* p)
    {
        odrxFree(p);
    }

    /// <summary>
    /// Stores pObject as it is. The mode argument is ignored and no reference count changes.
    /// </summary>
    internal static unsafe RxVariantPtr* SetRxVariant(RxVariantPtr* self, OdRxVariant* pObject, OdRxObjMod mode)
    {
        *(OdRxVariant**)self = pObject;
        return self;
    }

    internal static unsafe OdRxDictionary* GetRxDictionary(RxDictionaryPtr* self)
    {
        return *(OdRxDictionary**)self;
    }

    internal static unsafe void FreeMemoryRecord(void* p)
    {
        odrxFree(p);
    }

    internal static unsafe void* PlacementNew(ulong size, void* where, PlacementTag31.__clr_placement_new_t tag)
    {
        return where;
    }

    internal static unsafe void* PlacementNew(ulong size, void* where, PlacementTag32.__clr_placement_new_t tag)
    {
        return where;
    }

    /// <summary>
    /// Returns where unchanged, like the PlacementNew overloads, without allocating.
    /// </summary>
    internal static unsafe void* AllocatePlacement(ulong size, void* where)
    {
        return where;
    }

    internal static unsafe void ReleaseDLinkerReactor(OdRxDLinkerReactor* self)
    {
        // Hands the reactor to DestroyRxObject as a plain OdRxObject.
        DestroyRxObject((OdRxObject*)self);
    }

    internal static unsafe void ReleaseStringArray(StringArray* self)
    {
        // The array hands its header at data − 16 to ReleaseStringBuffer, which decides what
        // happens to the shared strings.
        ReleaseStringBuffer((StringArray.Buffer*)(*(long*)self - 16));
    }

    internal static unsafe OdString* GetOdStringAt(StringArray* self, uint index)
    {
        // The index is checked before anything else, so a bad index fails before the buffer can be
        // duplicated.
        CheckStringIndex(self, index);
        CopyStringsIfShared(self);
        // The address is computed after CopyStringsIfShared and reads *self afresh, so it points
        // into whatever buffer self holds after that call. Elements are 8 bytes apart: index 3
        // lands at data + 24.
        return (OdString*)((long)((ulong)index * 8uL) + *(long*)self);
    }

    internal static unsafe OdMgDynamicLinkerReactor* TakeDynamicLinkerReactor(DynamicLinkerReactorSlot* self)
    {
        // Take semantics: the pointer is returned and the slot zeroed, so the caller now owns it
        // and the slot no longer refers to it.
        long result = *(long*)self;
        *(long*)self = 0;
        return (OdMgDynamicLinkerReactor*)result;
    }

    [SecuritySafeCritical]
    internal static unsafe DynamicLinker GetDynamicLinker(DynamicLinkerSlot* self)
    {
        // The slot holds a GCHandle stored as a raw pointer and converted back here. Before
        // SetDynamicLinker the target is null, and a target of another type makes the cast throw.
        IntPtr value = new IntPtr(*(long*)self);
        GCHandle gCHandle = (GCHandle)value;
        return (DynamicLinker)gCHandle.Target;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe DynamicLinkerSlot* SetDynamicLinker(DynamicLinkerSlot* self, DynamicLinker t)
    {
        IntPtr value = new IntPtr(*(long*)self);
        GCHandle gCHandle = (GCHandle)value;
        // Retargets the handle that is already in the slot and allocates nothing, so
        // AllocDynamicLinkerHandle must have run first.
        gCHandle.Target = t;
        return self;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeDynamicLinkerHandle(DynamicLinkerSlot* self)
    {
        IntPtr value = new IntPtr(*(long*)self);
        GCHandle gCHandle = (GCHandle)value;
        // The handle is freed first and the slot zeroed after, so a later Get or Set sees zero
        // rather than a stale handle value.
        gCHandle.Free();
        *(long*)self = 0;
    }

    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static unsafe DynamicLinkerSlot* AllocDynamicLinkerHandle(DynamicLinkerSlot* self)
    {
        // Alloc(null) creates a normal handle with no target yet. The handle value goes into the
        // slot, and it keeps any later target alive until it is freed.
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
        *(void**)self = intPtr.ToPointer();
        return self;
    }

    internal static unsafe OdMgRxModule* GetMgRxModule(MgRxModuleSlot* self)
    {
        return *(OdMgRxModule**)self;
    }

    [SecuritySafeCritical]
    internal static unsafe Module GetModule(ModuleSlot* self)
    {
        // Same handle round trip as GetDynamicLinker, with a Module target instead.
        IntPtr value = new IntPtr(*(long*)self);
        GCHandle gCHandle = (GCHandle)value;
        return (Module)gCHandle.Target;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe ModuleSlot* SetModule(ModuleSlot* self, Module t)
    {
        // Requires AllocModuleHandle to have filled the slot, since the existing handle is
        // retargeted.
        IntPtr value = new IntPtr(*(long*)self);
        GCHandle gCHandle = (GCHandle)value;
        gCHandle.Target = t;
        return self;
    }

    internal static unsafe OdRxModule* GetRxModule(RxModulePtr* self)
    {
        return *(OdRxModule**)self;
    }

    /// <summary>
    /// Plain store with mode ignored. An earlier pointer in the slot is overwritten without a
    /// release.
    /// </summary>
    internal static unsafe DynamicLinkerReactorSlot* SetDynamicLinkerReactor(DynamicLinkerReactorSlot* self, OdMgDynamicLinkerReactor* pObject, OdRxObjMod mode)
    {
        *(OdMgDynamicLinkerReactor**)self = pObject;
        return self;
    }

    internal static unsafe void FreeMemoryHandle(void* p)
    {
        odrxFree(p);
    }

    /// <summary>
    /// Same store pattern as SetDynamicLinkerReactor, for the module slot.
    /// </summary>
    internal static unsafe MgRxModuleSlot* SetMgRxModule(MgRxModuleSlot* self, OdMgRxModule* pObject, OdRxObjMod mode)
    {
        *(OdMgRxModule**)self = pObject;
        return self;
    }

    internal static unsafe void FreeMemoryModule(void* p)
    {
        odrxFree(p);
    }

    internal static unsafe OdRxModule* GetRxModuleBase(RxModulePtr* self)
    {
        return *(OdRxModule**)self;
    }

    internal static unsafe void ReleaseInvalidIndexError(OdError_InvalidIndex* self)
    {
        // The error object is torn down through the base OdError destructor.
        DestroyOdError((OdError*)self);
    }

    internal static unsafe OdRxModule* ReturnRxModule(OdRxModule* self)
    {
        return self;
    }

    internal static unsafe void ReleaseRxModule(OdRxModule* self)
    {
        DestroyRxObject((OdRxObject*)self);
    }

    internal static unsafe bool HasMultipleReferences(StringArray* self)
    {
        // A count above 1 means another array shares this buffer. A count of exactly 1 means this
        // array is the only owner.
        return NumRefs((OdRefCounter*)(*(long*)self - 16)) > 1;
    }

    internal static unsafe void FreeMemoryNode(void* p)
    {
        odrxFree(p);
    }

    internal static unsafe void FreeMemorySlot(void* p)
    {
        odrxFree(p);
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeModuleHandle(ModuleSlot* self)
    {
        IntPtr value = new IntPtr(*(long*)self);
        GCHandle gCHandle = (GCHandle)value;
        // Free releases the handle's hold on the Module. Zeroing the slot afterwards marks it
        // unallocated.
        gCHandle.Free();
        *(long*)self = 0;
    }

    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static unsafe ModuleSlot* AllocModuleHandle(ModuleSlot* self)
    {
        // Same empty-handle allocation as AllocDynamicLinkerHandle, for a Module slot.
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
        *(void**)self = intPtr.ToPointer();
        return self;
    }

    internal static bool ReturnFalse()
    {
        return false;
    }

    internal static unsafe void ReleaseOdString(OdString* pObject)
    {
        DestroyOdString(pObject);
    }

    internal unsafe static void* DeleteOdString(OdString* self, uint flags)
    {
        // The string is destroyed first. Only bit 0 of flags also frees its 8 bytes of storage,
        // and other bits are ignored.
        DestroyOdString(self);
        if ((flags & 1u) != 0)
        {
            delete(self, 8uL);
        }
        // The same pointer is returned even when it was freed, so callers must not dereference it
        // in that case.
        return (void*)self;
    }

    internal static unsafe void SetOdString(OdString* pObject, OdString* value)
    {
        AssignOdString(pObject, value);
    }

    internal static unsafe void* PlacementNew(ulong size, void* where, PlacementTag33.__clr_placement_new_t tag)
    {
        return where;
    }

    internal static unsafe void* PlacementNew(ulong size, void* where, PlacementTag34.__clr_placement_new_t tag)
    {
        return where;
    }

    internal static unsafe void* PlacementNew(ulong size, void* where, PlacementTag35.__clr_placement_new_t tag)
    {
        return where;
    }

    /// <summary>
    /// Empty delete that pairs with the placement new above it. There is nothing to release because
    /// placement new allocated nothing.
    /// </summary>
    internal static unsafe void delete(void* pointer, void* where, PlacementTag35.__clr_placement_new_t tag)
    {
    }

    internal static unsafe OdBaseObjectPtr* ClearBaseObjectPtr(OdBaseObjectPtr* self)
    {
        *(long*)self = 0;
        return self;
    }

    internal static unsafe void FreeMemoryEntry(void* p)
    {
        odrxFree(p);
    }

    internal static unsafe void FreeMemoryPool(void* p)
    {
        odrxFree(p);
    }

    internal static unsafe void NoOpGripData(OdDbGripData* self)
    {
    }

    internal static unsafe OdGiRasterImageDesc* GetRasterImageDesc(RasterImageDescPtr* self)
    {
        return *(OdGiRasterImageDesc**)self;
    }

    internal static unsafe OdGiRasterImageDesc* GetRasterImageDescPointer(RasterImageDescPtr* self)
    {
        return *(OdGiRasterImageDesc**)self;
    }

    internal static unsafe OdGiRasterImage* GetRasterImage(RasterImagePtr* self)
    {
        return *(OdGiRasterImage**)self;
    }

    internal static unsafe OdGiRasterImage* GetRasterImagePointer(RasterImagePtr* self)
    {
        return *(OdGiRasterImage**)self;
    }

    internal static unsafe RasterImagePtr* AssignRasterImage(RasterImagePtr* self, RasterImagePtr* pObject)
    {
        // The raw image pointer is read out of pObject and passed on. AssignRasterImagePtr decides
        // how self takes it.
        AssignRasterImagePtr(self, *(OdGiRasterImage**)pObject);
        return self;
    }

    internal static unsafe RasterImagePtr* ClearRasterImage(RasterImagePtr* self)
    {
        *(long*)self = 0;
        return self;
    }

    internal static unsafe byte* GetBytePointer(ByteArray* self)
    {
        return *(byte**)self;
    }

    internal static unsafe DbStubPtrArray* CopyDbStubPtrArray(DbStubPtrArray* self, DbStubPtrArray* source)
    {
        // Same shared-buffer copy as the other arrays, for stub-pointer arrays.
        long data = *(long*)source;
        *(long*)self = data;
        AddRef((OdRefCounter*)(data - 16));
        return self;
    }

    internal static unsafe void AddRefDbStubPtrBuffer(DbStubPtrArray.Buffer* self)
    {
        AddRef((OdRefCounter*)self);
    }

    internal static unsafe void AddRefByteBuffer(ByteArray.Buffer* self)
    {
        AddRef((OdRefCounter*)self);
    }

    internal static unsafe void FreeMemoryArena(void* p)
    {
        odrxFree(p);
    }

    internal static unsafe RasterImageDescPtr* SetRasterImageDesc(RasterImageDescPtr* self, OdGiRasterImageDesc* pObject, OdRxObjMod mode)
    {
        *(OdGiRasterImageDesc**)self = pObject;
        return self;
    }

    internal static unsafe OdGiRasterImage* GetRasterImageValue(RasterImagePtr* self)
    {
        return *(OdGiRasterImage**)self;
    }

    internal static unsafe OdGiMaterialTexture* GetMaterialTexture(MaterialTexturePtr* self)
    {
        return *(OdGiMaterialTexture**)self;
    }

    internal static unsafe OdGiVariant* GetGiVariant(GiVariantPtr* self)
    {
        return *(OdGiVariant**)self;
    }

    internal static unsafe bool HasMultipleBufferRefs(ByteArray* self)
    {
        // Same sharing test as HasMultipleReferences, applied to a byte array's header.
        return NumRefs((OdRefCounter*)(*(long*)self - 16)) > 1;
    }

    internal static unsafe ByteArray.Buffer* GetByteArrayBuffer(ByteArray* self)
    {
        return (ByteArray.Buffer*)(*(long*)self - 16);
    }

    internal static unsafe byte* GetByteArrayData(ByteArray* self)
    {
        return *(byte**)self;
    }

    /// <summary>
    /// Does nothing with bytes or count. NoOpBytesAlt and NoOpStubs are also empty.
    /// </summary>
    internal static unsafe void NoOpBytes(byte* bytes, uint count)
    {
    }

    internal static unsafe void NoOpBytesAlt(byte* bytes, uint count)
    {
    }

    internal static unsafe OdGiAuxiliaryData* GetGiAuxiliaryData(AuxiliaryDataPtr* self)
    {
        return *(OdGiAuxiliaryData**)self;
    }

    internal static unsafe OdGiLayerOverrides* GetGiLayerOverrides(LayerOverridesPtr* self)
    {
        return *(OdGiLayerOverrides**)self;
    }

    internal static unsafe DbStubPtrArray.Buffer* GetDbStubPtrArrayBuffer(DbStubPtrArray* self)
    {
        return (DbStubPtrArray.Buffer*)(*(long*)self - 16);
    }

    internal static unsafe OdDbStub** GetDbStubPtrArrayData(DbStubPtrArray* self)
    {
        return *(OdDbStub***)self;
    }

    internal static unsafe OdStreamBuf* GetStreamBuf(StreamBufPtr* self)
    {
        return *(OdStreamBuf**)self;
    }

    internal static unsafe void ReleaseRasterImageDesc(aaf* self)
    {
        // Reinterprets self as an OdGiRasterImageDesc and destroys it through
        // DestroyRasterImageDesc.
        DestroyRasterImageDesc((OdGiRasterImageDesc*)self);
    }

    internal static unsafe void FreeMemorySegment(void* p)
    {
        odrxFree(p);
    }

    internal static bool ReturnTrue()
    {
        return true;
    }

    internal static unsafe void NoOpStubs(OdDbStub** stubs, uint count)
    {
    }

    internal static unsafe void* PlacementNew(ulong size, void* where, PlacementTag36.__clr_placement_new_t tag)
    {
        return where;
    }

    internal unsafe static void delete(void* pointer, void* where, PlacementTag36.__clr_placement_new_t tag)
    {
    }

    internal static long GetMaxLongValue()
    {
        return long.MaxValue;
    }

    internal static unsafe void* AllocateBytes(ulong bytes)
    {
        // Forwards the byte count to @new, and the result must be released through the matching
        // deallocator.
        return @new(bytes);
    }

    internal static unsafe void NoOpContainerBase(std._Container_base0* self)
    {
    }

    internal static unsafe void NoOpContainerAllocator(std._Container_base0* self, std._Fake_allocator* allocator)
    {
    }

    internal static unsafe std._Fake_proxy_ptr_impl* InitFakeProxyPtr(std._Fake_proxy_ptr_impl* self, std._Fake_allocator* allocator, std._Container_base0* container)
    {
        // Returns self without recording the allocator or container.
        return self;
    }

    internal static unsafe void NoOpFakeProxyPtr(std._Fake_proxy_ptr_impl* self)
    {
    }

    internal static unsafe int CompareOdStrings(OdString* self, OdString* otherString)
    {
        // Compares self against the other string's character buffer. The sign of the result is
        // whatever CompareOdStringToChars returns, and 0 means equal.
        return CompareOdStringToChars(self, OdStringChars(otherString));
    }

    internal static unsafe bool AreOdStringsEqual(OdString* s1, OdString* s2)
    {
        return CompareOdStringToChars(s1, OdStringChars(s2)) == 0;
    }

    internal static unsafe OdRxObject* GetBaseRxObject(OdBaseObjectPtr* self)
    {
        return *(OdRxObject**)self;
    }

    internal static unsafe bool IsBaseObjectPtrNull(OdBaseObjectPtr* self)
    {
        // Null means the stored word is exactly zero.
        return *(long*)self == 0;
    }

    internal static unsafe OdRxObjectPtr* ClearRxObjectPtr(OdRxObjectPtr* self)
    {
        *(long*)self = 0;
        return self;
    }

    internal static unsafe OdRxObject* DetachRxObject(OdRxObjectPtr* self)
    {
        // Hands the pointer to the caller and zeroes the slot without any release, so the caller
        // takes over the reference.
        long result = *(long*)self;
        *(long*)self = 0;
        return (OdRxObject*)result;
    }

    internal static unsafe OdRxObjectPtr* AssignRxObjectPtr(OdRxObjectPtr* self, OdRxObjectPtr* source)
    {
        // The raw pointer is read out of source, and AssignObjectPtr handles any reference
        // counting.
        AssignObjectPtr(self, *(OdRxObject**)source);
        return self;
    }

    internal static unsafe OdRxObjectPtr* AssignRxObject(OdRxObjectPtr* self, OdRxObject* source)
    {
        AssignObjectPtr(self, source);
        return self;
    }

    internal static unsafe OdRxObject* GetRxObjectValue(OdRxObjectPtr* self)
    {
        return *(OdRxObject**)self;
    }

    internal static unsafe bool ReturnFalseFactory(ManagedFactoryBase* self)
    {
        return false;
    }

    internal static unsafe void ReleaseRxModules(ManagedModuleBase.RxModules* self)
    {
        // Reinterprets the module list as std.avr and hands it to DestroyRxModuleList.
        DestroyRxModuleList((std.avr*)self);
    }

    internal static unsafe OdDbStub* GetDbStub(OdDbObjectId* self)
    {
        return *(OdDbStub**)self;
    }

    internal static unsafe OdCmEntityColor* ClearEntityColorDefault(OdCmEntityColor* self)
    {
        *(int*)self = 0;
        SetColorMethod((uint*)self, OdCmEntityColor.ColorMethod.kByColor);
        return self;
    }

    internal static unsafe OdCmEntityColor* SetEntityColorRgb(OdCmEntityColor* self, byte red, byte green, byte blue)
    {
        // SetRgbBits sets the method again itself, so the call here repeats it.
        SetColorMethod((uint*)self, OdCmEntityColor.ColorMethod.kByColor);
        SetRgbBits((uint*)self, red, green, blue);
        return self;
    }

    internal static unsafe OdCmEntityColor* CopyEntityColorValue(OdCmEntityColor* self, OdCmEntityColor* color)
    {
        *(int*)self = *(int*)color;
        return self;
    }

    internal static unsafe void SetColorMethod(OdCmEntityColor* self, OdCmEntityColor.ColorMethod colorMethod)
    {
        // Forwards to the uint* overload, which operates on the packed color word.
        SetColorMethod((uint*)self, colorMethod);
    }

    internal static unsafe void SetColorRgbFields(OdCmEntityColor* self, byte red, byte green, byte blue)
    {
        SetRgbBits((uint*)self, red, green, blue);
    }

    internal static unsafe void SetRgbBits(uint* pRGBM, byte red, byte green, byte blue)
    {
        SetColorMethod(pRGBM, OdCmEntityColor.ColorMethod.kByColor);
        *(int*)pRGBM = ((red << 8 | green) << 8 | (*(int*)pRGBM & -16776961)) & -256 | blue;
    }

    internal static unsafe void SetRedBits(uint* pRGBM, byte red)
    {
        *(int*)pRGBM &= ~(255 << 16);
        *(int*)pRGBM |= red << 16;
    }

    internal static unsafe void SetGreenBits(uint* pRGBM, byte green)
    {
        *(int*)pRGBM &= ~(255 << 8);
        *(int*)pRGBM |= green << 8;
    }

    internal static unsafe void SetBlueBits(uint* pRGBM, byte blue)
    {
        *(int*)pRGBM &= -256;
        *(int*)pRGBM |= blue;
    }

    internal static unsafe void NoOpTransparency(OdCmTransparency* self)
    {
    }

    internal static unsafe OdGiMaterialTexture* ReturnMaterialTexture(OdGiMaterialTexture* self)
    {
        return self;
    }

    internal static unsafe void ReleaseMaterialTexture(OdGiMaterialTexture* self)
    {
        DestroyRxObject((OdRxObject*)self);
    }

    /// <summary>
    /// The method is stored as the first int of the struct, and GetMaterialColorMethod reads the
    /// same int back.
    /// </summary>
    internal static unsafe void SetMaterialColorMethod(OdGiMaterialColor* self, OdGiMaterialColor.Method method)
    {
        *(int*)self = (int)method;
    }

    internal static unsafe OdGiMaterialColor.Method GetMaterialColorMethod(OdGiMaterialColor* self)
    {
        return (OdGiMaterialColor.Method)(*(int*)self);
    }

    internal static unsafe void SetMaterialMapSource(OdGiMaterialMap* self, OdGiMaterialMap.Source source)
    {
        *(int*)self = (int)source;
    }

    internal static unsafe OdGiMaterialMap.Source GetMaterialMapSource(OdGiMaterialMap* self)
    {
        return (OdGiMaterialMap.Source)(*(int*)self);
    }

    internal static unsafe void SetMapperProjection(OdGiMapper* self, OdGiMapper.Projection projection)
    {
        *(int*)self = (int)projection;
    }

    internal static unsafe OdGiMapper.Projection GetMapperProjection(OdGiMapper* self)
    {
        return (OdGiMapper.Projection)(*(int*)self);
    }

    internal static unsafe void FreeMemoryCell(void* p)
    {
        odrxFree(p);
    }

    internal static unsafe double GetIntervalValue(OdGeInterval* self)
    {
        // Reads the first double in the OdGeInterval layout.
        return *(double*)self;
    }

    internal static unsafe void FreeMemoryCluster(void* p)
    {
        odrxFree(p);
    }

    internal static unsafe OdRxClass* GetDwgClassMap44()
    {
        // Each GetDwgClassMap getter passes its fixed index to oddbDwgClassMapDesc unchanged and
        // returns the class descriptor from it. No range check happens here.
        return oddbDwgClassMapDesc(44);
    }

    internal unsafe static void* DeleteZxObject(zx* self, uint flags)
    {
        // yas runs on self before any null check. Only bit 0 of flags, together with a non-null
        // self, leads to odrxFree.
        yas(self);
        if ((flags & 1u) != 0 && self != null)
        {
            odrxFree(self);
        }
        return (void*)self;
    }

    internal unsafe static void* DeleteAcbObject(NativeTensor* self, uint flags)
    {
        // Same two-step pattern: xzx first, then a flag-gated and null-gated free.
        xzx(self);
        if ((flags & 1u) != 0 && self != null)
        {
            odrxFree(self);
        }
        return (void*)self;
    }

    internal unsafe static void* DeleteRxObjectPtrArray(RxObjectPtrArray* self, uint flags)
    {
        // Releases the shared buffer at data − 16 before the array storage itself. Self is
        // dereferenced here, so it must be non-null.
        ReleaseRxObjectPtrBuffer((RxObjectPtrArray.Buffer*)(*(long*)self - 16));
        if ((flags & 1u) != 0)
        {
            odrxFree(self);
        }
        return (void*)self;
    }

    internal static unsafe OdRxClass* GetDwgClassMap18()
    {
        return oddbDwgClassMapDesc(18);
    }

    internal static unsafe OdRxClass* GetDwgClassMap48()
    {
        return oddbDwgClassMapDesc(48);
    }

    internal static unsafe OdRxClass* GetDwgClassMap49()
    {
        return oddbDwgClassMapDesc(49);
    }

    internal static unsafe OdRxClass* GetDwgClassMap1()
    {
        return oddbDwgClassMapDesc(1);
    }

    internal static unsafe OdRxClass* GetDwgClassMap82()
    {
        return oddbDwgClassMapDesc(82);
    }

    internal unsafe static void* DeleteAchObject(NativeLattice* self, uint flags)
    {
        // xyk runs first, and freeing depends on bit 0 of flags and a non-null self.
        xyk(self);
        if ((flags & 1u) != 0 && self != null)
        {
            odrxFree(self);
        }
        return (void*)self;
    }

    internal static unsafe OdRxClass* GetDwgClassMap7()
    {
        return oddbDwgClassMapDesc(7);
    }

    internal static unsafe OdRxClass* GetDwgClassMap51()
    {
        return oddbDwgClassMapDesc(51);
    }

    internal static unsafe OdRxClass* GetDwgClassMap68()
    {
        return oddbDwgClassMapDesc(68);
    }

    internal static unsafe OdRxClass* GetDwgClassMap69()
    {
        return oddbDwgClassMapDesc(69);
    }

    internal static unsafe OdRxClass* GetDwgClassMap64()
    {
        return oddbDwgClassMapDesc(64);
    }

    internal static unsafe OdRxClass* GetDwgClassMap65()
    {
        return oddbDwgClassMapDesc(65);
    }

    internal static unsafe OdRxClass* GetDwgClassMap60()
    {
        return oddbDwgClassMapDesc(60);
    }

    internal static unsafe OdRxClass* GetDwgClassMap61()
    {
        return oddbDwgClassMapDesc(61);
    }

    internal static unsafe OdRxClass* GetDwgClassMap62()
    {
        return oddbDwgClassMapDesc(62);
    }

    internal static unsafe OdRxClass* GetDwgClassMap63()
    {
        return oddbDwgClassMapDesc(63);
    }

    internal static unsafe OdRxClass* GetDwgClassMap50()
    {
        return oddbDwgClassMapDesc(50);
    }

    internal static unsafe OdRxClass* GetDwgClassMap56()
    {
        return oddbDwgClassMapDesc(56);
    }

    internal static unsafe OdRxClass* GetDwgClassMap57()
    {
        return oddbDwgClassMapDesc(57);
    }

    internal static unsafe OdRxClass* GetDwgClassMap52()
    {
        return oddbDwgClassMapDesc(52);
    }

    internal static unsafe OdRxClass* GetDwgClassMap53()
    {
        return oddbDwgClassMapDesc(53);
    }

    internal static unsafe OdRxClass* GetDwgClassMap66()
    {
        return oddbDwgClassMapDesc(66);
    }

    internal static unsafe OdRxClass* GetDwgClassMap67()
    {
        return oddbDwgClassMapDesc(67);
    }

    internal static unsafe OdRxClass* GetDwgClassMap42()
    {
        return oddbDwgClassMapDesc(42);
    }

    internal static unsafe OdRxClass* GetDwgClassMap17()
    {
        return oddbDwgClassMapDesc(17);
    }

    internal static unsafe OdRxClass* GetDwgClassMap35()
    {
        return oddbDwgClassMapDesc(35);
    }

    internal static unsafe OdRxClass* GetDwgClassMap27()
    {
        return oddbDwgClassMapDesc(27);
    }

    internal static unsafe OdRxClass* GetDwgClassMap40()
    {
        return oddbDwgClassMapDesc(40);
    }

    internal static unsafe OdRxClass* GetDwgClassMap86()
    {
        return oddbDwgClassMapDesc(86);
    }

    internal static unsafe OdRxClass* GetDwgClassMap21()
    {
        return oddbDwgClassMapDesc(21);
    }

    internal static unsafe OdRxClass* GetDwgClassMap22()
    {
        return oddbDwgClassMapDesc(22);
    }

    internal static unsafe OdRxClass* GetDwgClassMap26()
    {
        return oddbDwgClassMapDesc(26);
    }

    internal static unsafe OdRxClass* GetDwgClassMap25()
    {
        return oddbDwgClassMapDesc(25);
    }

    internal static unsafe OdRxClass* GetDwgClassMap19()
    {
        return oddbDwgClassMapDesc(19);
    }

    internal static unsafe OdRxClass* GetDwgClassMap24()
    {
        return oddbDwgClassMapDesc(24);
    }

    internal static unsafe OdRxClass* GetDwgClassMap39()
    {
        return oddbDwgClassMapDesc(39);
    }

    internal static unsafe OdRxClass* GetDwgClassMap37()
    {
        return oddbDwgClassMapDesc(37);
    }

    internal static unsafe OdRxClass* GetDwgClassMap38()
    {
        return oddbDwgClassMapDesc(38);
    }

    internal static unsafe void CopyAeaVector(std.aea* self)
    {
        // The same pointer is passed as both arguments to ytm, under two different casts.
        ytm((std.avy*)self, (std.awb*)self);
    }

    internal static unsafe OdRxClass* GetDwgClassMap20()
    {
        return oddbDwgClassMapDesc(20);
    }

    internal static unsafe OdRxClass* GetDwgClassMap23()
    {
        return oddbDwgClassMapDesc(23);
    }

    internal static unsafe OdRxClass* GetDwgClassMap10()
    {
        return oddbDwgClassMapDesc(10);
    }

    internal static unsafe OdRxClass* GetDwgClassMap15()
    {
        return oddbDwgClassMapDesc(15);
    }

    internal static unsafe OdRxClass* GetDwgClassMap77()
    {
        return oddbDwgClassMapDesc(77);
    }

    internal static unsafe OdRxClass* GetDwgClassMap33()
    {
        return oddbDwgClassMapDesc(33);
    }

    internal static unsafe OdRxClass* GetDwgClassMap31()
    {
        return oddbDwgClassMapDesc(31);
    }

    /// <summary>
    /// Same lookup pattern as the other GetDwgClassMap getters, with its own fixed index.
    /// </summary>
    internal static unsafe OdRxClass* GetDwgClassMap36()
    {
        return oddbDwgClassMapDesc(36);
    }
}
