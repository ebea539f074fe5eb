/*
 * Lets managed code reach native graphics-interface objects laid out in raw memory, by reading and
 * writing their first field through pointer casts. Smart-pointer slots hold one native pointer at
 * offset zero, which get, assign and init-reference helpers read or replace. Another group of
 * slots holds a GCHandle's IntPtr instead; each must be allocated, then given a target, then freed
 * once, in that order. Ref-counted arrays keep a data pointer whose buffer header, with its
 * reference counter, sits 16 bytes before the data, and indexed access checks the index before
 * computing a 4-byte element offset. Release helpers hand objects to DestroyRxObject,
 * DestroyGeEntity or odrxFree.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security;
using Teigha.Runtime;
using Teigha.GraphicsInterface;

internal unsafe partial class Module1
{
    /// <summary>
    /// Rebuilds the GCHandle from the raw pointer in the slot, frees it so its target can be
    /// collected, then zeroes the slot. Call it once per AllocGcHandle: a second call finds a zero
    /// slot, and converting IntPtr.Zero to a GCHandle throws InvalidOperationException.
    /// </summary>
    [DebuggerStepThrough()]
    [SecurityCritical]
    internal static void FreeGcHandle(GcHandleSlot* hMap)
    {
        GCHandle gch = (GCHandle)(IntPtr)(*((void**)hMap));
        gch.Free();
        *((void**)hMap) = (void*)IntPtr.Zero;
    }
    /// <summary>
    /// Allocates a normal GCHandle with a null target and stores its IntPtr in the slot's first
    /// pointer-sized field; the target is set later through a setter. Any handle already in the
    /// slot is overwritten here, not freed, so this must run on an empty slot and be paired with
    /// exactly one free call.
    /// </summary>
    [DebuggerStepThrough()]
    [SecuritySafeCritical]
    internal static GcHandleSlot* AllocGcHandle(GcHandleSlot* hMap)
    {
        IntPtr hHand = (IntPtr)(GCHandle.Alloc(null));
        *((void**)hMap) = hHand.ToPointer();
        return hMap;
    }
    /// <summary>
    /// Returns _Where unchanged; size and the tag are not read, and the tag's type only selects the
    /// overload. Every PlacementNew overload in this class behaves the same way, so the caller owns
    /// and supplies the storage.
    /// </summary>
    internal static void* PlacementNew(ulong size, void* _Where, PlacementTag1.__clr_placement_new_t tag) { return _Where; }
    /// <summary>
    /// Reads the native pointer held in the slot's first pointer-sized field; a zero slot yields
    /// null.
    /// </summary>
    internal static OdGiFaceStyle* GetFaceStyle(FaceStylePtr* thisObj)
    {
        return (OdGiFaceStyle*)(*((void**)thisObj));
    }
    /// <summary>
    /// Zeroes the slot, then hands AttachFaceStyle the pointer read from pObject's first field,
    /// cast to OdGiFaceStyle* without any type check. The assign helpers for gradient, ground-plane
    /// and image backgrounds, image file textures, standard light traits, text style tables and
    /// variants follow this same zero-then-attach order.
    /// </summary>
    internal static FaceStylePtr* AssignFaceStyle(FaceStylePtr* thisObj, OdRxObjectPtr* pObject)
    {
        *((void**)thisObj) = (void*)IntPtr.Zero;
        AttachFaceStyle(thisObj, (OdGiFaceStyle*)(*((void**)pObject)));
        return thisObj;
    }
    internal static void* PlacementNew(ulong size, void* _Where, PlacementTag2.__clr_placement_new_t tag) { return _Where; }
    internal static void* PlacementNew(ulong size, void* _Where, PlacementTag3.__clr_placement_new_t tag) { return _Where; }
    internal static void* PlacementNew(ulong size, void* _Where, PlacementTag4.__clr_placement_new_t tag) { return _Where; }
    internal static void* PlacementNew(ulong size, void* _Where, PlacementTag5.__clr_placement_new_t tag) { return _Where; }
    internal static void* PlacementNew(ulong size, void* _Where, PlacementTag6.__clr_placement_new_t tag) { return _Where; }
    internal static OdGiGradientBackgroundTraits* GetBackgroundTraits(GradientBackgroundTraitsPtr* thisObj)
    {
        return (OdGiGradientBackgroundTraits*)(*((void**)thisObj));
    }
    internal static GradientBackgroundTraitsPtr* AssignBackgroundTraits(GradientBackgroundTraitsPtr* thisObj, OdRxObjectPtr* pObject)
    {
        *((void**)thisObj) = (void*)IntPtr.Zero;
        AttachBackgroundTraits(thisObj, (OdGiGradientBackgroundTraits*)(*((void**)pObject)));
        return thisObj;
    }
    internal static void* PlacementNew(ulong size, void* _Where, PlacementTag7.__clr_placement_new_t tag) { return _Where; }
    internal static OdGiGroundPlaneBackgroundTraits* GetGroundPlaneTraits(GroundPlaneBackgroundTraitsPtr* thisObj)
    {
        return (OdGiGroundPlaneBackgroundTraits*)(*((void**)thisObj));
    }
    internal static GroundPlaneBackgroundTraitsPtr* AssignGroundPlaneTraits(GroundPlaneBackgroundTraitsPtr* thisObj, OdRxObjectPtr* pObject)
    {
        *((void**)thisObj) = (void*)IntPtr.Zero;
        AttachGroundPlaneTraits(thisObj, (OdGiGroundPlaneBackgroundTraits*)(*((void**)pObject)));
        return thisObj;
    }
    internal static void* PlacementNew(ulong size, void* _Where, PlacementTag8.__clr_placement_new_t tag) { return _Where; }
    internal static OdGiImageBackgroundTraits* GetImageBackgroundTraits(ImageBackgroundTraitsPtr* thisObj)
    {
        return (OdGiImageBackgroundTraits*)(*((void**)thisObj));
    }
    internal static ImageBackgroundTraitsPtr* AssignImageBackgroundTraits(ImageBackgroundTraitsPtr* thisObj, OdRxObjectPtr* pObject)
    {
        *((void**)thisObj) = (void*)IntPtr.Zero;
        AttachImageBackgroundTraits(thisObj, (OdGiImageBackgroundTraits*)(*((void**)pObject)));
        return thisObj;
    }
    internal static void* PlacementNew(ulong size, void* _Where, PlacementTag9.__clr_placement_new_t tag) { return _Where; }
    /// <summary>
    /// Treats the image's first pointer-sized field as its pixel buffer and returns it; no size or
    /// bounds are checked here.
    /// </summary>
    internal static OdGiPixelBGRA32* GetPixel(OdGiImageBGRA32* thisObj)
    {
        return (OdGiPixelBGRA32*)(*((void**)thisObj));
    }
    internal static void* PlacementNew(ulong size, void* _Where, PlacementTag10.__clr_placement_new_t tag) { return _Where; }
    /// <summary>
    /// Returns the same pointer with no conversion or adjustment.
    /// </summary>
    internal static OdGiImageTexture* AsTexture(OdGiImageTexture* thisObj)
    {
        return thisObj;
    }
    /// <summary>
    /// Casts the texture to its OdRxObject base and passes it to DestroyRxObject; the other
    /// Release... helpers for traits, viewports, draws, geometry and polylines work the same way.
    /// </summary>
    internal static void ReleaseTexture(OdGiImageTexture* thisObj)
    {
        DestroyRxObject((OdRxObject*)thisObj);
    }
    internal static OdGiImageFileTexture* GetImageFileTexture(ImageFileTexturePtr* thisObj)
    {
        return (OdGiImageFileTexture*)(*((void**)thisObj));
    }
    internal static ImageFileTexturePtr* AssignImageFileTexture(ImageFileTexturePtr* thisObj, OdRxObjectPtr* pObject)
    {
        *((void**)thisObj) = (void*)IntPtr.Zero;
        AttachImageFileTexture(thisObj, (OdGiImageFileTexture*)(*((void**)pObject)));
        return thisObj;
    }
    internal static OdGiImageTexture* GetImageTexture(ImageTexturePtr* thisObj)
    {
        return (OdGiImageTexture*)(*((void**)thisObj));
    }
    /// <summary>
    /// Stores pObject in the slot as given; mod is not read, so no reference count is taken here
    /// whatever its value. The other Init...Ref helpers behave identically.
    /// </summary>
    internal static ImageTexturePtr* InitImageTextureRef(ImageTexturePtr* thisObj, OdGiImageTexture* pObject, OdRxObjMod mod)
    {
        *((void**)thisObj) = (void*)(pObject);
        return thisObj;
    }
    /// <summary>
    /// Only wraps odrxFree, returning p to the native allocator; each Free...Buffer and
    /// Free...Block helper below is the same single call.
    /// </summary>
    internal static void FreeNativeBlock(void* p)
    {
        odrxFree(p);
    }
    internal static void ReleaseRxObject(RxObjectSlot* thisObj)
    {
        DestroyRxObject((OdRxObject*)thisObj);
    }
    internal static void FreeNativeBuffer(void* p)
    {
        odrxFree(p);
    }
    internal static void* PlacementNew(ulong size, void* _Where, PlacementTag11.__clr_placement_new_t tag) { return _Where; }
    /// <summary>
    /// Writes the enum's int value over the first 4 bytes of the attenuation object, and
    /// GetLightAttenuation reads those same 4 bytes back; a type with value 2 is stored as the int
    /// 2.
    /// </summary>
    internal static void SetLightAttenuation(OdGiLightAttenuation* thisObj, OdGiLightAttenuation.AttenuationType typ)
    {
        *((int*)thisObj) = ((int)typ);
    }
    internal static OdGiLightAttenuation.AttenuationType GetLightAttenuation(OdGiLightAttenuation* thisObj)
    {
        return ((OdGiLightAttenuation.AttenuationType)(*((int*)thisObj)));
    }
    internal static void* PlacementNew(ulong size, void* _Where, PlacementTag12.__clr_placement_new_t tag) { return _Where; }
    internal static OdMgLightTraits* GetMgLightTraits(MgLightTraitsSlot* thisObj)
    {
        return (OdMgLightTraits*)(*((void**)thisObj));
    }
    /// <summary>
    /// Rebuilds the GCHandle from the slot and casts its target to LightTraits. A null target, as
    /// left by AllocLightTraitsHandle, returns null; a target of another type throws
    /// InvalidCastException; a zero slot throws InvalidOperationException.
    /// </summary>
    [SecuritySafeCritical]
    internal static LightTraits GetLightTraits(LightTraitsSlot* thisObj)
    {
        IntPtr hHand = (IntPtr)(*((void**)thisObj));
        GCHandle gch = (GCHandle)(hHand);
        return ((LightTraits)gch.Target);
    }
    /// <summary>
    /// Replaces the target of the handle already in the slot, so AllocLightTraitsHandle must have
    /// run first. The slot's pointer stays the same, and the handle keeps t reachable until
    /// FreeLightTraitsHandle runs.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough()]
    internal static LightTraitsSlot* SetLightTraits(LightTraitsSlot* thisObj, LightTraits t)
    {
        IntPtr hHand = (IntPtr)(*((void**)thisObj));
        GCHandle gch = ((GCHandle)(hHand));
        gch.Target = ((t));
        return thisObj;
    }
    internal static MgLightTraitsSlot* InitMgLightTraitsRef(MgLightTraitsSlot* thisObj, OdMgLightTraits* pObject, OdRxObjMod mod)
    {
        *((void**)thisObj) = (void*)(pObject);
        return thisObj;
    }
    internal static void FreeLightTraitsBuffer(void* p)
    {
        odrxFree(p);
    }
    internal static void ReleaseLightTraits(OdGiLightTraits* thisObj)
    {
        DestroyRxObject((OdRxObject*)thisObj);
    }
    internal static void FreeLightTraitsBlock(void* p)
    {
        odrxFree(p);
    }
    /// <summary>
    /// Same free-then-zero sequence as FreeGcHandle, applied to a light-traits slot.
    /// </summary>
    [DebuggerStepThrough()]
    [SecurityCritical]
    internal static void FreeLightTraitsHandle(LightTraitsSlot* hMap)
    {
        IntPtr hHand = (IntPtr)(*((void**)hMap));
        GCHandle gch = (GCHandle)(hHand);
        gch.Free();
        *((void**)hMap) = (void*)IntPtr.Zero;
    }
    /// <summary>
    /// Pairs with FreeLightTraitsHandle; the new handle starts with a null target until
    /// SetLightTraits is called.
    /// </summary>
    [SecuritySafeCritical]
    [DebuggerStepThrough()]
    internal static LightTraitsSlot* AllocLightTraitsHandle(LightTraitsSlot* hMap)
    {
        IntPtr hHand = (IntPtr)(GCHandle.Alloc(null));
        *((void**)hMap) = hHand.ToPointer();
        return hMap;
    }
    internal static void* PlacementNew(ulong size, void* _Where, PlacementTag13.__clr_placement_new_t tag) { return _Where; }
    /// <summary>
    /// Destroys the array's contents, then frees the 8-byte array object itself only when bit 0 of
    /// flags is set: flags 1 frees it, while flags 0 leaves the storage to its owner. The pointer
    /// is returned in both cases, so after bit 0 was set the caller must not dereference it.
    /// </summary>
    internal static void* DisposeEdgeStyles(EdgeStyleArray* thisObj, uint flags)
    {
        DestroyEdgeStyleArray(thisObj);
        if ((flags & 1) != 0)
            @delete((void*)thisObj, 8);
        return (void*)thisObj;
    }
    /// <summary>
    /// Validates the index, then adds index times 4 bytes to the data pointer; index 3 gives byte
    /// offset 12. No copy-if-shared step runs here, unlike ElementAtUInt, so the element may sit in
    /// a buffer that other arrays share.
    /// </summary>
    internal static OdGiEdgeStyle.LineType* EdgeStyleAt(EdgeStyleArray* thisObj, uint arrayIndex)
    {
        CheckEdgeStyleIndex(thisObj, arrayIndex);
        return (OdGiEdgeStyle.LineType*)((arrayIndex * 4ul) + *((byte**)thisObj));
    }
    /// <summary>
    /// Collects the data begin and end pointers and passes them to ProcessEdgeStyleRange with the
    /// end first and the begin second.
    /// </summary>
    internal static void MoveEdgeStyleRange(EdgeStyleArray* thisObj)
    {
        OdGiEdgeStyle.LineType* pEnd;
        OdGiEdgeStyle.LineType* pBegin = EdgeStyleDataBegin(thisObj);
        pEnd = EdgeStyleDataEnd(thisObj);
        ProcessEdgeStyleRange(thisObj, pEnd, pBegin);
    }
    internal static void AddRefEdgeStyleBuffer(EdgeStyleArray.Buffer* thisObj)
    {
        AddRef((OdRefCounter*)thisObj);
    }
    /// <summary>
    /// Reads the reference count from the buffer header 16 bytes before the data pointer. More than
    /// one owner means the buffer is shared: a count of 2 returns true and a count of 1 returns
    /// false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsEdgeStyleShared(EdgeStyleArray* thisObj)
    {
        return (NumRefs((OdRefCounter*)(*((byte**)thisObj) - 16)) > 1);
    }
    /// <summary>
    /// Steps back 16 bytes from the data pointer to reach the buffer header, the same address
    /// IsEdgeStyleShared reads the count from.
    /// </summary>
    internal static EdgeStyleArray.Buffer* GetEdgeStyleBuffer(EdgeStyleArray* thisObj)
    {
        return (EdgeStyleArray.Buffer*)(*((byte**)thisObj) - 16);
    }
    internal static OdGiEdgeStyle.LineType* GetEdgeStyleData(EdgeStyleArray* thisObj)
    {
        return (*((OdGiEdgeStyle.LineType**)thisObj));
    }
    /// <summary>
    /// GetEdgeStyleBegin and GetEdgeStyleEnd only forward to EdgeStyleDataBegin and
    /// EdgeStyleDataEnd.
    /// </summary>
    internal static OdGiEdgeStyle.LineType* GetEdgeStyleBegin(EdgeStyleArray* thisObj)
    {
        return EdgeStyleDataBegin(thisObj);
    }
    internal static OdGiEdgeStyle.LineType* GetEdgeStyleEnd(EdgeStyleArray* thisObj)
    {
        return EdgeStyleDataEnd(thisObj);
    }
    /// <summary>
    /// Construct and destroy both do nothing, so line-type elements are left as the bytes already
    /// in memory.
    /// </summary>
    internal static void ConstructEdgeStyles(OdGiEdgeStyle.LineType* pObject, uint numElements)
    {
    }
    internal static void DestroyEdgeStyles(OdGiEdgeStyle.LineType* pObject, uint numElements)
    {
    }
    /// <summary>
    /// Copies one element as a single 4-byte int.
    /// </summary>
    internal static void CopyLineType(OdGiEdgeStyle.LineType* pElement, OdGiEdgeStyle.LineType* value)
    {
        *((int*)pElement) = (*((int*)value));
    }
    /// <summary>
    /// memmove keeps overlapping source and destination ranges correct. The byte count is
    /// numElements times 4 computed in ulong, so large counts do not wrap at 32 bits, and zero
    /// elements moves nothing.
    /// </summary>
    internal static void MoveLineTypes(OdGiEdgeStyle.LineType* pDestination, OdGiEdgeStyle.LineType* pSource, uint numElements)
    {
        memmove(((void*)pDestination), ((void*)pSource), (numElements * 4ul));
    }
    /// <summary>
    /// Returns true in every case; no state is read.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsSupportedFlag()
    {
        return true;
    }
    internal static void* PlacementNew(ulong size, void* _Where, PlacementTag14.__clr_placement_new_t tag) { return _Where; }
    internal static void* PlacementNew(ulong size, void* _Where, PlacementTag15.__clr_placement_new_t tag) { return _Where; }
    internal static void @delete(void* pointer, void* where, PlacementTag15.__clr_placement_new_t tag) { }
    internal static void* PlacementNew(ulong size, void* _Where, PlacementTag16.__clr_placement_new_t tag) { return _Where; }
    internal static void @delete(void* pointer, void* where, PlacementTag16.__clr_placement_new_t tag) { }
    internal static void* PlacementNew(ulong size, void* _Where, PlacementTag17.__clr_placement_new_t tag) { return _Where; }
    internal static void* PlacementNew(ulong size, void* _Where, PlacementTag18.__clr_placement_new_t tag) { return _Where; }
    internal static void* PlacementNew(ulong size, void* _Where, PlacementTag19.__clr_placement_new_t tag) { return _Where; }
    /// <summary>
    /// Stores the flag as one byte in the first field. IsShadowOn reads that byte back and treats
    /// any nonzero value as on.
    /// </summary>
    internal static void SetShadowOn(OdGiShadowParameters* thisObj, [MarshalAs(UnmanagedType.U1)] bool on)
    {
        *((bool*)thisObj) = on;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsShadowOn(OdGiShadowParameters* thisObj)
    {
        return ((*((byte*)thisObj)) != 0);
    }
    internal static void* PlacementNew(ulong size, void* _Where, PlacementTag20.__clr_placement_new_t tag) { return _Where; }
    internal static OdGiStandardLightTraits* GetStandardLightTraits(StandardLightTraitsPtr* thisObj)
    {
        return (OdGiStandardLightTraits*)(*((void**)thisObj));
    }
    internal static StandardLightTraitsPtr* AssignStandardLightTraits(StandardLightTraitsPtr* thisObj, OdRxObjectPtr* pObject)
    {
        *((void**)thisObj) = (void*)IntPtr.Zero;
        AttachStandardLightTraits(thisObj, (OdGiStandardLightTraits*)(*((void**)pObject)));
        return thisObj;
    }
    internal static void* PlacementNew(ulong size, void* _Where, PlacementTag21.__clr_placement_new_t tag) { return _Where; }
    /// <summary>
    /// Zeroes the whole 4-byte value, which clears both the method byte and the value bits.
    /// </summary>
    internal static OdCmTransparency* InitTransparency(OdCmTransparency* thisObj)
    {
        (*(((int*)thisObj))) = 0;
        return thisObj;
    }
    /// <summary>
    /// Shifts the method left 24 bits into the top byte and overwrites the entire word, so the low
    /// 24 bits are cleared; method 1 becomes 16777216 (0x01000000).
    /// </summary>
    internal static void SetTransparencyMethod(OdCmTransparency* thisObj, OdCmTransparency.transparencyMethod method)
    {
        *((int*)thisObj) = (((int)(method)) << 24);
    }
    /// <summary>
    /// Overwrites the entire word with transparency as given, including the top byte that
    /// SetTransparencyMethod writes.
    /// </summary>
    internal static void SetTransparencyValue(OdCmTransparency* thisObj, uint transparency)
    {
        *((int*)thisObj) = (((int)transparency));
    }
    internal static OdMgSubEntityTraits* GetMgSubEntityTraits(MgSubEntityTraitsSlot* thisObj)
    {
        return (OdMgSubEntityTraits*)(*((void**)thisObj));
    }
    /// <summary>
    /// Same handle-to-target cast as GetLightTraits, typed as SubEntityTraits, with the same null,
    /// wrong-type and zero-slot outcomes.
    /// </summary>
    [SecuritySafeCritical]
    internal static SubEntityTraits GetSubEntityTraits(SubEntityTraitsSlot* thisObj)
    {
        IntPtr hHand = (IntPtr)(*((void**)thisObj));
        GCHandle gch = (GCHandle)(hHand);
        return ((SubEntityTraits)gch.Target);
    }
    /// <summary>
    /// Needs a slot already filled by AllocSubEntityHandle; only the handle's target changes.
    /// </summary>
    [DebuggerStepThrough()]
    [SecurityCritical]
    internal static SubEntityTraitsSlot* SetSubEntityTraits(SubEntityTraitsSlot* thisObj, SubEntityTraits t)
    {
        IntPtr hHand = (IntPtr)(*((void**)thisObj));
        GCHandle gch = ((GCHandle)(hHand));
        gch.Target = ((t));
        return thisObj;
    }
    internal static MgSubEntityTraitsSlot* InitMgSubEntityTraitsRef(MgSubEntityTraitsSlot* thisObj, OdMgSubEntityTraits* pObject, OdRxObjMod mod)
    {
        *((void**)thisObj) = (void*)(pObject);
        return thisObj;
    }
    internal static void FreeSubEntityBuffer(void* p)
    {
        odrxFree(p);
    }
    internal static void ReleaseSubEntityTraits(OdGiSubEntityTraits* thisObj)
    {
        DestroyRxObject((OdRxObject*)thisObj);
    }
    internal static void FreeSubEntityBlock(void* p)
    {
        odrxFree(p);
    }
    /// <summary>
    /// Frees the handle and zeroes the slot; it must run once per AllocSubEntityHandle.
    /// </summary>
    [DebuggerStepThrough()]
    [SecurityCritical]
    internal static void FreeSubEntityHandle(SubEntityTraitsSlot* hMap)
    {
        IntPtr hHand = (IntPtr)(*((void**)hMap));
        GCHandle gch = (GCHandle)(hHand);
        gch.Free();
        *((void**)hMap) = (void*)IntPtr.Zero;
    }
    [DebuggerStepThrough()]
    [SecuritySafeCritical]
    internal static SubEntityTraitsSlot* AllocSubEntityHandle(SubEntityTraitsSlot* hMap)
    {
        IntPtr hHand = (IntPtr)(GCHandle.Alloc(null));
        *((void**)hMap) = hHand.ToPointer();
        return hMap;
    }
    internal static void* PlacementNew(ulong size, void* _Where, PlacementTag27.__clr_placement_new_t tag) { return _Where; }
    internal static void @delete(void* pointer, void* where, PlacementTag27.__clr_placement_new_t tag) { }
    /// <summary>
    /// Returns false regardless of the object passed; IsDbContext below does the same.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsDefaultContext(OdGiDefaultContext* thisObj)
    {
        return false;
    }
    /// <summary>
    /// An id is null when its first 8 bytes read as the long 0; any other bit pattern counts as
    /// set.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsNullObjectId(OdDbObjectId* thisObj)
    {
        return ((*((long*)thisObj)) == 0);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsDbContext(OdGiContextForDbDatabase* thisObj)
    {
        return false;
    }
    /// <summary>
    /// InitEmptyHandle and DestroyEmptyHandle do nothing.
    /// </summary>
    internal static void InitEmptyHandle(EmptyHandle* thisObj)
    {
    }
    internal static void DestroyEmptyHandle(EmptyHandle* thisObj)
    {
    }
    internal static OdDbTextStyleTable* GetTextStyleTable(TextStyleTablePtr* thisObj)
    {
        return (OdDbTextStyleTable*)(*((void**)thisObj));
    }
    /// <summary>
    /// Same zero-then-attach order as the other assign helpers, but the source is an
    /// OdBaseObjectPtr rather than an OdRxObjectPtr.
    /// </summary>
    internal static TextStyleTablePtr* AssignTextStyleTable(TextStyleTablePtr* thisObj, OdBaseObjectPtr* pObject)
    {
        *((void**)thisObj) = (void*)IntPtr.Zero;
        AttachTextStyleTable(thisObj, (OdDbTextStyleTable*)(*((void**)pObject)));
        return thisObj;
    }
    internal static OdFont* GetFont(FontPtr* thisObj)
    {
        return (OdFont*)(*((void**)thisObj));
    }
    internal static void* PlacementNew(ulong size, void* _Where, PlacementTag26.__clr_placement_new_t tag) { return _Where; }
    internal static void @delete(void* pointer, void* where, PlacementTag26.__clr_placement_new_t tag) { }
    /// <summary>
    /// Checks the index, then calls CopyUIntsIfShared before computing the address, because a copy
    /// can replace the data pointer; reading the pointer first would return an element in the old
    /// shared buffer. Index 5 gives byte offset 20.
    /// </summary>
    internal static uint* ElementAtUInt(UInt32Array* thisObj, uint index)
    {
        CheckUIntIndex(thisObj, index);
        CopyUIntsIfShared(thisObj);
        return (uint*)((index * 4ul) + *((byte**)thisObj));
    }
    internal static OdDbViewportTableRecord* GetViewportTableRecord(ViewportTableRecordPtr* thisObj)
    {
        return (OdDbViewportTableRecord*)(*((void**)thisObj));
    }
    /// <summary>
    /// Performs the same read as GetViewportTableRecord; both return the slot's stored pointer.
    /// </summary>
    internal static OdDbViewportTableRecord* GetViewportTableRecordPtr(ViewportTableRecordPtr* thisObj)
    {
        return (OdDbViewportTableRecord*)(*((void**)thisObj));
    }
    internal static ViewportTableRecordPtr* InitViewportTableRecordRef(ViewportTableRecordPtr* thisObj, OdDbViewportTableRecord* pObject, OdRxObjMod mod)
    {
        *((void**)thisObj) = (void*)(pObject);
        return thisObj;
    }
    internal static OdDbViewport* GetViewport(DbViewportPtr* thisObj)
    {
        return (OdDbViewport*)(*((void**)thisObj));
    }
    internal static OdDbViewport* GetViewportPtr(DbViewportPtr* thisObj)
    {
        return (OdDbViewport*)(*((void**)thisObj));
    }
    internal static DbViewportPtr* InitViewportRef(DbViewportPtr* thisObj, OdDbViewport* pObject, OdRxObjMod mod)
    {
        *((void**)thisObj) = (void*)(pObject);
        return thisObj;
    }
    internal static OdDbObject* GetDbObject(DbObjectPtr* thisObj)
    {
        return (OdDbObject*)(*((void**)thisObj));
    }
    internal static OdGiTransientManager* GetTransientManager(TransientManagerPtr* thisObj)
    {
        return (OdGiTransientManager*)(*((void**)thisObj));
    }
    /// <summary>
    /// Takes the buffer header pointer, not the data pointer; GetUIntBuffer produces it by
    /// subtracting 16 from the data pointer.
    /// </summary>
    internal static void AddRefUIntBuffer(UInt32Array.Buffer* thisObj)
    {
        AddRef((OdRefCounter*)thisObj);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsUIntShared(UInt32Array* thisObj)
    {
        return (NumRefs((OdRefCounter*)(*((byte**)thisObj) - 16)) > 1);
    }
    internal static UInt32Array.Buffer* GetUIntBuffer(UInt32Array* thisObj)
    {
        return (UInt32Array.Buffer*)(*((byte**)thisObj) - 16);
    }
    internal static void ConstructUInts(uint* pObject, uint numElements)
    {
    }
    internal static void DestroyUInts(uint* pObject, uint numElements)
    {
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsEnabled()
    {
        return true;
    }
    internal static void* PlacementNew(ulong size, void* _Where, PlacementTag22.__clr_placement_new_t tag) { return _Where; }
    /// <summary>
    /// Zeroes the packed 4-byte color first so SetColorMethod starts from clear bits, then records
    /// the method.
    /// </summary>
    internal static OdCmEntityColor* InitEntityColor(OdCmEntityColor* thisObj, OdCmEntityColor.ColorMethod colorMethod)
    {
        (*(((int*)thisObj))) = 0;
        SetColorMethod(((uint*)thisObj), colorMethod);
        return thisObj;
    }
    /// <summary>
    /// SetColorIndex and GetColorIndex forward to their uint* overloads, which act on the packed
    /// 4-byte value.
    /// </summary>
    internal static void SetColorIndex(OdCmEntityColor* thisObj, short colorIndex)
    {
        SetColorIndex(((uint*)thisObj), colorIndex);
    }
    internal static short GetColorIndex(OdCmEntityColor* thisObj)
    {
        return GetColorIndex(((uint*)thisObj));
    }
    /// <summary>
    /// Returns the low byte of the packed 4-byte value; 0x12345678 gives 0x78. The uint* overload
    /// does the same on a raw word.
    /// </summary>
    internal static byte GetColorByte(OdCmEntityColor* thisObj)
    {
        return ((byte)(*((int*)thisObj)));
    }
    internal static byte GetColorByte(uint* pRGBM)
    {
        return ((byte)(*((int*)pRGBM)));
    }
    internal static OdGiVariant* GetVariant(GiVariantPtr* thisObj)
    {
        return (OdGiVariant*)(*((void**)thisObj));
    }
    internal static GiVariantPtr* AssignVariant(GiVariantPtr* thisObj, OdRxObjectPtr* pObject)
    {
        *((void**)thisObj) = (void*)IntPtr.Zero;
        AttachVariant(thisObj, (OdGiVariant*)(*((void**)pObject)));
        return thisObj;
    }
    /// <summary>
    /// Reinterprets the stored int as VariantType with no range check, so an int that matches no
    /// member still converts.
    /// </summary>
    internal static VariantType GetVariantType(OdGiVariant.EnumType* thisObj)
    {
        return (VariantType)(*((int*)thisObj));
    }
    internal static void* PlacementNew(ulong size, void* _Where, PlacementTag23.__clr_placement_new_t tag) { return _Where; }
    /// <summary>
    /// Returns null for every viewport passed in.
    /// </summary>
    internal static OdGiContextualColors* GetContextualColors(OdGiViewport* thisObj)
    {
        return null;
    }
    internal static OdMgViewport* GetMgViewport(MgViewportSlot* thisObj)
    {
        return (OdMgViewport*)(*((void**)thisObj));
    }
    /// <summary>
    /// Casts the handle's target to Viewport; a null target returns null and a zero slot throws
    /// InvalidOperationException.
    /// </summary>
    [SecuritySafeCritical]
    internal static Viewport GetViewportTraits(ViewportTraitsSlot* thisObj)
    {
        IntPtr hHand = (IntPtr)(*((void**)thisObj));
        GCHandle gch = (GCHandle)(hHand);
        return ((Viewport)gch.Target);
    }

    /// <summary>
    /// Requires AllocViewportHandle to have filled the slot first; only the handle's target is
    /// replaced.
    /// </summary>
    [DebuggerStepThrough()]
    [SecurityCritical]
    internal static ViewportTraitsSlot* SetViewportTraits(ViewportTraitsSlot* thisObj, Viewport t)
    {
        IntPtr hHand = (IntPtr)(*((void**)thisObj));
        GCHandle gch = ((GCHandle)(hHand));
        gch.Target = ((t));
        return thisObj;
    }
    internal static MgViewportSlot* InitMgViewportRef(MgViewportSlot* thisObj, OdMgViewport* pObject, OdRxObjMod mod)
    {
        *((void**)thisObj) = (void*)(pObject);
        return thisObj;
    }
    internal static void FreeViewportBuffer(void* p)
    {
        odrxFree(p);
    }
    internal static void ReleaseViewport(OdGiViewport* thisObj)
    {
        DestroyRxObject((OdRxObject*)thisObj);
    }
    internal static void FreeViewportBlock(void* p)
    {
        odrxFree(p);
    }
    /// <summary>
    /// Frees the handle and zeroes the slot; call once per AllocViewportHandle.
    /// </summary>
    [DebuggerStepThrough()]
    [SecurityCritical]
    internal static void FreeViewportHandle(ViewportTraitsSlot* hMap)
    {
        IntPtr hHand = (IntPtr)(*((void**)hMap));
        GCHandle gch = (GCHandle)(hHand);
        gch.Free();
        *((void**)hMap) = (void*)IntPtr.Zero;
    }

    [SecuritySafeCritical]
    [DebuggerStepThrough()]
    internal static ViewportTraitsSlot* AllocViewportHandle(ViewportTraitsSlot* hMap)
    {
        IntPtr hHand = (IntPtr)(GCHandle.Alloc(null));
        *((void**)hMap) = hHand.ToPointer();
        return hMap;
    }
    internal static void* PlacementNew(ulong size, void* _Where, PlacementTag24.__clr_placement_new_t tag) { return _Where; }
    internal static void @delete(void* pointer, void* where, PlacementTag24.__clr_placement_new_t tag) { }
    internal static void ReleaseViewportDraw(OdGiViewportDraw* thisObj)
    {
        DestroyRxObject((OdRxObject*)thisObj);
    }
    internal static void ReleaseCommonDraw(OdGiCommonDraw* thisObj)
    {
        DestroyRxObject((OdRxObject*)thisObj);
    }
    internal static void FreeDrawBuffer(void* p)
    {
        odrxFree(p);
    }
    internal static void FreeDrawBlock(void* p)
    {
        odrxFree(p);
    }
    /// <summary>
    /// Returns kNormal for every boundary, without reading the object.
    /// </summary>
    internal static OdGiAbstractClipBoundary.BoundaryType GetClipBoundaryType(OdGiAbstractClipBoundary* thisObj)
    {
        return OdGiAbstractClipBoundary.BoundaryType.kNormal;
    }
    internal static OdMgViewportDraw* GetMgViewportDraw(MgViewportDrawSlot* thisObj)
    {
        return (OdMgViewportDraw*)(*((void**)thisObj));
    }
    /// <summary>
    /// Casts the handle's target to CommonDraw; GetCommonDrawPtr below performs the identical read.
    /// </summary>
    [SecuritySafeCritical]
    internal static CommonDraw GetCommonDraw(CommonDrawSlot* thisObj)
    {
        IntPtr hHand = (IntPtr)(*((void**)thisObj));
        GCHandle gch = (GCHandle)(hHand);
        return ((CommonDraw)gch.Target);
    }

    /// <summary>
    /// Replaces the target of the handle allocated by AllocCommonDrawHandle; the slot's pointer is
    /// left unchanged.
    /// </summary>
    [DebuggerStepThrough()]
    [SecurityCritical]
    internal static CommonDrawSlot* SetCommonDraw(CommonDrawSlot* thisObj, CommonDraw t)
    {
        IntPtr hHand = (IntPtr)(*((void**)thisObj));
        GCHandle gch = ((GCHandle)(hHand));
        gch.Target = ((t));
        return thisObj;
    }
    internal static MgViewportDrawSlot* InitMgViewportDrawRef(MgViewportDrawSlot* thisObj, OdMgViewportDraw* pObject, OdRxObjMod mod)
    {
        *((void**)thisObj) = (void*)(pObject);
        return thisObj;
    }
    internal static void FreeCommonDrawBuffer(void* p)
    {
        odrxFree(p);
    }
    [SecuritySafeCritical]
    internal static CommonDraw GetCommonDrawPtr(CommonDrawSlot* thisObj)
    {
        IntPtr hHand = (IntPtr)(*((void**)thisObj));
        GCHandle gch = (GCHandle)(hHand);
        return ((CommonDraw)gch.Target);
    }
    internal static void FreeCommonDrawBlock(void* p)
    {
        odrxFree(p);
    }
    /// <summary>
    /// Frees the handle and zeroes the slot, so a second call on the same slot throws rather than
    /// double-freeing.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough()]
    internal static void FreeCommonDrawHandle(CommonDrawSlot* hMap)
    {
        IntPtr hHand = (IntPtr)(*((void**)hMap));
        GCHandle gch = (GCHandle)(hHand);
        gch.Free();
        *((void**)hMap) = (void*)IntPtr.Zero;
    }
    [DebuggerStepThrough()]
    [SecuritySafeCritical]
    internal static CommonDrawSlot* AllocCommonDrawHandle(CommonDrawSlot* hMap)
    {
        IntPtr hHand = (IntPtr)(GCHandle.Alloc(null));
        *((void**)hMap) = hHand.ToPointer();
        return hMap;
    }
    internal static void* PlacementNew(ulong size, void* _Where, PlacementTag25.__clr_placement_new_t tag) { return _Where; }
    internal static void @delete(void* pointer, void* where, PlacementTag25.__clr_placement_new_t tag) { }
    /// <summary>
    /// Delegates to Math.Abs, so -7 gives 7, while int.MinValue throws OverflowException because
    /// its magnitude does not fit in an int.
    /// </summary>
    internal static int abs(int _X)
    {
        return System.Math.Abs(_X);
    }
    /// <summary>
    /// Reinterprets the packed bits as a uint unchanged; a word with its top bit set becomes a
    /// value above int.MaxValue.
    /// </summary>
    internal static uint GetColorAsUInt(OdCmEntityColor* thisObj)
    {
        return ((uint)(*((int*)thisObj)));
    }
    /// <summary>
    /// ORs alpha into the low byte together with the constant 33554432, which sets a bit in the top
    /// byte that SetTransparencyMethod writes. For example, alpha 128 stores 33554560.
    /// </summary>
    internal static OdCmTransparency* InitTransparency(OdCmTransparency* thisObj, byte alpha)
    {
        (*(((int*)thisObj))) = (alpha | 33554432);
        return thisObj;
    }
    /// <summary>
    /// Copies the whole 4-byte word, so method and value bits travel together.
    /// </summary>
    internal static OdCmTransparency* CopyTransparency3(OdCmTransparency* thisObj, OdCmTransparency* transparency)
    {
        (*(((int*)thisObj))) = (*(((int*)transparency)));
        return thisObj;
    }
    /// <summary>
    /// Uses the same encoding as the alpha initializer and overwrites the whole word, discarding
    /// any earlier method or value.
    /// </summary>
    internal static void SetTransparencyAlpha(OdCmTransparency* thisObj, byte alpha)
    {
        *((int*)thisObj) = (alpha | 33554432);
    }
    /// <summary>
    /// Stores the caller's pointer without copying the array, so the colors must stay valid while
    /// the edge data is in use; GetEdgeColors returns that same pointer.
    /// </summary>
    internal static void SetEdgeColors(OdGiEdgeData* thisObj, ushort* colors)
    {
        *((ushort**)thisObj) = (colors);
    }
    internal static ushort* GetEdgeColors(OdGiEdgeData* thisObj)
    {
        return (*((ushort**)thisObj));
    }
    /// <summary>
    /// Same pointer-only storage as SetEdgeColors; the face colors are not copied.
    /// </summary>
    internal static void SetFaceColors(OdGiFaceData* thisObj, ushort* colors)
    {
        *((ushort**)thisObj) = (colors);
    }
    internal static ushort* GetFaceColors(OdGiFaceData* thisObj)
    {
        return (*((ushort**)thisObj));
    }
    /// <summary>
    /// Keeps the caller's normals pointer as is, so its lifetime stays with the caller.
    /// </summary>
    internal static void SetVertexNormals(OdGiVertexData* thisObj, OdGeVector3d* normals)
    {
        *((OdGeVector3d**)thisObj) = (normals);
    }
    internal static OdGeVector3d* GetVertexNormals(OdGiVertexData* thisObj)
    {
        return (*((OdGeVector3d**)thisObj));
    }
    /// <summary>
    /// Returns null for every geometry passed in.
    /// </summary>
    internal static OdGiPathNode* GetPathNode(OdGiGeometry* thisObj)
    {
        return null;
    }
    internal static void ReleaseViewportGeometry(OdGiViewportGeometry* thisObj)
    {
        DestroyRxObject((OdRxObject*)thisObj);
    }
    internal static void ReleaseGeometry(OdGiGeometry* thisObj)
    {
        DestroyRxObject((OdRxObject*)thisObj);
    }
    /// <summary>
    /// Each GetCopy...Data helper returns the data pointer kept in the holder's first field.
    /// </summary>
    internal static OdGiEdgeData* GetCopyEdgeData(CopyEdgeData* thisObj)
    {
        return (*((OdGiEdgeData**)thisObj));
    }
    internal static OdGiFaceData* GetCopyFaceData(CopyFaceData* thisObj)
    {
        return (*((OdGiFaceData**)thisObj));
    }
    internal static OdGiVertexData* GetCopyVertexData(CopyVertexData* thisObj)
    {
        return (*((OdGiVertexData**)thisObj));
    }
    /// <summary>
    /// InitPolylineImpl and DestroyPolylineImpl do nothing.
    /// </summary>
    internal static void InitPolylineImpl(OdGiPolylineImplForDbPolyline* thisObj)
    {
    }
    internal static void DestroyPolylineImpl(OdGiPolylineImplForDbPolyline* thisObj)
    {
    }
    internal static void ReleasePolyline(OdGiPolyline* thisObj)
    {
        DestroyRxObject((OdRxObject*)thisObj);
    }
    /// <summary>
    /// Throws a Teigha.Runtime.Exception with ErrorStatus.NotSupportedInDwgApi on every call,
    /// before any argument is read.
    /// </summary>
    internal static void DrawMetafile(OdMgViewportGeometry* thisObj, OdGePoint3d* origin, OdGeVector3d* u, OdGeVector3d* v, OdGiMetafile* pMetafile, [MarshalAs(UnmanagedType.U1)] bool dcAligned, [MarshalAs(UnmanagedType.U1)] bool allowClipping)
    {
        throw new Teigha.Runtime.Exception(ErrorStatus.NotSupportedInDwgApi);
    }
    /// <summary>
    /// Returns without drawing or raising any error.
    /// </summary>
    internal static void DrawSelfGdi(OdMgViewportGeometry* thisObj, OdGePoint3d* origin, OdGeVector3d* u, OdGeVector3d* v, OdGiSelfGdiDrawable* pDrawable, [MarshalAs(UnmanagedType.U1)] bool dcAligned, [MarshalAs(UnmanagedType.U1)] bool allowClipping)
    {
    }
    /// <summary>
    /// ReleaseEllipArc and ReleaseCurve pass the object, cast to OdGeEntity3d*, to DestroyGeEntity.
    /// </summary>
    internal static void ReleaseEllipArc(OdGeEllipArc3d* thisObj)
    {
        DestroyGeEntity((OdGeEntity3d*)thisObj);
    }
    internal static void ReleaseCurve(OdGeCurve3d* thisObj)
    {
        DestroyGeEntity((OdGeEntity3d*)thisObj);
    }
    /// <summary>
    /// Same check, copy-if-shared, then address order as ElementAtUInt, for int elements; index 2
    /// gives byte offset 8.
    /// </summary>
    internal static int* GetIntAt(Int32Array* thisObj, uint index)
    {
        CheckIntIndex(thisObj, index);
        CopyIntsIfShared(thisObj);
        return (int*)((index * 4ul) + *((byte**)thisObj));
    }
    internal static OdMgViewportGeometry* GetMgViewportGeometry(MgViewportGeometrySlot* thisObj)
    {
        return (OdMgViewportGeometry*)(*((void**)thisObj));
    }
    /// <summary>
    /// Does nothing; value is not read.
    /// </summary>
    internal static void InitEmptyRef(GeometryRefSlot* thisObj, CurvePtrArrayHandle2d* value)
    {
    }
    internal static OdGiPolylineImplForDbPolyline* GetPolylineImpl(PolylineImplHandle* thisObj)
    {
        return (OdGiPolylineImplForDbPolyline*)(*((void**)thisObj));
    }
    internal static OdGiPolylineImplForDbPolyline* GetPolylineImplPtr(PolylineImplHandle* thisObj)
    {
        return (OdGiPolylineImplForDbPolyline*)(*((void**)thisObj));
    }
    /// <summary>
    /// Copies the source's data pointer into thisObj, then raises the count in the header 16 bytes
    /// before it, so both arrays share one buffer and each holds a reference. The pointer
    /// previously held by thisObj is not released here.
    /// </summary>
    internal static NativeQueue2* AssignFrom(NativeQueue2* thisObj, NativeQueue2* source)
    {
        byte* t2Rval = *((byte**)source);
        (*((byte**)thisObj)) = (t2Rval);
        AddRef((OdRefCounter*)(t2Rval - 16));
        return thisObj;
    }
    /// <summary>
    /// Passes the header 16 bytes before the data pointer to ReleaseBufferA. ReleaseArrayB, C and D
    /// do the same with their own release function.
    /// </summary>
    internal static void ReleaseArrayA(NativeArena* thisObj)
    {
        ReleaseBufferA((OdRefCounter*)(*((byte**)thisObj) - 16));
    }
    /// <summary>
    /// Checks the index and copies a shared buffer before forming the address, so writes through
    /// the returned pointer reach only this array.
    /// </summary>
    internal static OdCmTransparency* GetTransparencyAt(TransparencyArray* thisObj, uint index)
    {
        CheckTransparencyIndex(thisObj, index);
        CopyTransparenciesIfShared(thisObj);
        return (OdCmTransparency*)((index * 4ul) + *((byte**)thisObj));
    }
    /// <summary>
    /// Same pointer copy followed by a reference-count increase as the NativeQueue2 overload.
    /// </summary>
    internal static ArrayRefB* AssignFrom(ArrayRefB* thisObj, ArrayRefB* source)
    {
        byte* t2Rval = *((byte**)source);
        (*((byte**)thisObj)) = (t2Rval);
        AddRef((OdRefCounter*)(t2Rval - 16));
        return thisObj;
    }
    internal static void ReleaseArrayB(NativeDamper2* thisObj)
    {
        ReleaseBufferB((OdRefCounter*)(*((byte**)thisObj) - 16));
    }
    internal static void ReleaseArrayC(NativeCrank* thisObj)
    {
        ReleaseBufferC((OdRefCounter*)(*((byte**)thisObj) - 16));
    }
    /// <summary>
    /// Same check, copy, then address order; index 4 gives byte offset 16 into the packed 4-byte
    /// colors.
    /// </summary>
    internal static OdCmEntityColor* GetEntityColorAt(EntityColorArray* thisObj, uint index)
    {
        CheckEntityColorIndex(thisObj, index);
        CopyEntityColorsIfShared(thisObj);
        return (OdCmEntityColor*)((index * 4ul) + *((byte**)thisObj));
    }
    internal static void ReleaseArrayD(NativeValve2* thisObj)
    {
        ReleaseBufferD((OdRefCounter*)(*((byte**)thisObj) - 16));
    }

    /// <summary>
    /// Casts the handle's target to Geometry; a null target returns null and a zero slot throws
    /// InvalidOperationException.
    /// </summary>
    [SecuritySafeCritical]
    internal static Geometry GetGeometry(GeometryGCHandle* thisObj)
    {
        IntPtr hHand = (IntPtr)(*((void**)thisObj));
        GCHandle gch = (GCHandle)(hHand);
        return ((Geometry)gch.Target);
    }

    /// <summary>
    /// Replaces the target of the handle already stored in the slot; the slot's pointer stays the
    /// same.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough()]
    internal static GeometryGCHandle* SetGeometry(GeometryGCHandle* thisObj, Geometry t)
    {
        IntPtr hHand = (IntPtr)(*((void**)thisObj));
        GCHandle gch = ((GCHandle)(hHand));
        gch.Target = ((t));
        return thisObj;
    }
    internal static OdDbPolyline* GetPolyline(PolylinePtr* thisObj)
    {
        return (OdDbPolyline*)(*((void**)thisObj));
    }
    internal static OdDbPolyline* GetPolylinePtr(PolylinePtr* thisObj)
    {
        return (OdDbPolyline*)(*((void**)thisObj));
    }
    /// <summary>
    /// Unlike the other assign helpers, the slot is not zeroed first. AttachPolyline receives the
    /// slot as it stands, together with the pointer read from pObject.
    /// </summary>
    internal static PolylinePtr* AssignPolyline(PolylinePtr* thisObj, PolylinePtr* pObject)
    {
        AttachPolyline(thisObj, (OdDbPolyline*)(*((void**)pObject)));
        return thisObj;
    }
    /// <summary>
    /// Expects the buffer header, not the data pointer, and raises its reference count.
    /// </summary>
    internal static void AddRefArrayBuffer(NativeValve2.Buffer* thisObj)
    {
        AddRef((OdRefCounter*)thisObj);
    }
}
