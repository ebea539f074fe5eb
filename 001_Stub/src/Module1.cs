/*
 * Connects a managed module to native code through raw pointers. It creates and caches one module
 * object, reports a fixed API version and frees blocks through odrxFree. It also provides the
 * small helpers that native lists of palette reactors and palettes use. Node allocators check a
 * count against an overflow bound, then use AllocateLargeAligned for 4096 bytes or more and plain
 * new below that; each matching deallocator passes the same node size back to delete. Iterators
 * and smart pointers are read and written through their first pointer-sized field only, and
 * managed objects sit in native slots through GCHandles that must be allocated before any get or
 * set.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows.Forms;
using System.Windows.Media;

internal unsafe partial class Module1
{
    /// <summary>
    /// Nothrow delete: a null pointer is skipped, so freeing null is a no-op, and any other pointer
    /// goes back to odrxFree. The size and tag arguments are ignored.
    /// </summary>
    internal static void delete(void* ptr, ulong s, std.nothrow_t* nothrowTag)
    {
        if (ptr != null)
        {
            odrxFree(ptr);
        }
    }

    /// <summary>
    /// Same behaviour as the nothrow delete above: non-null blocks are returned to odrxFree, null
    /// is ignored, and the size and tag play no part.
    /// </summary>
    internal static void FreeNothrowBlock(void* ptr, ulong s, std.nothrow_t* nothrowTag)
    {
        if (ptr != null)
        {
            odrxFree(ptr);
        }
    }

    /// <summary>
    /// Lazily creates the single module object. The first call builds it from the instance handle
    /// and then clears the caller's handle through the double pointer. Later calls return the
    /// cached object and leave the caller's handle untouched.
    /// </summary>
    internal static OdRxModule* odrxCreateModuleObject(HINSTANCE__** hModule)
    {
        // The null check makes creation happen once. After deleteModuleObject clears the cache,
        // the next call builds a fresh object from whatever handle it is given.
        if (s_moduleObject == null)
        {
            s_moduleObject = CreateModuleObject(*hModule);
            *hModule = null;
        }
        return s_moduleObject;
    }

    /// <summary>
    /// Writes fixed values into all four out-parameters on every call, whatever they held before.
    /// All four pointers must be valid because each is dereferenced without a check.
    /// </summary>
    internal static void odrxGetAPIVersion(
        int* nMajorVersion,
        int* nMinorVersion,
        int* nMajorBuildVersion,
        int* nMinorBuildVersion
    )
    {
        *nMajorVersion = 21;
        *nMinorVersion = 11;
        *nMajorBuildVersion = 0;
        *nMinorBuildVersion = 0;
    }

    /// <summary>
    /// Only clears the cached pointer and makes no release call itself. The next
    /// odrxCreateModuleObject will therefore create a new object.
    /// </summary>
    internal static void deleteModuleObject()
    {
        s_moduleObject = null;
    }

    internal static OdRxClass* GetRxClass()
    {
        return s_moduleClass;
    }

    /// <summary>
    /// Ignores the factory argument and returns the same class pointer as GetRxClass, so every
    /// factory reports one class.
    /// </summary>
    internal static OdRxClass* GetRxClassFromFactory(IcMgdObjectFactoryBase* self)
    {
        return s_moduleClass;
    }

    internal static OdRxObject* CreateFactoryObject(IcMgdObjectFactoryBase* self, OdRxClass* protocolClass)
    {
        return CreateObjectFromFactory(self, protocolClass);
    }

    internal static void FreeBuffer(void* p)
    {
        odrxFree(p);
    }

    /// <summary>
    /// Each Release helper casts its argument to OdRxObject and hands it to DestroyRxObject. The
    /// cast treats each of these types as starting with an OdRxObject.
    /// </summary>
    internal static void ReleaseRxObject(ayh* self)
    {
        DestroyRxObject((OdRxObject*)self);
    }

    internal static OdRxModule* ToRxModule(OdRxModule* self)
    {
        return self;
    }

    internal static void ReleaseWrappersModule(IcadManagedWrappersModule* self)
    {
        DestroyRxObject((OdRxObject*)self);
    }

    internal static void ReleaseRxModule(OdRxModule* self)
    {
        DestroyRxObject((OdRxObject*)self);
    }

    internal static void FreeRawBlock(void* p)
    {
        odrxFree(p);
    }

    /// <summary>
    /// Placement new: returns the caller-supplied address unchanged and ignores the size, so the
    /// caller owns and must size the storage.
    /// </summary>
    internal static void* @new(ulong size, void* _Where, PlacementTag1.__clr_placement_new_t tag)
    {
        return _Where;
    }

    /// <summary>
    /// Matching placement delete does nothing, because placement new never allocated the storage.
    /// </summary>
    internal static void delete(void* block, void* where, PlacementTag1.__clr_placement_new_t tag)
    {
    }

    /// <summary>
    /// Hands ShutdownHandler to _atexit_m as a function pointer so module statics are torn down at
    /// process exit. Calling this more than once registers the handler more than once.
    /// </summary>
    internal static void RegisterShutdownHandler()
    {
        delegate*<void> handler = &ShutdownHandler;
        _atexit_m(handler);
    }

    /// <summary>
    /// Teardown shared by every numbered ShutdownStatics variant; all of them forward to
    /// DestroyModuleStatics.
    /// </summary>
    internal static void ShutdownStatics()
    {
        DestroyModuleStatics();
    }

    /// <summary>
    /// Reads the raw object pointer stored in the smart pointer's first field. The reference count
    /// is not touched, so the caller must not release the result.
    /// </summary>
    internal static OdRxObject* GetObjectFromPtr(OdBaseObjectPtr* self)
    {
        return *(OdRxObject**)self;
    }

    internal static IcadEdDbCommandContext* GetContextPointer(CommandContextPtr* self)
    {
        return *(IcadEdDbCommandContext**)self;
    }

    /// <summary>
    /// Copies the data pointer from source into self, then increments the reference counter. The
    /// counter sits 16 bytes before the data, so both wedges now share one buffer with one more
    /// reference. Source must hold a non-null data pointer, since the counter address is computed
    /// from it.
    /// </summary>
    [SpecialName]
    internal static Wedge* AssignRefPointer(Wedge* self, Wedge* source)
    {
        byte* data = *(byte**)source;
        *(byte**)self = data;
        // The counter header lies 16 bytes ahead of the data pointer; GetRefBuffer uses the same
        // offset to reach it.
        AddRef((OdRefCounter*)(data - 16));
        return self;
    }

    internal static void ReleaseRefBuffer(Wedge.Buffer* buffer)
    {
        AddRef((OdRefCounter*)buffer);
    }

    internal static IcadEdDbCommandContext* GetContextHandle(CommandContextPtr* self)
    {
        return *(IcadEdDbCommandContext**)self;
    }

    /// <summary>
    /// Steps back 16 bytes from the stored data pointer to reach the buffer header. For example,
    /// data at address 0x1010 gives a header at 0x1000.
    /// </summary>
    internal static Wedge.Buffer* GetRefBuffer(Wedge* self)
    {
        return (Wedge.Buffer*)(*(byte**)self - 16);
    }

    /// <summary>
    /// Returns the data pointer itself, with no header offset, reinterpreted as the target type.
    /// </summary>
    internal static SizedBlob113* GetRefTarget(Wedge* self)
    {
        return *(SizedBlob113**)self;
    }

    /// <summary>
    /// Placement new for a second tag type; like the first, it returns the given address and
    /// allocates nothing.
    /// </summary>
    internal static void* @new(ulong size, void* _Where, PlacementTag2.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal static void delete(void* block, void* where, PlacementTag2.__clr_placement_new_t tag)
    {
    }

    /// <summary>
    /// Registers ShutdownHandler2 with _atexit_m, in the same way as the first registration
    /// function.
    /// </summary>
    internal static void RegisterShutdownHandler2()
    {
        delegate*<void> handler = &ShutdownHandler2;
        _atexit_m(handler);
    }

    internal static void ShutdownStatics2()
    {
        DestroyModuleStatics();
    }

    /// <summary>
    /// Placement new for a third tag type, returning the supplied storage unchanged.
    /// </summary>
    internal static void* @new(ulong size, void* _Where, PlacementTag3.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal static void delete(void* block, void* where, PlacementTag3.__clr_placement_new_t tag)
    {
    }

    /// <summary>
    /// Registers ShutdownHandler3 with _atexit_m for teardown at exit.
    /// </summary>
    internal static void RegisterShutdownHandler3()
    {
        delegate*<void> handler = &ShutdownHandler3;
        _atexit_m(handler);
    }

    internal static void ShutdownStatics3()
    {
        DestroyModuleStatics();
    }

    /// <summary>
    /// Passes the same pointer as both the container and its allocator, because the container
    /// object starts with both base parts.
    /// </summary>
    internal static void ResetBbxContainer(std.bbx* self)
    {
        TidyStdContainer((std.bcl*)self, (std.bco*)self);
    }

    internal static void ResetBbqContainer(std.bbq* self)
    {
        TidyStdContainer((std.bcl*)self, (std.bco*)self);
    }

    internal static OdDbDatabase* GetDatabasePtr(DatabasePtr* self)
    {
        return *(OdDbDatabase**)self;
    }

    /// <summary>
    /// Destroying a node needs no work here, so this hook is empty.
    /// </summary>
    internal static void NoOpDestroyNode(std.bcl* self, std.bck* _Ptr)
    {
    }

    /// <summary>
    /// These As helpers only reinterpret the pointer as a base type, which works because each base
    /// lies at offset zero.
    /// </summary>
    internal static std.bcl* AsBclBase(std.bbq* self)
    {
        return (std.bcl*)self;
    }

    internal static std.bcl* AsBclBaseSecond(std.bbq* self)
    {
        return (std.bcl*)self;
    }

    internal static std.bco* AsBcoBase(std.bbq* self)
    {
        return (std.bco*)self;
    }

    internal static std.bco* AsBcoBaseSecond(std.bbq* self)
    {
        return (std.bco*)self;
    }

    /// <summary>
    /// Returns its own allocator and ignores the argument, so one allocator instance serves every
    /// copy.
    /// </summary>
    internal static std.bco* ReturnSameAllocator(std.bco* self, std.bco* _Al)
    {
        return self;
    }

    internal static OdDbDatabase* GetDatabaseAlt(DatabasePtr* self)
    {
        return *(OdDbDatabase**)self;
    }

    internal static std.bco* AsBcoFromBcr(std.bcr* self)
    {
        return (std.bco*)self;
    }

    internal static std.bco* AsBcoFromBcrSecond(std.bcr* self)
    {
        return (std.bco*)self;
    }

    internal static std.bcl* IdentityBcl(std.bcl* _Val)
    {
        return _Val;
    }

    internal static std.bcl* IdentityBclSecond(std.bcl* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Returns the second argument untouched; the container argument is unused.
    /// </summary>
    internal static std.bcp* ReturnSecondPointer(std.bbq* self, std.bcp* second)
    {
        return second;
    }

    /// <summary>
    /// Allocates room for _Count nodes of 48 bytes each. The bound is the largest count whose byte
    /// size still fits in 64 bits: 384307168202282325 × 48 = 18446744073709551600. A larger count
    /// throws rather than wrapping.
    /// </summary>
    internal static std.bck* AllocateBckArray(std.bco* self, ulong _Count)
    {
        if (_Count > 384307168202282325UL)
        {
            ThrowBadArrayNewLength();
        }

        ulong size = _Count * 48UL;
        void* result;
        // Size decides the path. Ten nodes (480 bytes) go to plain new, a hundred nodes (4800
        // bytes) go to the aligned large-block allocator, and zero nodes return null with no
        // allocation.
        if (size >= 4096UL)
        {
            result = AllocateLargeAligned(size);
        }
        else if (size != 0UL)
        {
            result = @new(size);
        }
        else
        {
            result = null;
        }
        return (std.bck*)result;
    }

    internal static std.bcp* AsBcpBase(std.bbq* self)
    {
        return (std.bcp*)self;
    }

    internal static std.bcp* AsBcpFromBcs(std.bcs* self)
    {
        return (std.bcp*)self;
    }

    internal static std.bco* IdentityAllocator(std.bco* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Exchange: stores the new node pointer into _Val and returns the previous one, so the caller
    /// can release the old node.
    /// </summary>
    internal static std.bck* SwapNodePointers(std.bck** _Val, std.bck** _New_val)
    {
        std.bck* old = *_Val;
        *_Val = *_New_val;
        return old;
    }

    /// <summary>
    /// Frees a single node and passes its fixed 48-byte size to delete, matching the per-node size
    /// used by AllocateBckArray.
    /// </summary>
    internal static void DeallocateNode48(std.bco* _Al, std.bck* _Ptr)
    {
        delete(_Ptr, 48UL);
    }

    internal static void DeallocateNode48Alt(std.bco* _Al, std.bck* _Ptr)
    {
        delete(_Ptr, 48UL);
    }

    internal static void AssignNodePointer(std.bck** _Obj, std.bck** source)
    {
        *_Obj = *source;
    }

    /// <summary>
    /// Same overflow check as AllocateBckArray but only returns the byte count, for example 3 nodes
    /// give 144.
    /// </summary>
    internal static ulong MaxSizeFor48(ulong _Count)
    {
        if (_Count > 384307168202282325UL)
        {
            ThrowBadArrayNewLength();
        }

        return _Count * 48UL;
    }

    internal static std.bcp* IdentityBcp(std.bcp* _Arg)
    {
        return _Arg;
    }

    internal static std._One_then_variadic_args_t* IdentityOneThenVariadic(std._One_then_variadic_args_t* _Arg)
    {
        return _Arg;
    }

    internal static std.bcc* IdentityBcc(std.bcc* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Values of this type need no destruction, so this hook does nothing.
    /// </summary>
    internal static void NoOpDestroyValue(std.bco* allocator, std.bcc* _Ptr)
    {
    }

    internal static void NoOpDestroyNodePointer(std.bck** _Obj)
    {
    }

    internal static std.bck** IdentityNodePointer(std.bck** _Val)
    {
        return _Val;
    }

    internal static void* NodePointerAsVoid(std.bck** _It)
    {
        return _It;
    }

    internal static std.bck** IdentityNodePointerArg(std.bck** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Builds a node holding a copy of the value by passing the list's stored head node to BuyNode
    /// as its neighbour argument. The copy and unused tags do not affect the result.
    /// </summary>
    internal static std.bck* CopyConstructNode(std.bbq* self, std.bcc* _Val, std.bbq._Copy_tag copyTag, std.eu unusedTag)
    {
        std.bck* head = *(std.bck**)self;
        return BuyNode((std.bco*)self, head, _Val);
    }

    /// <summary>
    /// Same as CopyConstructNode without the tag arguments: the head node and the value go to
    /// BuyNode.
    /// </summary>
    internal static std.bck* CreateNodeFromValue(std.bbq* self, std.bcc* value)
    {
        std.bck* head = *(std.bck**)self;
        return BuyNode((std.bco*)self, head, value);
    }

    internal static std.bcc* IdentityBccArg(std.bcc* _Arg)
    {
        return _Arg;
    }

    internal static void AssignNodeHandle(std.bck** _Obj, std.bck** source)
    {
        *_Obj = *source;
    }

    /// <summary>
    /// Like SwapNodePointers, but the new value arrives as an untyped pointer and is cast to a node
    /// pointer before it is stored.
    /// </summary>
    internal static std.bck* ExchangeNodeHandle(std.bck** _Val, void** _New_val)
    {
        std.bck* old = *_Val;
        *_Val = (std.bck*)*_New_val;
        return old;
    }

    internal static void* ValueAsVoid(std.bcc* _It)
    {
        return _It;
    }

    internal static std.bck** IdentityNodeHandle(std.bck** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Placement new for a fourth tag type; the caller's address is returned as is.
    /// </summary>
    internal static void* @new(ulong size, void* _Where, PlacementTag4.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal static void delete(void* block, void* where, PlacementTag4.__clr_placement_new_t tag)
    {
    }

    /// <summary>
    /// Registers ShutdownHandler4 with _atexit_m.
    /// </summary>
    internal static void RegisterShutdownHandler4()
    {
        delegate*<void> handler = &ShutdownHandler4;
        _atexit_m(handler);
    }

    internal static void ShutdownStatics4()
    {
        DestroyModuleStatics();
    }

    /// <summary>
    /// Placement new for a fifth tag type, with an empty placement delete below.
    /// </summary>
    internal static void* @new(ulong size, void* _Where, PlacementTag5.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal static void delete(void* block, void* where, PlacementTag5.__clr_placement_new_t tag)
    {
    }

    /// <summary>
    /// Iterators of this base type keep no link to their container, so adopting one is a no-op.
    /// </summary>
    internal static void NoOpIteratorBase(std._Iterator_base0* self, void* container)
    {
    }

    /// <summary>
    /// Forwards to the wide-character SendMessageW and returns its result unchanged.
    /// </summary>
    internal static long SendMessage(HWND__* hWnd, uint Msg, ulong wParam, long lParam)
    {
        return SendMessageW(hWnd, Msg, wParam, lParam);
    }

    /// <summary>
    /// Plain heap allocation of nSize bytes through new, with no large-block split.
    /// </summary>
    internal static void* AllocateBlock(ulong nSize)
    {
        return @new(nSize);
    }

    /// <summary>
    /// Registers ShutdownHandler5 with _atexit_m.
    /// </summary>
    internal static void RegisterShutdownHandler5()
    {
        delegate*<void> handler = &ShutdownHandler5;
        _atexit_m(handler);
    }

    internal static void ShutdownStatics5()
    {
        DestroyModuleStatics();
    }

    /// <summary>
    /// Creates a rectangular region from the two corner points and attaches the new handle to the
    /// CRgn wrapper. The attach result is returned, so zero means the handle was not attached.
    /// </summary>
    internal static int CreateRectRegion(CRgn* self, int x1, int y1, int x2, int y2)
    {
        return AttachGdiObject((CGdiObject*)self, CreateRectRgn(x1, y1, x2, y2));
    }

    /// <summary>
    /// Ignores the size type and new dimensions and lets default window processing handle the
    /// message.
    /// </summary>
    internal static void OnWindowSizeChanged(CWnd* self, uint nType, int cx, int cy)
    {
        CWndDefault(self);
    }

    /// <summary>
    /// This window exchanges no dialog data, so the exchange hook is empty.
    /// </summary>
    internal static void DoNoDataExchange(CWnd* self, CDataExchange* pDX)
    {
    }

    internal static void ReleaseBfo(std.bfo* self)
    {
        TidyStdContainer((std.bgc*)self);
    }

    internal static AFX_MSGMAP* GetMessageMap(CMgdIcadToolPalette* self)
    {
        return GetPaletteThisMessageMap();
    }

    /// <summary>
    /// Stores the palette pointer in the object's first field and returns the object, so it can be
    /// used in a chained call.
    /// </summary>
    internal static at.__l2.bex* InitBexFromPalette(at.__l2.bex* self, CMgdIcadToolPalette* _This)
    {
        *(CMgdIcadToolPalette**)self = _This;
        return self;
    }

    internal static std.bl.__l2.bey* InitBeyFromObject(std.bl.__l2.bey* self, ToolPaletteReactorPtr* source)
    {
        *(ToolPaletteReactorPtr**)self = source;
        return self;
    }

    /// <summary>
    /// Two iterators differ when their node pointers differ; the owning list is not compared.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsNotEqualReactorPtrListIterator(std.ReactorPtrListIterator* self, std.ReactorPtrListIterator* _Right)
    {
        return *(void**)self != *(void**)_Right;
    }

    /// <summary>
    /// Dereferencing an iterator yields the reactor pointer held 16 bytes into its current node.
    /// </summary>
    internal static ToolPaletteReactorPtr* GetReactorPtrListIteratorValue(std.ReactorPtrListIterator* self)
    {
        return (ToolPaletteReactorPtr*)(*(byte**)self + 16);
    }

    /// <summary>
    /// Identity comparison: true only when both smart pointers wrap the same raw reactor address.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsSameObject(ToolPaletteReactorPtr* self, ToolPaletteReactorPtr* pObject)
    {
        return *(void**)self == *(void**)pObject;
    }

    internal static IcadToolPaletteReactor* GetToolPaletteReactor(ToolPaletteReactorPtr* self)
    {
        return *(IcadToolPaletteReactor**)self;
    }

    internal static IcadToolPaletteReactor* GetToolPaletteReactorAlt(ToolPaletteReactorPtr* self)
    {
        return *(IcadToolPaletteReactor**)self;
    }

    /// <summary>
    /// Inserts before the node held in the list's first field. CopyListHead copies that same
    /// pointer into an iterator, so both use one reference node.
    /// </summary>
    internal static void InsertObjectIntoList(std.ReactorPtrList* self, ToolPaletteReactorPtr* _Val)
    {
        InsertBefore(self, *(std.ReactorPtrListNode**)self, _Val);
    }

    internal static std.ReactorPtrListIterator* CopyListHead(std.ReactorPtrList* self, std.ReactorPtrListIterator* iterator)
    {
        *(void**)iterator = *(void**)self;
        return iterator;
    }

    internal static void ClearObjectList(std.ReactorPtrList* self)
    {
        TidyStdContainer(self);
    }

    /// <summary>
    /// Frees the GCHandle whose pointer sits in the slot and nulls the slot. Once freed, the slot
    /// must be reallocated before any get or set.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void FreeStringHandle(StringSlot* self)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(void**)self));
        handle.Free();
        *(void**)self = null;
    }

    /// <summary>
    /// Allocates a GCHandle with no target and stores its pointer in the slot. Because Alloc
    /// without a type gives a normal handle, whatever target is set later stays alive until the
    /// handle is freed.
    /// </summary>
    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static StringSlot* AllocStringHandle(StringSlot* self)
    {
        IntPtr handle = GCHandle.ToIntPtr(GCHandle.Alloc(null));
        *(void**)self = handle.ToPointer();
        return self;
    }

    /// <summary>
    /// Uri slot counterpart of FreeStringHandle: frees the handle and clears the slot.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void FreeUriHandle(UriSlot* self)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(void**)self));
        handle.Free();
        *(void**)self = null;
    }

    /// <summary>
    /// Uri slot counterpart of AllocStringHandle: creates an empty handle for later SetUriToHandle
    /// calls.
    /// </summary>
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static UriSlot* AllocUriHandle(UriSlot* self)
    {
        IntPtr handle = GCHandle.ToIntPtr(GCHandle.Alloc(null));
        *(void**)self = handle.ToPointer();
        return self;
    }

    /// <summary>
    /// Frees the Control slot's handle and clears the slot, so the Control is no longer kept alive
    /// by it.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void FreeControlHandle(ControlSlot* self)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(void**)self));
        handle.Free();
        *(void**)self = null;
    }

    /// <summary>
    /// Creates an empty handle for a Control; SetControlToHandle fills it afterwards.
    /// </summary>
    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static ControlSlot* AllocControlHandle(ControlSlot* self)
    {
        IntPtr handle = GCHandle.ToIntPtr(GCHandle.Alloc(null));
        *(void**)self = handle.ToPointer();
        return self;
    }

    /// <summary>
    /// Frees the Visual slot's handle and nulls the slot.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void FreeVisualHandle(VisualSlot* self)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(void**)self));
        handle.Free();
        *(void**)self = null;
    }

    /// <summary>
    /// Creates an empty handle for a Visual, to be filled by SetVisualToHandle.
    /// </summary>
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static VisualSlot* AllocVisualHandle(VisualSlot* self)
    {
        IntPtr handle = GCHandle.ToIntPtr(GCHandle.Alloc(null));
        *(void**)self = handle.ToPointer();
        return self;
    }

    internal static void ReleaseBgc(std.bgc* self)
    {
        TidyStdContainer(self);
    }

    internal static void ReleaseBgd(std.bgd* self)
    {
        TidyStdContainer(self);
    }

    internal static void ReleaseTpPaletteList(std.TpPaletteList* self)
    {
        TidyStdContainer(self);
    }

    /// <summary>
    /// Compares str1 against the character buffer of str2 and reports equality when the comparison
    /// returns zero. An empty string therefore equals only another empty string.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsEqualAtlString(ATL.CStringT* str1, ATL.CStringT* str2)
    {
        return CompareAtlStringToChars(str1, AtlStringChars((ATL.CSimpleStringT*)str2)) == 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsEqualReactorPtrListIterator(std.ReactorPtrListIterator* self, std.ReactorPtrListIterator* _Right)
    {
        return *(void**)self == *(void**)_Right;
    }

    /// <summary>
    /// Stores only the node; the list argument is not kept, which is why iterator comparison looks
    /// at the node alone.
    /// </summary>
    internal static std.ReactorPtrListIterator* InitReactorPtrListIteratorFromNode(std.ReactorPtrListIterator* self, std.ReactorPtrListNode* _Pnode, std.ReactorPtrListData* _Plist)
    {
        *(std.ReactorPtrListNode**)self = _Pnode;
        return self;
    }

    internal static IcadToolPaletteReactor* GetToolPaletteReactorThird(ToolPaletteReactorPtr* self)
    {
        return *(IcadToolPaletteReactor**)self;
    }

    internal static void NoOpDestroyReactorPtrListNode(std.ReactorPtrListData* self, std.ReactorPtrListNode* _Ptr)
    {
    }

    internal static std.ReactorPtrNodeAllocator* AsReactorPtrNodeAllocator(std.ReactorPtrList* self)
    {
        return (std.ReactorPtrNodeAllocator*)self;
    }

    internal static std.oj* ReturnSameOjAllocator(std.oj* self, std.oj* _Al)
    {
        return self;
    }

    internal static std.ReactorPtrNodeAllocator* AsReactorPtrNodeAllocatorFromBgs(std.bgs* self)
    {
        return (std.ReactorPtrNodeAllocator*)self;
    }

    /// <summary>
    /// Allocates nodes of 24 bytes. The bound 768614336404564650 × 24 = 18446744073709551600 is the
    /// largest count that fits in 64 bits. Requests of 4096 bytes or more, such as 200 nodes (4800
    /// bytes), take the aligned path, and zero nodes return null.
    /// </summary>
    internal static std.ReactorPtrListNode* AllocateReactorPtrListNodes(std.ReactorPtrNodeAllocator* self, ulong _Count)
    {
        if (_Count > 768614336404564650UL)
        {
            ThrowBadArrayNewLength();
        }

        ulong size = _Count * 24UL;
        void* result;
        if (size >= 4096UL)
        {
            result = AllocateLargeAligned(size);
        }
        else if (size != 0UL)
        {
            result = @new(size);
        }
        else
        {
            result = null;
        }
        return (std.ReactorPtrListNode*)result;
    }

    internal static std.TpPaletteNodeAllocator* AsTpPaletteNodeAllocator(std.TpPaletteList* self)
    {
        return (std.TpPaletteNodeAllocator*)self;
    }

    /// <summary>
    /// Allocates nodes of 152 bytes. The bound 121360158379668102 × 152 = 18446744073709551504
    /// keeps the byte count within 64 bits. For example, 27 nodes give 4104 bytes and take the
    /// aligned path, while 26 nodes give 3952 bytes and use new.
    /// </summary>
    internal static std.TpPaletteListNode* AllocateTpPaletteListNodes(std.TpPaletteNodeAllocator* self, ulong _Count)
    {
        if (_Count > 121360158379668102UL)
        {
            ThrowBadArrayNewLength();
        }

        ulong size = _Count * 152UL;
        void* result;
        if (size >= 4096UL)
        {
            result = AllocateLargeAligned(size);
        }
        else if (size != 0UL)
        {
            result = @new(size);
        }
        else
        {
            result = null;
        }
        return (std.TpPaletteListNode*)result;
    }

    internal static std.TpPaletteNodeAllocator* AsTpPaletteNodeAllocatorFromBhd(std.bhd* self)
    {
        return (std.TpPaletteNodeAllocator*)self;
    }

    internal static std.ReactorPtrListNode** IdentityReactorPtrListNodePointer(std.ReactorPtrListNode** _Val)
    {
        return _Val;
    }

    internal static void NoOpDestroyReactorPtrListNodePointer(std.ReactorPtrNodeAllocator* allocator, std.ReactorPtrListNode** _Ptr)
    {
    }

    internal static ToolPaletteReactorPtr* IdentityToolPaletteReactorPtr(ToolPaletteReactorPtr* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Exchange helper for reactor-list nodes: writes the new pointer and returns the one it
    /// replaced.
    /// </summary>
    internal static std.ReactorPtrListNode* SwapReactorPtrListNodePointers(std.ReactorPtrListNode** _Val, std.ReactorPtrListNode** _New_val)
    {
        std.ReactorPtrListNode* old = *_Val;
        *_Val = *_New_val;
        return old;
    }

    internal static std.bfo* IdentityBfo(std.bfo* _Arg)
    {
        return _Arg;
    }

    internal static void AssignReactorPtrListNodePointer(std.ReactorPtrListNode** _Obj, std.ReactorPtrListNode** source)
    {
        *_Obj = *source;
    }

    /// <summary>
    /// Frees one reactor-list node and passes back the same 24-byte size used when it was
    /// allocated.
    /// </summary>
    internal static void DeallocateReactorPtrListNode(std.ReactorPtrNodeAllocator* _Al, std.ReactorPtrListNode* _Ptr)
    {
        delete(_Ptr, 24UL);
    }

    internal static void AssignTpPaletteListNodePointer(std.TpPaletteListNode** _Obj, std.TpPaletteListNode** source)
    {
        *_Obj = *source;
    }

    /// <summary>
    /// Frees one palette-list node with its 152-byte size, matching AllocateTpPaletteListNodes.
    /// </summary>
    internal static void DeallocateTpPaletteListNode(std.TpPaletteNodeAllocator* _Al, std.TpPaletteListNode* _Ptr)
    {
        delete(_Ptr, 152UL);
    }

    /// <summary>
    /// Byte count for 24-byte nodes, throwing past the same bound as the allocator.
    /// </summary>
    internal static ulong MaxSizeFor24(ulong _Count)
    {
        if (_Count > 768614336404564650UL)
        {
            ThrowBadArrayNewLength();
        }

        return _Count * 24UL;
    }

    /// <summary>
    /// Byte count for 152-byte nodes, for example 2 nodes give 304, with the same overflow bound.
    /// </summary>
    internal static ulong MaxSizeFor152(ulong _Count)
    {
        if (_Count > 121360158379668102UL)
        {
            ThrowBadArrayNewLength();
        }

        return _Count * 152UL;
    }

    /// <summary>
    /// Maximum element count of the reactor list; it equals the allocator's overflow bound for
    /// 24-byte nodes.
    /// </summary>
    internal static ulong MaxSizeReactorPtrList(std.ReactorPtrList* self)
    {
        return 768614336404564650UL;
    }

    internal static std.ReactorPtrNodeAllocator* IdentityReactorPtrNodeAllocator(std.ReactorPtrNodeAllocator* self)
    {
        return self;
    }

    internal static std.TpPaletteNodeAllocator* IdentityTpPaletteNodeAllocator(std.TpPaletteNodeAllocator* self)
    {
        return self;
    }

    internal static std.ReactorPtrNodeAllocator* AsReactorPtrNodeAllocatorSecond(std.ReactorPtrList* self)
    {
        return (std.ReactorPtrNodeAllocator*)self;
    }

    internal static ulong MaxSizeReactorPtrNodeAllocator(std.ReactorPtrNodeAllocator* allocator)
    {
        return 768614336404564650UL;
    }

    internal static std.ReactorPtrNodeAllocator* AsReactorPtrNodeAllocatorFromBgsSecond(std.bgs* self)
    {
        return (std.ReactorPtrNodeAllocator*)self;
    }

    internal static at.__l2.bex* IdentityBex(at.__l2.bex* _Arg)
    {
        return _Arg;
    }

    internal static ToolPaletteReactorPtr* IdentityToolPaletteReactorPtrArg(ToolPaletteReactorPtr* _Arg)
    {
        return _Arg;
    }

    internal static std.oj* IdentityOj(std.oj* _Arg)
    {
        return _Arg;
    }

    internal static void* ReactorPtrListNodePointerAsVoid(std.ReactorPtrListNode** _It)
    {
        return _It;
    }

    internal static std.ReactorPtrListNode** IdentityReactorPtrListNodeArg(std.ReactorPtrListNode** _Arg)
    {
        return _Arg;
    }

    internal static void NoOpDestroyReactorPtrListNodeArg(std.ReactorPtrListNode** _Obj)
    {
    }

    internal static std.TpPaletteListNode** IdentityTpPaletteListNodePointer(std.TpPaletteListNode** _Val)
    {
        return _Val;
    }

    internal static void* TpPaletteListNodePointerAsVoid(std.TpPaletteListNode** _It)
    {
        return _It;
    }

    internal static std.TpPaletteListNode** IdentityTpPaletteListNodeArg(std.TpPaletteListNode** _Arg)
    {
        return _Arg;
    }

    internal static void NoOpDestroyTpPaletteListNodeArg(std.TpPaletteListNode** _Obj)
    {
    }

    internal static void AssignReactorPtrListNodeHandle(std.ReactorPtrListNode** _Obj, std.ReactorPtrListNode** source)
    {
        *_Obj = *source;
    }

    /// <summary>
    /// Releases a 16-byte object only when _Dealloc is true; with false the memory is left to its
    /// owner.
    /// </summary>
    internal static void DeallocateBhw(
        std.bhw* self,
        [MarshalAs(UnmanagedType.U1)] bool _Dealloc
    )
    {
        if (_Dealloc)
        {
            delete(self, 16UL);
        }
    }

    /// <summary>
    /// Always reports true; the argument is not inspected.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsBexValid(at.__l2.bex* _Arg)
    {
        return true;
    }

    internal static at.__l2.bex* IdentityBexArg(at.__l2.bex* _Arg)
    {
        return _Arg;
    }

    internal static IcTpPalette* IdentityPalette(IcTpPalette* _Val)
    {
        return _Val;
    }

    internal static std.ReactorPtrListNode** IdentityReactorPtrListNodeHandle(std.ReactorPtrListNode** _Arg)
    {
        return _Arg;
    }

    internal static at.__l2.bex* IdentityBexValue(at.__l2.bex* _Val)
    {
        return _Val;
    }

    internal static ATL.CStringT* IdentityAtlString(ATL.CStringT* _Arg)
    {
        return _Arg;
    }

    internal static std.bgt* IdentityBgt(std.bgt* self)
    {
        return self;
    }

    internal static void* ToolPaletteReactorPtrAsVoid(ToolPaletteReactorPtr* _It)
    {
        return _It;
    }

    internal static at.__l2.bex* IdentityBexThird(at.__l2.bex* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Placement new for a sixth tag type, returning the supplied storage.
    /// </summary>
    internal static void* @new(ulong size, void* _Where, PlacementTag6.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal static void delete(void* block, void* where, PlacementTag6.__clr_placement_new_t tag)
    {
    }

    /// <summary>
    /// Iterators of this base type never point back to a container, so null is returned.
    /// </summary>
    internal static std._Container_base0* NullContainerBase(std._Iterator_base0* self)
    {
        return null;
    }

    /// <summary>
    /// Forwards to GetClassNameW; nMaxCount is the buffer length in characters, and the result is
    /// passed through.
    /// </summary>
    internal static int GetClassName(HWND__* hWnd, char* lpClassName, int nMaxCount)
    {
        return GetClassNameW(hWnd, lpClassName, nMaxCount);
    }

    /// <summary>
    /// Reinterprets the rectangle wrapper as the plain structure, relying on the two sharing one
    /// layout.
    /// </summary>
    internal static tagRECT* AsTagRect(CRect* self)
    {
        return (tagRECT*)self;
    }

    /// <summary>
    /// Registers ShutdownHandler6 with _atexit_m.
    /// </summary>
    internal static void RegisterShutdownHandler6()
    {
        delegate*<void> handler = &ShutdownHandler6;
        _atexit_m(handler);
    }

    internal static void ShutdownStatics6()
    {
        DestroyModuleStatics();
    }

    internal static CRuntimeClass* GetRuntimeClass()
    {
        return GetThisClass();
    }

    internal static AFX_MSGMAP* GetDialogMessageMap(CMgdIcadToolPaletteDialog* self)
    {
        return GetDialogThisMessageMap();
    }

    internal static ap.__l8.bjn* InitBjnFromPalette(ap.__l8.bjn* self, IcTpPalette** palette)
    {
        *(IcTpPalette***)self = palette;
        return self;
    }

    internal static aq.__l8.bjq* InitBjqFromPalette(aq.__l8.bjq* self, IcTpPalette** palette)
    {
        *(IcTpPalette***)self = palette;
        return self;
    }

    /// <summary>
    /// Returns nonzero in every case without scrolling, so mouse-wheel input has no effect in this
    /// dialog.
    /// </summary>
    internal static int OnMouseWheel(
        CMgdIcadToolPaletteDialog* self,
        uint nFlags,
        short zDelta,
        CPoint pt
    )
    {
        return 1;
    }

    /// <summary>
    /// The window argument is ignored; the base dialog's context menu is shown with option 1 at the
    /// click point.
    /// </summary>
    internal static void OnContextMenu(
        CMgdIcadToolPaletteDialog* self,
        CWnd* pWnd,
        CPoint point
    )
    {
        ShowContextMenu((CIcadBaseToolPaletteDialog*)self, 1, point);
    }

    /// <summary>
    /// The palette value lies 16 bytes past the start of the node the iterator points to. The Bjp,
    /// Bjz and Bjr getters use the same offset.
    /// </summary>
    internal static IcTpPalette* GetPaletteFromBjo(std.bjo* self)
    {
        return (IcTpPalette*)(*(byte**)self + 16);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsNotEqualBjp(
        std.bjp* self,
        std.bjp* _Right
    )
    {
        return *(void**)self != *(void**)_Right;
    }

    /// <summary>
    /// Reads the slot's handle target and casts it to string. The slot must hold an allocated
    /// handle, and a target of another type makes the cast throw.
    /// </summary>
    [SecuritySafeCritical]
    internal static string GetStringFromHandle(StringSlot* self)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(void**)self));
        return (string)handle.Target;
    }

    /// <summary>
    /// Replaces the handle's target without allocating a new handle, so repeated sets reuse one
    /// handle.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static StringSlot* SetStringToHandle(StringSlot* self, string t)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(void**)self));
        handle.Target = t;
        return self;
    }

    /// <summary>
    /// Returns the stored Uri, or null if none was set since the handle was allocated.
    /// </summary>
    [SecuritySafeCritical]
    internal static Uri GetUriFromHandle(UriSlot* self)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(void**)self));
        return (Uri)handle.Target;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static UriSlot* SetUriToHandle(UriSlot* self, Uri t)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(void**)self));
        handle.Target = t;
        return self;
    }

    /// <summary>
    /// Returns the stored Control, cast from the handle's target.
    /// </summary>
    [SecuritySafeCritical]
    internal static Control GetControlFromHandle(ControlSlot* self)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(void**)self));
        return (Control)handle.Target;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static ControlSlot* SetControlToHandle(ControlSlot* self, Control t)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(void**)self));
        handle.Target = t;
        return self;
    }

    /// <summary>
    /// Returns the stored Visual, cast from the handle's target.
    /// </summary>
    [SecuritySafeCritical]
    internal static Visual GetVisualFromHandle(VisualSlot* self)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(void**)self));
        return (Visual)handle.Target;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static VisualSlot* SetVisualToHandle(VisualSlot* self, Visual t)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(void**)self));
        handle.Target = t;
        return self;
    }

    /// <summary>
    /// Palette counterpart of InsertObjectIntoList: the value goes before the node held in the
    /// list's first field.
    /// </summary>
    internal static void InsertPaletteIntoList(std.TpPaletteList* self, IcTpPalette* _Val)
    {
        InsertBefore(self, *(std.TpPaletteListNode**)self, _Val);
    }

    internal static std.bjo* CopyTpPaletteListHead(std.TpPaletteList* self, std.bjo* iterator)
    {
        *(void**)iterator = *(void**)self;
        return iterator;
    }

    internal static std.bjo* InitBjoFromNode(std.bjo* self, std.TpPaletteListNode* node, std.TpPaletteListData* list)
    {
        *(std.TpPaletteListNode**)self = node;
        return self;
    }

    internal static std.bjp* InitBjpFromNode(std.bjp* self, std.TpPaletteListNode* node, std.TpPaletteListData* list)
    {
        *(std.TpPaletteListNode**)self = node;
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsEqualBjp(std.bjp* self, std.bjp* _Right)
    {
        return *(void**)self == *(void**)_Right;
    }

    internal static IcTpPalette* GetPaletteFromBjp(std.bjp* self)
    {
        return (IcTpPalette*)(*(byte**)self + 16);
    }

    internal static std.bjr* InitBjrFromNode(std.bjr* self, std.TpPaletteListNode* _Pnode, std.TpPaletteListData* _Plist)
    {
        *(std.TpPaletteListNode**)self = _Pnode;
        return self;
    }

    /// <summary>
    /// Only writes the given node into the iterator; it inserts nothing itself.
    /// </summary>
    internal static std.bjo* InsertBjoAt(std.TpPaletteList* self, std.bjo* iterator, std.TpPaletteListNode* _Where)
    {
        *(std.TpPaletteListNode**)iterator = _Where;
        return iterator;
    }

    internal static void NoOpDestroyTpPaletteListNode(std.TpPaletteListData* self, std.TpPaletteListNode* _Ptr)
    {
    }

    /// <summary>
    /// Copies the node pointer from one iterator kind into another, so both refer to the same
    /// palette node.
    /// </summary>
    internal static std.bjz* AssignBjzFromBjo(std.bjz* self, std.bjo* _It)
    {
        *(void**)self = *(void**)_It;
        return self;
    }

    internal static std.bjz* AssignBjzFromBjoAlt(std.bjz* self, std.bjo* _It)
    {
        *(void**)self = *(void**)_It;
        return self;
    }

    internal static std.TpPaletteListData* IdentityTpPaletteListData(std.TpPaletteListData* _Val)
    {
        return _Val;
    }

    internal static std.TpPaletteListData* IdentityTpPaletteListDataAlt(std.TpPaletteListData* _Val)
    {
        return _Val;
    }

    internal static IcTpPalette* GetPaletteFromBjz(std.bjz* self)
    {
        return (IcTpPalette*)(*(byte**)self + 16);
    }

    internal static std.bjz* CopyBjoToBjz(std.bjo* self, std.bjz* target)
    {
        *(void**)target = *(void**)self;
        return target;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsNotEqualBjr(std.bjr* self, std.bjr* _Right)
    {
        return *(void**)self != *(void**)_Right;
    }

    /// <summary>
    /// Maximum palette-list size; it equals the overflow bound for 152-byte nodes.
    /// </summary>
    internal static ulong MaxSizeTpPaletteList(std.TpPaletteList* self)
    {
        return 121360158379668102UL;
    }

    internal static std.bjz* InitBjzFromNode(std.bjz* self, std.TpPaletteListNode* node, std.TpPaletteListData* list)
    {
        *(std.TpPaletteListNode**)self = node;
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsEqualBjr(std.bjr* self, std.bjr* _Right)
    {
        return *(void**)self == *(void**)_Right;
    }

    internal static IcTpPalette* GetPaletteFromBjr(std.bjr* self)
    {
        return (IcTpPalette*)(*(byte**)self + 16);
    }

    internal static std.TpPaletteNodeAllocator* AsTpPaletteNodeAllocatorSecond(std.TpPaletteList* self)
    {
        return (std.TpPaletteNodeAllocator*)self;
    }

    internal static ulong MaxSizeTpPaletteNodeAllocator(std.TpPaletteNodeAllocator* allocator)
    {
        return 121360158379668102UL;
    }

    internal static std.TpPaletteNodeAllocator* AsTpPaletteNodeAllocatorFromBhdSecond(std.bhd* self)
    {
        return (std.TpPaletteNodeAllocator*)self;
    }

    /// <summary>
    /// Destroying a range of palette iterators needs no work, so both bounds are ignored.
    /// </summary>
    internal static void NoOpDestroyRange(std.bjo* _First, std.bjo* _Last)
    {
    }

    internal static IcTpPalette* IdentityPaletteArg(IcTpPalette* _Arg)
    {
        return _Arg;
    }

    internal static void AssignTpPaletteListNodeHandle(std.TpPaletteListNode** _Obj, std.TpPaletteListNode** source)
    {
        *_Obj = *source;
    }

    internal static std.bjz* IdentityBjz(std.bjz* _Arg)
    {
        return _Arg;
    }

    internal static std.TpPaletteListNode** IdentityTpPaletteListNodeHandle(std.TpPaletteListNode** _Arg)
    {
        return _Arg;
    }

    internal static void ReleaseBkc(std.bkc* self)
    {
        TidyStdContainer(self);
    }

    internal static std.bkd* AsBkdBase(std.bkc* self)
    {
        return (std.bkd*)self;
    }

    /// <summary>
    /// Copies the list's first pointer into the iterator, in the same way as the other CopyListHead
    /// helpers.
    /// </summary>
    internal static std.bjs* CopyBkcHead(std.bkc* self, std.bjs* iterator)
    {
        *(void**)iterator = *(void**)self;
        return iterator;
    }

    internal static std.bkd* ReturnSameBkdAllocator(std.bkd* self, std.bkd* _Al)
    {
        return self;
    }

    /// <summary>
    /// Stores the node only; the list argument is dropped, in line with the other iterator
    /// initialisers.
    /// </summary>
    internal static std.bjs* InitBjsFromNode(std.bjs* self, std.bkf* _Pnode, std.bkg* _Plist)
    {
        *(std.bkf**)self = _Pnode;
        return self;
    }

    internal static std.bkd* AsBkdFromBkh(std.bkh* self)
    {
        return (std.bkd*)self;
    }

    internal static std.bkd* AsBkdBaseSecond(std.bkc* self)
    {
        return (std.bkd*)self;
    }

    /// <summary>
    /// Reinterprets the pointer as its allocator base, which lies at offset zero.
    /// </summary>
    internal static std.bkd* AsBkdFromBkhSecond(std.bkh* self)
    {
        return (std.bkd*)self;
    }
}
