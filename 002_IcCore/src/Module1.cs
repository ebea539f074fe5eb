/*
 * Provides low-level helpers that connect managed code to a native drawing-database runtime. Most
 * helpers are raw pointer accessors that read or write a single 64-bit slot, and allocation and
 * release routines that route through a size-based allocator and odrxFree. Smart-pointer and array
 * types are handled as one pointer-sized field. Arrays keep a reference counter 16 bytes before
 * the stored data pointer, and the sharing checks and assignments read and increment it. Jig
 * wrappers are allocated, constructed and freed if construction throws, and their managed jig
 * objects are reached through GCHandles stored in native memory.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal static unsafe partial class Module1
{
	
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsShared(ObjectIdArray* self) => (NumRefs((OdRefCounter*)(*(long*)self - 16L)) > 1);
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool AlwaysTrue() => true;
	/// <summary>
	/// Placement delete paired with the PlacementNew below it: the storage belongs to the caller,
	/// so nothing is freed.
	/// </summary>
	internal static void delete(void* memory, void* _Where, cz.__clr_placement_new_t tag)
	{
	}

	/// <summary>
	/// Placement form of new: nothing is allocated and the given address comes back unchanged, so
	/// the caller must supply storage of at least size bytes.
	/// </summary>
	internal static void* PlacementNew(ulong size, void* _Where, cz.__clr_placement_new_t tag)
	{
		return _Where;
	}

	/// <summary>
	/// A handle is one 64-bit value at the start of the structure; this returns it as unsigned.
	/// </summary>
	internal static ulong GetHandleValue(OdDbHandle* self) => (ulong)(*(long*)self);
	internal static void ResetObjectId(OdDbObjectId* objectId, uint flags)
	{
	}

	/// <summary>
	/// Uses the same header arithmetic as IsShared: the buffer header sits 16 bytes before the
	/// element pointer the array stores.
	/// </summary>
	internal static ObjectIdArray.Buffer* GetSharedBufferHeader(ObjectIdArray* self) => (ObjectIdArray.Buffer*)(*(long*)self - 16L);
	internal static void delete(void* memory, void* _Where, bo.__clr_placement_new_t tag)
	{
	}

	internal static void* PlacementNew(ulong size, void* _Where, bo.__clr_placement_new_t tag)
	{
		return _Where;
	}

	/// <summary>
	/// Returns the native color object that the managed color wraps by converting its
	/// UnmanagedObject handle; no copy of the color is made here.
	/// </summary>
	internal static OdCmColor* ColorToOdCmColor(Teigha.Colors.Color color)
	{
		IntPtr p = color.UnmanagedObject;
		return (OdCmColor*)p.ToPointer();
	}
	/// <summary>
	/// Moves _Count bytes with memmove, so overlapping source and destination ranges are handled,
	/// and returns the destination start.
	/// </summary>
	internal static sbyte* CopyBytes(sbyte* _First1, sbyte* _First2, ulong _Count)
	{
		memmove(_First1, _First2, _Count);
		return _First1;
	}

	internal static ulong GetMaxNativeSize(std.NativePointer* pointer) => ulong.MaxValue;
	internal static std.NativePointer* CastLfToLd(std.NativeBaseAddress* self) => (std.NativePointer*)self;
	internal static std.NativePointer* CastLaToLd(std.NativeAllocBase* self) => (std.NativePointer*)self;
	internal static ulong GetMaxLaSize(std.NativeAllocBase* self) => 9223372036854775807ul;
	internal static std.NativePointer* CastLfToLdAlt(std.NativeBaseAddress* self) => (std.NativePointer*)self;
	internal static std.NativePointer* CastLaToLdAlt(std.NativeAllocBase* self) => (std.NativePointer*)self;
	internal static ulong IdentityCount(ulong _Count) => _Count;
	internal static sbyte* AllocateNativeBuffer(std.NativePointer* self, ulong _Count) => ((sbyte*)((_Count >= 4096ul) ? AllocateLargeAligned(_Count) : ((_Count != 0ul) ? @new(_Count) : ((void*)0L))));
	internal static void AssignByte(sbyte* _Left, sbyte* _Right)
	{
		*_Left = *_Right;
	}

	internal static sbyte* PointerIdentity(sbyte* _Ptr) => _Ptr;
	internal static void* AsVoidPointer(sbyte** _It) => _It;
	internal static sbyte** PointerPointerIdentity(sbyte** _Val) => _Val;
	internal static sbyte** PointerArgIdentity(sbyte** _Arg) => _Arg;
	/// <summary>
	/// Copies the pointer stored in source into _Obj as a raw 64-bit value.
	/// </summary>
	internal static void AssignPointer(sbyte** _Obj, sbyte** source)
	{
		*(long*)_Obj = *(long*)source;
	}

	/// <summary>
	/// An object id is a single pointer to its stub; this overwrites it and returns self so calls
	/// can be chained.
	/// </summary>
	internal static OdDbObjectId* SetObjectIdStub(OdDbObjectId* self, OdDbStub* objectId)
	{
		*(long*)self = (long)objectId;
		return self;
	}

	internal static OdDbStub* GetObjectIdStub(OdDbObjectId* self) => (OdDbStub*)(*(long*)self);
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsNullObjectId(OdDbObjectId* self) => ((*(long*)self) == 0L);

	/// <summary>
	/// ANSI string data lives in a header 16 bytes before the stored character pointer, unlike
	/// GetStringData, which reads the stored pointer directly.
	/// </summary>
	internal static OdStringDataA* GetAnsiStringData(OdAnsiString* self) => (OdStringDataA*)(*(long*)self - 16L);
	internal static OdStringData* GetStringData(OdString* self) => (OdStringData*)(*(long*)self);
	internal static void ReleaseCharPointer(char** _Obj)
	{
	}

	internal static std.NativeCharSequence* LiIdentity(std.NativeCharSequence* self) => self;
	/// <summary>
	/// Zeroes the first 64-bit field of the buffer and returns it; the destroy helpers beside it do
	/// nothing.
	/// </summary>
	internal static std.NativeIteratorHolder.NativeIteratorBuffer* ZeroBxty(std.NativeIteratorHolder.NativeIteratorBuffer* self)
	{
		*(long*)self = 0L;
		return self;
	}

	internal static void DestroyBxty(std.NativeIteratorHolder.NativeIteratorBuffer* self)
	{
	}

	internal static void DestroyLh(std.NativeIteratorHolder* self)
	{
	}

	internal static void DestroyLj(std.NativeContainerProxy* self)
	{
	}

	internal static std._Fake_proxy_ptr_impl* InitFakeProxy(std._Fake_proxy_ptr_impl* self, std._Fake_allocator* allocator, std._Container_base0* container) => self;
	/// <summary>
	/// _Count is in characters of 2 bytes each, so 10 characters move 20 bytes; memmove keeps
	/// overlapping ranges correct.
	/// </summary>
	internal static char* CopyChars(char* _First1, char* _First2, ulong _Count)
	{
		memmove(_First1, _First2, (ulong)(_Count * 2));
		return _First1;
	}

	internal static ulong GetMaxLiSize(std.NativeCharSequence* sequence) => 9223372036854775807ul;
	internal static std.NativeCharSequence* CastLjToLi(std.NativeContainerProxy* self) => (std.NativeCharSequence*)self;
	internal static std.NativeCharSequence* CastKzToLi(std.NativeRangeBase* self) => (std.NativeCharSequence*)self;
	/// <summary>
	/// On equal values _Left is returned, and MinPointer also returns _Left on a tie, so both
	/// prefer the first argument.
	/// </summary>
	internal static ulong* MaxPointer(ulong* _Left, ulong* _Right) => (ulong*)(((*_Left) >= (*_Right)) ? _Left : _Right);
	internal static ulong* MinPointer(ulong* _Left, ulong* _Right) => (ulong*)(((*_Right) >= (*_Left)) ? _Left : _Right);
	internal static long GetMaxLong() => long.MaxValue;
	internal static ulong GetMaxKzSize(std.NativeRangeBase* self) => 9223372036854775806ul;
	internal static std.NativeCharSequence* ToLiFromLj(std.NativeContainerProxy* self) => (std.NativeCharSequence*)self;
	internal static std.NativeCharSequence* ToLiFromKz(std.NativeRangeBase* self) => (std.NativeCharSequence*)self;
	internal static void* AllocateBytes(ulong _Bytes) => @new(_Bytes);
	internal static void* AllocateBytesChecked(ulong _Bytes) => ((_Bytes >= 4096ul) ? AllocateLargeAligned(_Bytes) : ((_Bytes != 0ul) ? @new(_Bytes) : ((void*)null)));
	/// <summary>
	/// Rejects counts above 2^63 - 1 through ThrowBadArrayNewLength before doubling, so the byte
	/// count cannot wrap; the largest accepted count gives 2^64 - 2 bytes.
	/// </summary>
	internal static ulong ScaleCountToBytes(ulong _Count)
	{
		if (_Count > 9223372036854775807ul)
		{
			ThrowBadArrayNewLength();
		}
		return _Count * 2;
	}

	internal static char* AllocateChars(std.NativeCharSequence* self, ulong _Count)
	{
		if (_Count > 9223372036854775807ul)
		{
			ThrowBadArrayNewLength();
		}
		ulong byteCount = _Count * 2;
		void* p = ((byteCount >= 4096ul) ? AllocateLargeAligned(byteCount) : ((byteCount != 0ul) ? @new(byteCount) : ((void*)0L)));
		return (char*)p;
	}

	internal static void DestroyContainerBase(std._Container_base0* self)
	{
	}

	/// <summary>
	/// Copies one 16-bit character value.
	/// </summary>
	internal static void AssignChar(char* _Left, char* _Right)
	{
		*(short*)_Left = *(short*)_Right;
	}

	internal static char* CharIdentity(char* _Ptr) => _Ptr;
	/// <summary>
	/// Placement new without a tag; the given address is returned unchanged.
	/// </summary>
	internal static void* PlacementNewSized(ulong _Size, void* _Where) => _Where;
	internal static void* CharPointerToVoid(char** _It) => _It;
	internal static char** CharPointerIdentity(char** _Val) => _Val;
	internal static char** CharPointerArgIdentity(char** _Arg) => _Arg;
	internal static void AssignCharPointer(char** _Obj, char** source)
	{
		*(long*)_Obj = *(long*)source;
	}

	internal static ulong IdentityLength(ulong _Len) => _Len;
	internal static void DestroyFakeProxy(std._Fake_proxy_ptr_impl* self)
	{
	}

	/// <summary>
	/// The delete and Free overloads below share one rule: a null pointer is ignored and any other
	/// pointer goes to odrxFree; size and nothrow arguments are not consulted.
	/// </summary>
	internal static void delete(void* p)
	{
		if (p != null)
		{
			odrxFree(p);
		}
	}

	internal static void FreeMemoryChecked(void* p)
	{
		if (p != null)
		{
			odrxFree(p);
		}
	}

	internal static void* AllocateNoThrow(ulong size, std.nothrow_t* tag)
	{
		return @new(size);
	}

	internal static void* AllocateCountNoThrow(ulong count, std.nothrow_t* tag)
	{
		return NewArray(count);
	}

	internal static void FreeMemoryNoThrow(void* ptr, std.nothrow_t* tag)
	{
		if (ptr != null)
		{
			odrxFree(ptr);
		}
	}

	internal static void delete(void* ptr, std.nothrow_t* tag)
	{
		if (ptr != null)
		{
			odrxFree(ptr);
		}
	}

	internal static void delete(void* p, ulong size)
	{
		if (p != null)
		{
			odrxFree(p);
		}
	}

	internal static void FreeSizedMemory(void* p, ulong size)
	{
		if (p != null)
		{
			odrxFree(p);
		}
	}

	internal static void delete(void* ptr, ulong s, std.nothrow_t* tag)
	{
		if (ptr != null)
		{
			odrxFree(ptr);
		}
	}

	internal static void FreeSizedMemoryNoThrow(void* ptr, ulong s, std.nothrow_t* tag)
	{
		if (ptr != null)
		{
			odrxFree(ptr);
		}
	}

	/// <summary>
	/// Creates the module object once and caches it in s_moduleObject. On that first call the
	/// handle is consumed and *hModule is set to null; later calls return the cached object and
	/// leave *hModule untouched.
	/// </summary>
	internal static OdRxModule* odrxCreateModuleObject(HINSTANCE__** hModule)
	{
		if (s_moduleObject == null)
		{
			s_moduleObject = (OdRxModule*)CreateModuleObject(*hModule);
			*hModule = null;
		}
		return s_moduleObject;
	}

	/// <summary>
	/// Reports a fixed version of 21.11 with zero build numbers through the four out parameters.
	/// </summary>
	internal static void odrxGetAPIVersion(int* nMajorVersion, int* nMinorVersion, int* nMajorBuildVersion, int* nMinorBuildVersion)
	{
		*nMajorVersion = 21;
		*nMinorVersion = 11;
		*nMajorBuildVersion = 0;
		*nMinorBuildVersion = 0;
	}

	/// <summary>
	/// Only clears the cached pointer, so the next odrxCreateModuleObject call builds a new module
	/// object from the handle it is given.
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
	/// The factory argument is not read; both this and GetRxClass return the same static
	/// s_moduleClass.
	/// </summary>
	internal static OdRxClass* GetFactoryRxClass(IcCoreMgdObjectFactoryBase* self)
	{
		return s_moduleClass;
	}

	internal static OdRxObject* CreateFactoryObject(IcCoreMgdObjectFactoryBase* self, OdRxClass* protocolClass)
	{
		return CreateObjectFromFactory(self, protocolClass);
	}

	/// <summary>
	/// Unlike the delete overloads, the raw free helpers pass the pointer to odrxFree without a
	/// null check.
	/// </summary>
	internal static void FreeRawMemory(void* p)
	{
		odrxFree(p);
	}

	internal static void ReleaseLu(lu* self)
	{
		DestroyRxObject((OdRxObject*)self);
	}

	internal static void ReleaseWrappersModule(BraratiaCoreManagedWrappersModule* self)
	{
		DestroyRxObject((OdRxObject*)self);
	}

	internal static void FreeBlock(void* p)
	{
		odrxFree(p);
	}

	/// <summary>
	/// Moves ownership out of the smart pointer: the stored object pointer is returned and the slot
	/// is zeroed, so the smart pointer no longer references it.
	/// </summary>
	internal static OdRxObject* TransferRxObject(OdRxObjectPtr* self)
	{
		long result = *(long*)self;
		*(long*)self = 0L;
		return (OdRxObject*)result;
	}

	internal static void ReleaseRxModule(OdRxModule* self)
	{
		DestroyRxObject((OdRxObject*)self);
	}

	internal static OdRxModule* RxModuleIdentity(OdRxModule* self)
	{
		return self;
	}

	/// <summary>
	/// Stores the raw pointer with no reference-count change.
	/// </summary>
	internal static OdBaseObjectPtr* AssignBaseObject(OdBaseObjectPtr* self, OdRxObject* pSource)
	{
		*(long*)self = (long)pSource;
		return self;
	}

	internal static void delete(void* memory, void* _Where, dl.__clr_placement_new_t tag)
	{
	}

	internal static void* PlacementNew(ulong size, void* _Where, dl.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal static void ReleaseBlock(void* p)
	{
		odrxFree(p);
	}

	/// <summary>
	/// Used as the unwind callback by the jig creators to free a block whose constructor threw.
	/// </summary>
	internal static void ReleaseBlockOnUnwind(void* p)
	{
		odrxFree(p);
	}

	internal static OdRxObject* RxObjectIdentity(OdRxObject* self)
	{
		return self;
	}

	/// <summary>
	/// Casts to the editor drawable type and destroys it through DestroyObjectsListDrawable.
	/// </summary>
	internal static void ReleaseObjectsListDrawable(IcMgObjectsListDrawable* self)
	{
		DestroyObjectsListDrawable((IcEdObjectsListDrawable*)self);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool AlwaysTrueJig(IcMgDrawJig* self) => true;
	/// <summary>
	/// Allocates a 56-byte block and constructs the wrapper in it. The flag records that
	/// construction finished, so the catch filter only acts on exceptions from
	/// ConstructDrawJigWrapper: it frees the block through ReleaseBlockOnUnwind and rethrows. A
	/// null allocation returns null without constructing.
	/// </summary>
	internal static IcMgDrawJig* CreateDrawJigWrapper(LanlaZa.EditorInput.DrawJig objDrawJig)
	{
		IcMgDrawJig* intPtr = (IcMgDrawJig*)AllocateJigWrapper(56uL);
		bool flag = false;
		IcMgDrawJig* result;
		try
		{
			if (intPtr == null)
			{
				result = null;
				flag = true;
			}
			else
			{
				result = ConstructDrawJigWrapper(intPtr, objDrawJig);
				flag = true;
			}
		}
		catch when (!flag)
		{
			___CxxCallUnwindDelDtor(&ReleaseBlockOnUnwind, (void*)intPtr);
			throw;
		}
		return result;
	}

	/// <summary>
	/// Always returns null, whatever jig is passed.
	/// </summary>
	internal static OdDbEntity* GetNullJigEntity(IcMgDrawJig* self)
	{
		return null;
	}

	/// <summary>
	/// The slot holds a GCHandle stored as a 64-bit integer; the handle is rebuilt from it and its
	/// target is cast to DrawJig. AllocateDrawJigHandle must have run first so that the slot holds
	/// a live handle.
	/// </summary>
	[SecuritySafeCritical]
	internal static LanlaZa.EditorInput.DrawJig GetDrawJigTarget(DrawJigGCHandle* self) => (LanlaZa.EditorInput.DrawJig)((GCHandle)new IntPtr(*(long*)self)).Target;
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static DrawJigGCHandle* SetDrawJigTarget(DrawJigGCHandle* self, LanlaZa.EditorInput.DrawJig t)
	{
		// GCHandle is a struct, but setting Target updates the handle table entry it refers to, so
		// changing this local copy changes what the stored handle points at.
		GCHandle handle = (GCHandle)new IntPtr(*(long*)self);
		handle.Target = t;
		return self;
	}

	/// <summary>
	/// Frees the handle and zeroes the slot; AllocateDrawJigHandle must run again before the slot
	/// is reused.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void FreeDrawJigHandle(DrawJigGCHandle* self)
	{
		((GCHandle)new IntPtr(*(long*)self)).Free();
		*(long*)self = 0L;
	}

	/// <summary>
	/// Allocates a normal GCHandle with a null target and stores its integer value in the slot;
	/// SetDrawJigTarget fills in the jig later.
	/// </summary>
	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal static DrawJigGCHandle* AllocateDrawJigHandle(DrawJigGCHandle* self)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
		*(long*)self = (long)intPtr.ToPointer();
		return self;
	}

	internal static DbPointPtr* AssignPointObject(DbPointPtr* self, OdDbPoint* pObject)
	{
		AssignPointPtr(self, pObject);
		return self;
	}

	/// <summary>
	/// Unwraps the other smart pointer's raw object and assigns it through AssignPointPtr,
	/// returning self for chaining.
	/// </summary>
	internal static DbPointPtr* AssignPointWrapper(DbPointPtr* self, DbPointPtr* pObject)
	{
		AssignPointPtr(self, (OdDbPoint*)(*(long*)pObject));
		return self;
	}

	/// <summary>
	/// Empties the point pointer without calling anything on the object it held.
	/// </summary>
	internal static DbPointPtr* ZeroPointWrapper(DbPointPtr* self)
	{
		*(long*)self = 0L;
		return self;
	}

	/// <summary>
	/// The slot is cleared before AssignDrawablePtr runs, so that call starts from an empty
	/// pointer; AssignRxObjectToPoint, AssignDatabase and AssignPlotConfig follow the same order.
	/// </summary>
	internal static DrawablePtr* AssignDrawablePointer(DrawablePtr* self, OdBaseObjectPtr* pObject)
	{
		*(long*)self = 0L;
		AssignDrawablePtr(self, (OdGiDrawable*)(*(long*)pObject));
		return self;
	}

	internal static OdDbPoint* GetPointObject(DbPointPtr* self) => (OdDbPoint*)(*(long*)self);
	/// <summary>
	/// Returns kGeometry for every drawable; the argument is not read.
	/// </summary>
	internal static OdGiDrawable.DrawableType GetDrawableType(OdGiDrawable* drawable) => OdGiDrawable.DrawableType.kGeometry;
	internal static OdGiDrawable* GetDrawableObject(DrawablePtr* self) => (OdGiDrawable*)(*(long*)self);
	internal static OdRxObject* GetBaseObject(OdBaseObjectPtr* self) => (OdRxObject*)(*(long*)self);

	internal static OdBaseObjectPtr* ZeroBaseObject(OdBaseObjectPtr* self)
	{
		*(long*)self = 0L;
		return self;
	}

	internal static OdRxObject* GetRxObjectPtr(OdRxObjectPtr* self) => (OdRxObject*)(*(long*)self);
	internal static DbPointPtr* AssignRxObjectToPoint(DbPointPtr* self, OdRxObjectPtr* pObject)
	{
		*(long*)self = 0L;
		AssignPointPtr(self, (OdRxObject*)(*(long*)pObject));
		return self;
	}

	/// <summary>
	/// Looks up the descriptor by passing the fixed index 27 to oddbDwgClassMapDesc.
	/// </summary>
	internal static OdRxClass* GetDwgClassDescriptor()
	{
		return oddbDwgClassMapDesc(27);
	}

	/// <summary>
	/// Follows the same pattern as CreateDrawJigWrapper with a 96-byte block; the entity and the
	/// managed jig are both handed to ConstructEntityJigWrapper.
	/// </summary>
	internal static IcMgEntityJig* CreateEntityJigWrapper(OdDbEntity* objEntity, LanlaZa.EditorInput.EntityJig objEntityJig)
	{
		IcMgEntityJig* ptr = (IcMgEntityJig*)AllocateJigWrapper(96uL);
		bool flag = false;
		IcMgEntityJig* result;
		try
		{
			if (ptr == null)
			{
				result = null;
				flag = true;
			}
			else
			{
				result = ConstructEntityJigWrapper(ptr, objEntity, objEntityJig);
				flag = true;
			}
		}
		catch when (!flag)
		{
			___CxxCallUnwindDelDtor(&ReleaseBlockOnUnwind, (void*)ptr);
			throw;
		}
		return result;
	}

	/// <summary>
	/// Entity-jig counterpart of GetDrawJigTarget; the same allocate, set, get and free order
	/// applies to this slot.
	/// </summary>
	[SecuritySafeCritical]
	internal static LanlaZa.EditorInput.EntityJig GetEntityJigTarget(EntityJigGCHandle* self) => (LanlaZa.EditorInput.EntityJig)((GCHandle)new IntPtr(*(long*)self)).Target;
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static EntityJigGCHandle* SetEntityJigTarget(EntityJigGCHandle* self, LanlaZa.EditorInput.EntityJig t)
	{
		GCHandle handle = (GCHandle)new IntPtr(*(long*)self);
		handle.Target = t;
		return self;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void FreeEntityJigHandle(EntityJigGCHandle* self)
	{
		((GCHandle)new IntPtr(*(long*)self)).Free();
		*(long*)self = 0L;
	}

	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal static EntityJigGCHandle* AllocateEntityJigHandle(EntityJigGCHandle* self)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
		*(long*)self = (long)intPtr.ToPointer();
		return self;
	}

	internal static char* GetStringChars(OdString* self)
	{
		return OdStringChars(self);
	}

	/// <summary>
	/// The wrapped plot engine pointer is always released, and the 16-byte block itself is freed
	/// only when bit 0 of flags is set. For example, flags 1 frees it and flags 0 leaves the
	/// storage to its owner; self is returned either way.
	/// </summary>
	internal static void* DestroyPlotEngineWrapper(PlotEngineWrapper* self, uint flags)
	{
		ReleasePlotEnginePtr((PlotEnginePtr*)self);
		if ((flags & 1u) != 0)
		{
			delete(self, 16uL);
		}
		return self;
	}

	internal static void ReleasePlotEngine(PlotEngineWrapper* self)
	{
		ReleasePlotEnginePtr((PlotEnginePtr*)self);
	}

	internal static BraratiaDocManager* GetDocManager(DocManagerPtr* self) => (BraratiaDocManager*)(*(long*)self);
	internal static OdDbDatabase* GetDatabase(DatabasePtr* self) => (OdDbDatabase*)(*(long*)self);
	internal static DatabasePtr* AssignDatabase(DatabasePtr* self, OdRxObject* pObject)
	{
		*(long*)self = 0L;
		AssignDatabasePtr(self, pObject);
		return self;
	}

	internal static BraratiaEdDbCommandContext* GetCommandContext(CommandContextPtr* self) => (BraratiaEdDbCommandContext*)(*(long*)self);
	internal static IcGsWrap.IGripEntity* GetGripEntity(GripEntityPtr* self) => (IcGsWrap.IGripEntity*)(*(long*)self);
	internal static IcActivityTypeReactor* GetActivityReactor(ActivityTypeReactorPtr* self) => (IcActivityTypeReactor*)(*(long*)self);
	internal static BraratiaInputEventReactor* GetInputReactor(InputEventReactorPtr* self) => (BraratiaInputEventReactor*)(*(long*)self);
	internal static IcAnnoDisplayManager* GetAnnoDisplayManager(AnnoDisplayManagerPtr* self) => (IcAnnoDisplayManager*)(*(long*)self);
	/// <summary>
	/// numElements is widened to ulong before it is multiplied by 8, so the byte count cannot wrap
	/// at 32 bits; 1,000 doubles move 8,000 bytes.
	/// </summary>
	internal static void CopyDoubles(double* pDestination, double* pSource, uint numElements)
	{
		memmove(pDestination, pSource, numElements * 8ul);
	}

	internal static OdDbDatabase* GetDatabaseFromPr(DatabasePtr* self) => (OdDbDatabase*)(*(long*)self);
	internal static OdGsView* GetGsView(GsViewPtr* self) => (OdGsView*)(*(long*)self);
	/// <summary>
	/// Assigns through the base OdError assignment, returning self.
	/// </summary>
	[SpecialName]
	internal static OdError_InvalidIndex* AssignInvalidIndexError(OdError_InvalidIndex* self, OdError_InvalidIndex* source)
	{
		AssignOdError((OdError*)self, (OdError*)source);
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool AlwaysTrueFlag()
	{
		return true;
	}

	/// <summary>
	/// Performs the same header counter check as IsShared, for double arrays.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsDoubleArrayShared(DoubleArray* self) => (NumRefs((OdRefCounter*)(*(long*)self - 16L)) > 1);
	internal static double* GetDoubleArrayData(DoubleArray* self) => (double*)(*(long*)self);
	/// <summary>
	/// Increments the reference counter in the buffer header.
	/// </summary>
	internal static void AddRefDoubleBuffer(DoubleArray.Buffer* self)
	{
		AddRef((OdRefCounter*)self);
	}

	internal static IcGsDrawingSurfaceBase* GetDrawingSurface(DrawingSurfaceBasePtr* self) => (IcGsDrawingSurfaceBase*)(*(long*)self);
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsNullBaseObject(OdBaseObjectPtr* self) => ((*(long*)self) == 0L);
	internal static void NoOpDoubles(double* values, uint count)
	{
	}

	internal static DoubleArray.Buffer* GetDoubleArrayBuffer(DoubleArray* self) => (DoubleArray.Buffer*)(*(long*)self - 16L);
	internal static void delete(void* memory, void* _Where, ae.__clr_placement_new_t tag)
	{
	}

	internal static void* PlacementNew(ulong size, void* _Where, ae.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal static IcPlPlotEngine* GetPlotEngine(PlotEnginePtr* self) => (IcPlPlotEngine*)(*(long*)self);
	internal static IcPlPlotInfo* GetPlotInfo(PlotInfoPtr* self) => (IcPlPlotInfo*)(*(long*)self);
	internal static IcPlPlotConfig* GetPlotConfig(PlotConfigPtr* self) => (IcPlPlotConfig*)(*(long*)self);
	/// <summary>
	/// Clears the slot first, then assigns through AssignPlotConfigPtr.
	/// </summary>
	internal static PlotConfigPtr* AssignPlotConfig(PlotConfigPtr* self, OdRxObject* pObject)
	{
		*(long*)self = 0L;
		AssignPlotConfigPtr(self, pObject);
		return self;
	}

	/// <summary>
	/// Stores value as the 64-bit handle and returns self.
	/// </summary>
	internal static OdDbHandle* SetHandleValue(OdDbHandle* self, ulong value)
	{
		*(long*)self = (long)value;
		return self;
	}

	internal static plotPageInfoWrapper* ReleasePlotPageInfo(plotPageInfoWrapper* self)
	{
		DestroyPlotPageInfo((IcPlPlotPageInfo*)self);
		return self;
	}

	internal static void delete(void* memory, void* _Where, br.__clr_placement_new_t tag)
	{
	}

	internal static void* PlacementNew(ulong size, void* _Where, br.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal static void delete(void* memory, void* _Where, dn.__clr_placement_new_t tag)
	{
	}

	internal static void* PlacementNew(ulong size, void* _Where, dn.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal static void NoOpContainerInit(std._Container_base0* self, std._Fake_allocator* allocator)
	{
	}

	internal static void* PlacementNew(ulong size, void* _Where, dt.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal static void delete(void* memory, void* _Where, dt.__clr_placement_new_t tag)
	{
	}

	/// <summary>
	/// The exception_ptr is released through __ExceptionPtrDestroy, and the assignment below copies
	/// through __ExceptionPtrCopy.
	/// </summary>
	internal static void DestroyExceptionPtr(std.exception_ptr* self)
	{
		__ExceptionPtrDestroy(self);
	}

	[SpecialName]
	internal static std.exception_ptr* AssignExceptionPtr(std.exception_ptr* self, std.exception_ptr* _Rhs)
	{
		__ExceptionPtrCopy(self, _Rhs);
		return self;
	}

	internal static void NoOpContainerCopy(std._Container_base0* self, std._Container_base0* source)
	{
	}

	/// <summary>
	/// Copies the first 64-bit field of the iterator base.
	/// </summary>
	internal static std._Iterator_base12* AssignIteratorBase(std._Iterator_base12* self, std._Iterator_base12* _Right)
	{
		*(long*)self = *(long*)_Right;
		return self;
	}

	/// <summary>
	/// Values that are zero or negative as int pass through unchanged; others keep their low 16
	/// bits and gain the 0x80070000 prefix. For example, 5 becomes 0x80070005 and 0 stays 0.
	/// </summary>
	internal static int HRESULT_FROM_WIN32(uint x) => (int)(((int)x <= 0) ? x : ((x & 0xFFFF) | 0x80070000));
	/// <summary>
	/// Multiplies in 64 bits and returns a failure HRESULT when the product exceeds uint.MaxValue,
	/// leaving *piResult unwritten. For example, 70000 times 70000 is 4,900,000,000 and fails,
	/// while 65535 times 65537 is exactly 4,294,967,295 and succeeds.
	/// </summary>
	internal static int MultiplyUInt32Checked(uint* piResult, uint iLeft, uint iRight)
	{
		ulong product = iLeft * (ulong)iRight;
		if (product > 4294967295ul)
		{
			return -2147024362;
		}
		*piResult = (uint)product;
		return 0;
	}

	/// <summary>
	/// Raises the exception with no argument array.
	/// </summary>
	internal static void RaiseSehException(uint dwExceptionCode, uint dwExceptionFlags)
	{
		RaiseException(dwExceptionCode, dwExceptionFlags, 0u, null);
	}

	/// <summary>
	/// One specific code maps to AfxThrowMemoryException; every other code goes to
	/// AfxThrowOleException.
	/// </summary>
	internal static void ThrowOnHResult(int hr)
	{
		if (hr == -2147024882)
		{
			AfxThrowMemoryException();
		}
		AfxThrowOleException(hr);
	}

	internal static void NoOpCriticalSection(ATL.CComCriticalSection* self)
	{
	}

	/// <summary>
	/// Returns 0 on success; on failure the last Win32 error is converted by the same rule as
	/// HRESULT_FROM_WIN32.
	/// </summary>
	internal static int InitCriticalSectionWin32(ATL.CComCriticalSection* self)
	{
		int result = 0;
		if (InitializeCriticalSectionEx((_RTL_CRITICAL_SECTION*)self, 0u, 0u) == 0)
		{
			uint error = GetLastError();
			result = (int)(((int)error <= 0) ? error : ((error & 0xFFFF) | 0x80070000));
		}
		return result;
	}

	/// <summary>
	/// Always reports success after deleting the critical section.
	/// </summary>
	internal static int DeleteCriticalSectionWrapper(ATL.CComCriticalSection* self)
	{
		DeleteCriticalSection((_RTL_CRITICAL_SECTION*)self);
		return 0;
	}

	/// <summary>
	/// A null BSTR yields null. Otherwise the string is duplicated by byte length, so every byte,
	/// including embedded nulls, is copied; the caller owns the new string.
	/// </summary>
	internal static char* CopyBstr(ATL.CComBSTR* self)
	{
		ulong text = (ulong)(*(long*)self);
		if (text == 0ul)
		{
			return null;
		}
		uint byteLength = SysStringByteLen((char*)text);
		return SysAllocStringByteLen((sbyte*)text, byteLength);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsBstrNull(ATL.CComBSTR* self) => ((*(long*)self) == 0L);
	/// <summary>
	/// Returns the HRESULT from VariantCopy.
	/// </summary>
	internal static int CopyVariant(ATL.CComVariant* self, tagVARIANT* pSrc) => VariantCopy((tagVARIANT*)self, pSrc);
	internal static void SetNilStringManager(ATL.CNilStringData* self, ATL.IAtlStringMgr* pMgr)
	{
		*(long*)self = (long)pMgr;
	}

	[SpecialName]
	internal static ATL.CFileTimeSpan* AssignFileTimeSpan(ATL.CFileTimeSpan* self, ATL.CFileTimeSpan* span)
	{
		*(long*)self = *(long*)span;
		return self;
	}

	internal static int _AfxInitManaged()
	{
		return 0;
	}

	/// <summary>
	/// Returns self without reading anything from dcSrc.
	/// </summary>
	[SpecialName]
	internal static CDumpContext* AssignDumpContext(CDumpContext* self, CDumpContext* dcSrc)
	{
		return self;
	}

	/// <summary>
	/// Moves the handle. The source is read before it is zeroed, so when self and h are the same
	/// object the handle survives in self.
	/// </summary>
	[SpecialName]
	internal static ATL.CHandle* TransferCHandle(ATL.CHandle* self, ATL.CHandle* h)
	{
		void* m_h = (void*)(*(long*)h);
		*(long*)h = 0L;
		*(long*)self = (long)m_h;
		return self;
	}

	internal static void SetCHandle(ATL.CHandle* self, void* h)
	{
		*(long*)self = (long)h;
	}

	/// <summary>
	/// Returns the stored handle and clears the slot, so closing it becomes the caller's job.
	/// </summary>
	internal static void* DetachCHandle(ATL.CHandle* self)
	{
		long result = *(long*)self;
		*(long*)self = 0L;
		return (void*)result;
	}

	internal static ATL.CAtlReleaseManagedClassFactories* IdentityReleaseFactories(ATL.CAtlReleaseManagedClassFactories* self)
	{
		return self;
	}

	/// <summary>
	/// Registers DestroyModuleStatics with _atexit_m so the module statics are torn down at exit.
	/// </summary>
	internal static void RegisterStaticCleanup()
	{
		_atexit_m(&DestroyModuleStatics);
	}

	internal static ATL.IAtlStringMgr* AsStringMgrInterface(ATL.CAtlStringMgr* self)
	{
		return (ATL.IAtlStringMgr*)self;
	}

	/// <summary>
	/// Runs InitAtlStringMgrInstance, the same call InitializeStringMgr makes.
	/// </summary>
	internal static ATL.ATLImplementationDetails.CAtlStringMgrStaticInitializer* InitializeStringMgrStatics(ATL.ATLImplementationDetails.CAtlStringMgrStaticInitializer* self)
	{
		InitAtlStringMgrInstance();
		return self;
	}

	internal static void* AsVoidStaticInitializer(ATL.ATLImplementationDetails.CAtlStringMgrStaticInitializer* self)
	{
		return self;
	}

	internal static void InitializeStringMgr()
	{
		InitAtlStringMgrInstance();
	}

	[SpecialName]
	internal static std.NativeComparable* AssignVu(std.NativeComparable* self, std.NativeComparable* source)
	{
		return self;
	}

	/// <summary>
	/// A handle copies as one 8-byte value, while entity colors and transparencies below copy as
	/// 4-byte values.
	/// </summary>
	[SpecialName]
	internal static OdDbHandle* AssignDbHandle(OdDbHandle* self, OdDbHandle* value)
	{
		*(long*)self = *(long*)value;
		return self;
	}

	[SpecialName]
	internal static OdCmEntityColor* AssignEntityColor(OdCmEntityColor* self, OdCmEntityColor* color)
	{
		*(int*)self = *(int*)color;
		return self;
	}

	[SpecialName]
	internal static OdCmTransparency* AssignTransparency(OdCmTransparency* self, OdCmTransparency* transparency)
	{
		*(int*)self = *(int*)transparency;
		return self;
	}

	internal static void FreeRawBlock(void* p)
	{
		odrxFree(p);
	}

	internal static void FreeRawBuffer(void* p)
	{
		odrxFree(p);
	}

	/// <summary>
	/// Reinterprets the start of the extents as a point.
	/// </summary>
	internal static OdGePoint3d* AsPoint3d(OdGeExtents3d* self)
	{
		return (OdGePoint3d*)self;
	}

	internal static void FreeScratchBlock(void* p)
	{
		odrxFree(p);
	}

	internal static void FreeScratchBuffer(void* p)
	{
		odrxFree(p);
	}

	internal static void NoOpGripData(OdDbGripData* self)
	{
	}

	/// <summary>
	/// Each culling type reports its fixed primitive kind without reading the object.
	/// </summary>
	internal static OdGsCullingPrimitive.PrimitiveType GetBBoxPrimitiveType(OdGsCullingBBox* self) => OdGsCullingPrimitive.PrimitiveType.kBBox;
	internal static OdGsCullingPrimitive.PrimitiveType GetBSpherePrimitiveType(OdGsCullingBSphere* self) => OdGsCullingPrimitive.PrimitiveType.kBSphere;
	/// <summary>
	/// Geometry objects are released through DestroyGeEntity on their 3D entity base.
	/// </summary>
	internal static void ReleaseSphere(OdGeSphere* self)
	{
		DestroyGeEntity((OdGeEntity3d*)self);
	}

	internal static void ReleaseSurface(OdGeSurface* self)
	{
		DestroyGeEntity((OdGeEntity3d*)self);
	}

	internal static OdGsCullingPrimitive.PrimitiveType GetOBBoxPrimitiveType(OdGsCullingOBBox* self) => OdGsCullingPrimitive.PrimitiveType.kOBox;
	internal static void ReleaseBoundBlock(OdGeBoundBlock3d* self)
	{
		DestroyGeEntity((OdGeEntity3d*)self);
	}

	/// <summary>
	/// ViewRefs is destroyed as an Int32Array.
	/// </summary>
	internal static void ReleaseViewRefs(ViewRefs* self)
	{
		DestroyInt32Array((Int32Array*)self);
	}

	/// <summary>
	/// Releases the reference counter in the header 16 bytes before the stored data pointer.
	/// </summary>
	internal static void ReleaseViewPropsArray(ViewPropsArray* self)
	{
		ReleaseViewPropsBuffer((OdRefCounter*)(*(long*)self - 16L));
	}

	/// <summary>
	/// Shares the buffer: copies the data pointer and increments the counter 16 bytes before it, so
	/// both arrays reference one buffer and a sharing check on either reports true.
	/// </summary>
	[SpecialName]
	internal static ViewPropsArray* AssignViewPropsArray(ViewPropsArray* self, ViewPropsArray* source)
	{
		long buffer = (*(long*)source);
		*(long*)self = buffer;
		AddRef((OdRefCounter*)(buffer - 16L));
		return self;
	}

	/// <summary>
	/// Uses the same buffer-sharing assignment as AssignViewPropsArray.
	/// </summary>
	[SpecialName]
	internal static Int32Array* AssignInt32Array(Int32Array* self, Int32Array* source)
	{
		long buffer = (*(long*)source);
		*(long*)self = buffer;
		AddRef((OdRefCounter*)(buffer - 16L));
		return self;
	}

	[SpecialName]
	internal static Point2dArray* AssignPoint2dArray(Point2dArray* self, Point2dArray* source)
	{
		long buffer = (*(long*)source);
		*(long*)self = buffer;
		AddRef((OdRefCounter*)(buffer - 16L));
		return self;
	}

	internal static void ReleaseDashArray(LinetypeDashArray* self)
	{
		ReleaseDashBuffer((OdRefCounter*)(*(long*)self - 16L));
	}

	internal static void ReleaseKg(std.NativeSmartHandle* self)
	{
		ReleaseStdSmartPtr(self);
	}

	/// <summary>
	/// Uses the same buffer-sharing assignment, for double arrays.
	/// </summary>
	[SpecialName]
	internal static DoubleArray* AssignDoubleArray(DoubleArray* self, DoubleArray* source)
	{
		long buffer = (*(long*)source);
		*(long*)self = buffer;
		AddRef((OdRefCounter*)(buffer - 16L));
		return self;
	}

	/// <summary>
	/// Uses the same buffer-sharing assignment; afterwards IsShared on either array returns true.
	/// </summary>
	[SpecialName]
	internal static ObjectIdArray* AssignObjectIdArray(ObjectIdArray* self, ObjectIdArray* source)
	{
		long buffer = (*(long*)source);
		*(long*)self = buffer;
		AddRef((OdRefCounter*)(buffer - 16L));
		return self;
	}

	[SpecialName]
	internal static DbStubPtrArray* AssignDbStubPtrArray(DbStubPtrArray* self, DbStubPtrArray* source)
	{
		long buffer = (*(long*)source);
		*(long*)self = buffer;
		AddRef((OdRefCounter*)(buffer - 16L));
		return self;
	}

	[SpecialName]
	internal static Curve3dPtrArray* AssignCurve3dPtrArray(Curve3dPtrArray* self, Curve3dPtrArray* source)
	{
		long buffer = (*(long*)source);
		*(long*)self = buffer;
		AddRef((OdRefCounter*)(buffer - 16L));
		return self;
	}

	/// <summary>
	/// Uses the same buffer-sharing assignment for this block type.
	/// </summary>
	[SpecialName]
	internal static NativeBlock52* AssignAie(NativeBlock52* self, NativeBlock52* source)
	{
		long buffer = (*(long*)source);
		*(long*)self = buffer;
		AddRef((OdRefCounter*)(buffer - 16L));
		return self;
	}
}
