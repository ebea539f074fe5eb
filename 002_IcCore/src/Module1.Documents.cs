internal partial class Module1
{
    /// <summary>
    /// No work is done here: self is never read, so any pointer, null included, leaves every object
    /// and buffer unchanged.
    /// </summary>
    internal unsafe static void DestroyLfBuffer(NativeBaseAddress* self)
    {
    }
    /// <summary>
    /// Empty like the method above: the allocator object is not touched, and no memory is returned.
    /// </summary>
    internal unsafe static void DestroyLbBuffer(StdAllocatorLb* self)
    {
    }
    /// <summary>
    /// Despite its name, the only action is taking one more reference. The buffer header is viewed
    /// as an OdRefCounter and passed to AddRef, so nothing is released or freed here.
    /// </summary>
    internal unsafe static void ReleaseAieBuffer(NativeBlock52.Buffer* self)
    {
        AddRef(((OdRefCounter*) self));
    }
    /// <summary>
    /// Each AddRef*Buffer method below works the same way. It requires the array buffer header to
    /// begin with the reference counter, because the header pointer is cast straight to
    /// OdRefCounter. Every call needs a matching release, or the buffer stays alive after its last
    /// array is gone.
    /// </summary>
    internal unsafe static void AddRefCurve3dPtrBuffer(Curve3dPtrArray.Buffer* self)
    {
        AddRef(((OdRefCounter*) self));
    }
    internal unsafe static void AddRefDbStubPtrBuffer(DbStubPtrArray.Buffer* self)
    {
        AddRef(((OdRefCounter*) self));
    }
    internal unsafe static void AddRefObjectIdBuffer(ObjectIdArray.Buffer* self)
    {
        AddRef(((OdRefCounter*) self));
    }
    internal unsafe static void AddRefDashBuffer(LinetypeDashArray.Buffer* self)
    {
        AddRef(((OdRefCounter*) self));
    }
    internal unsafe static void AddRefPoint2dBuffer(Point2dArray.Buffer* self)
    {
        AddRef(((OdRefCounter*) self));
    }
    internal unsafe static void AddRefInt32Buffer(Int32Array.Buffer* self)
    {
        AddRef(((OdRefCounter*) self));
    }
    internal unsafe static void AddRefViewPropsBuffer(ViewPropsArray.Buffer* self)
    {
        AddRef(((OdRefCounter*) self));
    }
    /// <summary>
    /// An array object here holds one 8-byte pointer to its first element, and the buffer header
    /// lies 16 bytes before that element. Subtracting 16 from the raw pointer value recovers the
    /// header. For example, a stored value of 4112 yields a header at 4096.
    /// </summary>
    internal unsafe static ViewPropsArray.Buffer* GetViewPropsArrayBuffer(ViewPropsArray* self)
    {
        return ((ViewPropsArray.Buffer*) (*((ulong*) (self)) - 16));
    }
    /// <summary>
    /// Returns the stored element pointer without the 16-byte offset. No length or bounds are known
    /// at this point, and a null data pointer is returned as is.
    /// </summary>
    internal unsafe static ViewProps* GetViewPropsArrayData(ViewPropsArray* self)
    {
        return ((ViewProps*) (*((ulong*) (self))));
    }
    /// <summary>
    /// Uses the same 16-byte header rule as GetViewPropsArrayBuffer, here for an array of 32-bit
    /// integers.
    /// </summary>
    internal unsafe static Int32Array.Buffer* GetInt32ArrayBuffer(Int32Array* self)
    {
        return ((Int32Array.Buffer*) (*((ulong*) (self)) - 16));
    }
    /// <summary>
    /// Gives the first int element; its header is the value from the method above.
    /// </summary>
    internal unsafe static int* GetInt32ArrayData(Int32Array* self)
    {
        return ((int*) (*((ulong*) (self))));
    }
    /// <summary>
    /// Same layout as the other arrays: the header is 16 bytes below the first OdGePoint2d.
    /// </summary>
    internal unsafe static Point2dArray.Buffer* GetPoint2dArrayBuffer(Point2dArray* self)
    {
        return ((Point2dArray.Buffer*) (*((ulong*) (self)) - 16));
    }
    internal unsafe static OdGePoint2d* GetPoint2dArrayData(Point2dArray* self)
    {
        return ((OdGePoint2d*) (*((ulong*) (self))));
    }
    /// <summary>
    /// Same 16-byte header rule, applied to linetype dash arrays. AssignDashArray relies on this
    /// offset as well, when it takes its reference.
    /// </summary>
    internal unsafe static LinetypeDashArray.Buffer* GetDashArrayBuffer(LinetypeDashArray* self)
    {
        return ((LinetypeDashArray.Buffer*) (*((ulong*) (self)) - 16));
    }
    internal unsafe static OdGiDgLinetypeDash* GetDashArrayData(LinetypeDashArray* self)
    {
        return ((OdGiDgLinetypeDash*) (*((ulong*) (self))));
    }
    /// <summary>
    /// Empty: neither the pointer nor numObjects is read, so a count of zero or any other value
    /// does the same nothing.
    /// </summary>
    internal unsafe static void DestroyDashes(OdGiDgLinetypeDash* objects, uint numObjects)
    {
    }
    /// <summary>
    /// Like every single-pointer accessor in this class, it reads the first 8 bytes of the handle
    /// as the native object address. It performs no null check and changes no reference count.
    /// </summary>
    internal unsafe static OdGiMaterialTexture* GetMaterialTexture(MaterialTextureHandle* self)
    {
        return ((OdGiMaterialTexture*) (*((ulong*) (self))));
    }
    internal unsafe static OdGiVariant* GetVariantValue(VariantHandle* self)
    {
        return ((OdGiVariant*) (*((ulong*) (self))));
    }
    internal unsafe static IcEdSelectionSet* GetSelectionSet(SelectionSetHandle* self)
    {
        return ((IcEdSelectionSet*) (*((ulong*) (self))));
    }
    /// <summary>
    /// Despite the method name, the array's element pointer is returned, not a header: there is no
    /// 16-byte adjustment here, unlike the Get*Buffer readers.
    /// </summary>
    internal unsafe static OdDbObjectId* GetDbObjectId(ObjectIdArray* self)
    {
        return ((OdDbObjectId*) (*((ulong*) (self))));
    }
    /// <summary>
    /// The header lies 16 bytes before the first OdDbStub pointer, the same layout as the other
    /// arrays.
    /// </summary>
    internal unsafe static DbStubPtrArray.Buffer* GetDbStubPtrArrayBuffer(DbStubPtrArray* self)
    {
        return ((DbStubPtrArray.Buffer*) (*((ulong*) (self)) - 16));
    }
    /// <summary>
    /// The result points at an array of pointers, so each element must be dereferenced again to
    /// reach an OdDbStub.
    /// </summary>
    internal unsafe static OdDbStub** GetDbStubPtrArrayData(DbStubPtrArray* self)
    {
        return ((OdDbStub**) (*((ulong*) (self))));
    }
    internal unsafe static OdRxDictionary* GetRxDictionary(RxDictionaryPtr* self)
    {
        return ((OdRxDictionary*) (*((ulong*) (self))));
    }
    internal unsafe static OdResBuf* GetResBuf(ResBufPtr* self)
    {
        return ((OdResBuf*) (*((ulong*) (self))));
    }
    /// <summary>
    /// Same 16-byte header rule, for arrays of curve pointers.
    /// </summary>
    internal unsafe static Curve3dPtrArray.Buffer* GetCurve3dPtrArrayBuffer(Curve3dPtrArray* self)
    {
        return ((Curve3dPtrArray.Buffer*) (*((ulong*) (self)) - 16));
    }
    /// <summary>
    /// Returns the element block as OdGeCurve3d**. Each entry is itself a pointer to a curve.
    /// </summary>
    internal unsafe static OdGeCurve3d** GetCurve3dArray(Curve3dPtrArray* self)
    {
        return ((OdGeCurve3d**) (*((ulong*) (self))));
    }
    /// <summary>
    /// NativeBlock52 uses the same header rule: the stored pointer minus 16 bytes.
    /// </summary>
    internal unsafe static NativeBlock52.Buffer* GetAieBufferHeader(NativeBlock52* self)
    {
        return ((NativeBlock52.Buffer*) (*((ulong*) (self)) - 16));
    }
    /// <summary>
    /// Reads the element pointer of the same NativeBlock52 whose header the method above returns.
    /// </summary>
    internal unsafe static StdNodeAlz* GetAlzData(NativeBlock52* self)
    {
        return ((StdNodeAlz*) (*((ulong*) (self))));
    }
    internal unsafe static OdGiAuxiliaryData* GetAuxiliaryData(AuxiliaryDataHandle* self)
    {
        return ((OdGiAuxiliaryData*) (*((ulong*) (self))));
    }
    internal unsafe static OdGiLayerOverrides* GetLayerOverrides(LayerOverridesHandle* self)
    {
        return ((OdGiLayerOverrides*) (*((ulong*) (self))));
    }
    internal unsafe static OdRxModule* GetRxModule(RxModulePtr* self)
    {
        return ((OdRxModule*) (*((ulong*) (self))));
    }
    internal unsafe static OdStreamBuf* GetStreamBuf(StreamBufPtr* self)
    {
        return ((OdStreamBuf*) (*((ulong*) (self))));
    }
    /// <summary>
    /// No teardown work: self is not read.
    /// </summary>
    internal unsafe static void DestroyLbBxty(StdLbBxty* self)
    {
    }
    /// <summary>
    /// Returns self unchanged, and _Al is never read.
    /// </summary>
    internal unsafe static NativePointer* ForwardLdAllocator(NativePointer* self, NativePointer* _Al)
    {
        return self;
    }
    /// <summary>
    /// Empty: the elements and count are not read.
    /// </summary>
    internal unsafe static void DestroyIntArray(int* objects, uint count)
    {
    }
    /// <summary>
    /// Empty: neither the points nor the count are touched.
    /// </summary>
    internal unsafe static void DestroyPoint2dArray(OdGePoint2d* objects, uint count)
    {
    }
    /// <summary>
    /// No work is done for a single dash either.
    /// </summary>
    internal unsafe static void DestroyDash(OdGiDgLinetypeDash* pObject)
    {
    }
    /// <summary>
    /// Only the pointer values are held, so nothing is done to the stubs they point to.
    /// </summary>
    internal unsafe static void DestroyStubArray(OdDbStub** objects, uint count)
    {
    }
    /// <summary>
    /// Neither side is read or written, so the call has no effect.
    /// </summary>
    internal unsafe static void AssignKzValue(NativeRangeBase* self, NativeRangeBase* _Right)
    {
    }
    internal unsafe static NativeCharSequence* ForwardLiAllocator(NativeCharSequence* self, NativeCharSequence* _Al)
    {
        return self;
    }
    /// <summary>
    /// No-op like AssignKzValue above: _Right is not copied into self.
    /// </summary>
    internal unsafe static void AssignLaValue(NativeAllocBase* self, NativeAllocBase* _Right)
    {
    }
    /// <summary>
    /// Makes self share source's dash buffer. The data pointer is copied and the buffer's reference
    /// count is raised by one.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialNameAttribute()]
    internal unsafe static LinetypeDashArray* AssignDashArray(LinetypeDashArray* self, LinetypeDashArray* source)
    {
        ulong dashes = *((ulong*) (source));
        // The new reference is taken before self's old one is released. When self and source
        // already share a buffer, as in self-assignment, the buffer being stored is therefore
        // counted before any release runs.
        AddRef(((OdRefCounter*) (dashes - 16)));
        ReleaseDashArray(self);
        *((ulong*) (self)) = dashes;
        // Returns self so calls can be chained, like an assignment operator.
        return self;
    }
    internal unsafe static OdDbEntity* GetDbEntity(EntityPtr* self)
    {
        return ((OdDbEntity*) (*((ulong*) (self))));
    }
    /// <summary>
    /// Checked 64-bit add. The sum would overflow when the room left above tLeft, MaxValue − tLeft,
    /// is less than tRight. For example, tLeft = MaxValue − 5 and tRight = 6 gives 5 &lt; 6, so the
    /// call fails.
    /// </summary>
    internal unsafe static int TryAddUInt64(ulong* ptResult, ulong tLeft, ulong tRight)
    {
        if (((ulong) (ulong.MaxValue - tLeft)) < tRight)
        {
            // On overflow a negative error code is returned and *ptResult is left unwritten.
            return -2147024362;
        }
        *((long*) (ptResult)) = ((long) (tLeft + tRight));
        // Success returns 0. The sum was written through a long view, which stores the same 64
        // bits.
        return 0;
    }
    /// <summary>
    /// Each BindCategory* method below returns self unchanged. pszCategoryName is never read, so
    /// any string, or null, gives the same result.
    /// </summary>
    internal unsafe static NativeRecord4S* BindCategoryAnw(NativeRecord4S* self, char* pszCategoryName)
    {
        return self;
    }
    internal unsafe static NativeRecord4A* BindCategoryAny(NativeRecord4A* self, char* pszCategoryName)
    {
        return self;
    }
    internal unsafe static NativeRecord4H* BindCategoryAoa(NativeRecord4H* self, char* pszCategoryName)
    {
        return self;
    }
    internal unsafe static NativeRecord4O* BindCategoryAoc(NativeRecord4O* self, char* pszCategoryName)
    {
        return self;
    }
    internal unsafe static NativeRecord4V* BindCategoryAoe(NativeRecord4V* self, char* pszCategoryName)
    {
        return self;
    }
    internal unsafe static NativeRecord4F* BindCategoryAog(NativeRecord4F* self, char* pszCategoryName)
    {
        return self;
    }
    internal unsafe static NativeRecord4M* BindCategoryAoi(NativeRecord4M* self, char* pszCategoryName)
    {
        return self;
    }
    internal unsafe static NativeRecord4T* BindCategoryAok(NativeRecord4T* self, char* pszCategoryName)
    {
        return self;
    }
    internal unsafe static NativeRecord4D* BindCategoryAom(NativeRecord4D* self, char* pszCategoryName)
    {
        return self;
    }
    internal unsafe static NativeRecord4K* BindCategoryAoo(NativeRecord4K* self, char* pszCategoryName)
    {
        return self;
    }
    internal unsafe static NativeRecord4R* BindCategoryAoq(NativeRecord4R* self, char* pszCategoryName)
    {
        return self;
    }
    internal unsafe static NativeRecord4B* BindCategoryAos(NativeRecord4B* self, char* pszCategoryName)
    {
        return self;
    }
    internal unsafe static NativeRecord4I* BindCategoryAou(NativeRecord4I* self, char* pszCategoryName)
    {
        return self;
    }
    internal unsafe static NativeRecord4P* BindCategoryAow(NativeRecord4P* self, char* pszCategoryName)
    {
        return self;
    }
    internal unsafe static NativeRecord4W* BindCategoryAoy(NativeRecord4W* self, char* pszCategoryName)
    {
        return self;
    }
    internal unsafe static NativeRecord4G* BindCategoryApa(NativeRecord4G* self, char* pszCategoryName)
    {
        return self;
    }
    internal unsafe static NativeRecord4N* BindCategoryApc(NativeRecord4N* self, char* pszCategoryName)
    {
        return self;
    }
    internal unsafe static NativeRecord4U* BindCategoryApe(NativeRecord4U* self, char* pszCategoryName)
    {
        return self;
    }
    internal unsafe static NativeRecord4E* BindCategoryApg(NativeRecord4E* self, char* pszCategoryName)
    {
        return self;
    }
    internal unsafe static NativeRecord4L* BindCategoryApi(NativeRecord4L* self, char* pszCategoryName)
    {
        return self;
    }
    internal unsafe static NativeRecord4C* BindCategoryApk(NativeRecord4C* self, char* pszCategoryName)
    {
        return self;
    }
    internal unsafe static NativeRecord4J* BindCategoryApm(NativeRecord4J* self, char* pszCategoryName)
    {
        return self;
    }
    internal unsafe static NativeRecord4Q* BindCategoryApo(NativeRecord4Q* self, char* pszCategoryName)
    {
        return self;
    }
    /// <summary>
    /// Checked 64-bit multiply. The product overflows exactly when tRight is greater than MaxValue
    /// / tLeft, using integer division.
    /// </summary>
    internal unsafe static int TryMultiplyUInt64(ulong* ptResult, ulong tLeft, ulong tRight)
    {
        // This zero check comes first so the division below never divides by zero. Zero times any
        // value is 0, so 0 is written and success is returned.
        if (tLeft == 0)
        {
            *((long*) (ptResult)) = 0L;
            return 0;
        }
        // Example: tLeft = 2^32 gives MaxValue / tLeft = 2^32 − 1. A tRight of 2^32 is larger than
        // that, so the call fails before the multiply can wrap.
        if (((ulong) (ulong.MaxValue / tLeft)) < tRight)
        {
            // On overflow, returns the same error code as the add helpers and leaves the result
            // unwritten.
            return -2147024362;
        }
        *((long*) (ptResult)) = ((long) (tLeft * tRight));
        return 0;
    }
    /// <summary>
    /// Checked signed 32-bit add. The test depends on the sign of tLeft, and each subtraction in it
    /// stays in range.
    /// </summary>
    internal unsafe static int TryAddInt32(int* ptResult, int tLeft, int tRight)
    {
        // When tLeft ≥ 0, only positive overflow is possible. When tLeft < 0, only negative
        // overflow is. Example: tLeft = −10 and tRight = MinValue + 5. Then MinValue + 10 >
        // MinValue + 5, so the call fails.
        if (tLeft >= 0 ? (int.MaxValue - tLeft) < tRight : (int.MinValue - tLeft) > tRight)
        {
            return -2147024362;
        }
        *((int*) (ptResult)) = tLeft + tRight;
        return 0;
    }
    /// <summary>
    /// Hands the whole binder to DestroyCategoryBinder. No memory is freed here.
    /// </summary>
    internal unsafe static void ReleaseCategoryBinderAli(CategoryBinderAli* self)
    {
        DestroyCategoryBinder(self);
    }
    /// <summary>
    /// Rounds n up to the next multiple of nAlign by adding nAlign − 1 and clearing the low bits.
    /// Example: n = 13 and nAlign = 8 give (13 + 7) &amp; ~7 = 16. The result is a true multiple
    /// only when nAlign is a power of two. nAlign = 0 turns the mask into 0, so the result is 0.
    /// </summary>
    internal unsafe static int AlignSize(int n, uint nAlign)
    {
        return (int) ((int) (n + ((int) (nAlign - 1))) & ((int) ~((int) (nAlign - 1))));
    }
    /// <summary>
    /// Checked unsigned 32-bit add using the same room-left test as the 64-bit version. Example:
    /// tLeft = MaxValue − 1 and tRight = 2 gives 1 &lt; 2, so the call fails.
    /// </summary>
    internal unsafe static int TryAddUInt32(uint* ptResult, uint tLeft, uint tRight)
    {
        if (((uint) (uint.MaxValue - tLeft)) < tRight)
        {
            // On overflow the error code is returned and *ptResult is not written.
            return -2147024362;
        }
        *((int*) (ptResult)) = (int) (tLeft + tRight);
        return 0;
    }
    /// <summary>
    /// Forwarding helpers like this one return their argument unchanged. No copy or move of the
    /// pointed-to object takes place.
    /// </summary>
    internal unsafe static NativeCharSequence* ForwardLi(NativeCharSequence* _Arg)
    {
        return _Arg;
    }
    internal unsafe static NativePointer* ForwardLd(NativePointer* _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Copies the 8-byte pointer value from value's slot into _Obj's slot. Only the address is
    /// copied, not the characters it points to.
    /// </summary>
    internal unsafe static void AssignCharPointer2(char** _Obj, char** value)
    {
        *((ulong*) (_Obj)) = ((ulong) (*((ulong*) (value))));
    }
    /// <summary>
    /// Empty: the pointer slot and its target are left as they are.
    /// </summary>
    internal unsafe static void DestroySBytePointer(sbyte** _Obj)
    {
    }
    /// <summary>
    /// Same pointer-value copy as AssignCharPointer2, for sbyte strings.
    /// </summary>
    internal unsafe static void AssignSBytePointer(sbyte** _Obj, sbyte** value)
    {
        *((ulong*) (_Obj)) = ((ulong) (*((ulong*) (value))));
    }
    /// <summary>
    /// Returns _Val unchanged.
    /// </summary>
    internal unsafe static NativeIteratorHolder* ForwardLh(NativeIteratorHolder* _Val)
    {
        return _Val;
    }
    internal unsafe static NativeIteratorHolder* ForwardLhValue(NativeIteratorHolder* _Val)
    {
        return _Val;
    }
    /// <summary>
    /// Returns _Val unchanged.
    /// </summary>
    internal unsafe static StdAllocatorLb* ForwardLb(StdAllocatorLb* _Val)
    {
        return _Val;
    }
    internal unsafe static StdAllocatorLb* ForwardLbValue(StdAllocatorLb* _Val)
    {
        return _Val;
    }
    /// <summary>
    /// Clears the first 8 bytes of self to zero and returns self, so the call can be chained.
    /// </summary>
    internal unsafe static StdLbBxty* ZeroLbBxty(StdLbBxty* self)
    {
        *((ulong*) (self)) = 0L;
        return self;
    }
    /// <summary>
    /// Returns _Arg unchanged.
    /// </summary>
    internal unsafe static NativeCharSequence* ForwardLiArg(NativeCharSequence* _Arg)
    {
        return _Arg;
    }
    internal unsafe static NativePointer* ForwardLdArg(NativePointer* _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Returns the pointer-to-pointer as given; the string is not touched.
    /// </summary>
    internal unsafe static char** ForwardCharPointer(char** _Arg)
    {
        return _Arg;
    }
    internal unsafe static sbyte** ForwardSBytePointer(sbyte** _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Always answers true. The U1 marshalling sends it to native callers as a single byte.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool CanDisposeEditorReactors(LanlaZa.ApplicationServices.EditorReactors* self)
    {
        return true;
    }
    /// <summary>
    /// Destroys the holder, then frees its memory only when bit 0 of flags is set. With the bit
    /// clear, the object is torn down but its storage stays with the caller.
    /// </summary>
    internal unsafe static void* DeleteDocumentReactorsHolder(LanlaZa.ApplicationServices.DocumentReactorsHolder* self, uint flags)
    {
        DestructDocumentReactorsHolder(self);
        // Only bit 0 is tested, so any odd flags value frees the memory and any even value does
        // not.
        if ((flags & 1) != 0)
        {
            // The size passed here is 16 bytes for this holder. That is twice the 8 bytes used for
            // the doc-manager and app holders further down.
            delete((void*) self, ((ulong) (16)));
        }
        // Returns self in both cases, even after the memory was released.
        return ((void*) (self));
    }
    internal unsafe static void* DeleteEditorReactorsHolder(LanlaZa.ApplicationServices.EditorReactorsHolder* self, uint flags)
    {
        // Same destroy-then-optionally-free sequence as DeleteDocumentReactorsHolder, also with a
        // 16-byte size.
        DestructEditorReactorsHolder(self);
        if ((flags & 1) != 0)
        {
            delete((void*) self, ((ulong) (16)));
        }
        return ((void*) (self));
    }
    /// <summary>
    /// Reads the raw IcEditor pointer from the handle without any checks.
    /// </summary>
    internal unsafe static IcEditor* GetIcEditor(IcEditorHandle* self)
    {
        return ((IcEditor*) (*((ulong*) (self))));
    }
    /// <summary>
    /// The handle slot stores a GCHandle as a 64-bit integer. Here it is turned back into a
    /// GCHandle and its Target is cast to Document. A zeroed slot makes the conversion throw
    /// InvalidOperationException. A null target comes back as null, and a target of another type
    /// throws InvalidCastException.
    /// </summary>
    [System.Security.SecuritySafeCritical()]
    internal unsafe static LanlaZa.ApplicationServices.Document GetDocumentFromHandle(DocumentGcHandle* self)
    {
        System.IntPtr value = new System.IntPtr(*((long*) (self)));
        System.Runtime.InteropServices.GCHandle gchandle = (System.Runtime.InteropServices.GCHandle) value;
        return ((LanlaZa.ApplicationServices.Document) (gchandle.Target));
    }
    /// <summary>
    /// Same steps and failure cases as GetDocumentFromHandle.
    /// </summary>
    [System.Security.SecuritySafeCritical()]
    internal unsafe static LanlaZa.ApplicationServices.Document ReadDocumentHandle(DocumentGcHandle* self)
    {
        System.IntPtr value = new System.IntPtr(*((long*) (self)));
        System.Runtime.InteropServices.GCHandle gchandle = (System.Runtime.InteropServices.GCHandle) value;
        return ((LanlaZa.ApplicationServices.Document) (gchandle.Target));
    }
    /// <summary>
    /// Replaces the target of an already allocated handle. The slot must come from
    /// AllocDocumentHandle and must not have been freed, or the conversion throws.
    /// </summary>
    [System.Security.SecurityCritical()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal unsafe static DocumentGcHandle* SetDocumentHandle(DocumentGcHandle* self, LanlaZa.ApplicationServices.Document t)
    {
        System.IntPtr value = new System.IntPtr(*((long*) (self)));
        System.Runtime.InteropServices.GCHandle gchandle = (System.Runtime.InteropServices.GCHandle) value;
        gchandle.Target = t;
        return self;
    }
    /// <summary>
    /// Frees the GCHandle so the Document is no longer held by it.
    /// </summary>
    [System.Security.SecurityCritical()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal unsafe static void FreeDocumentHandle(DocumentGcHandle* self)
    {
        System.IntPtr value = new System.IntPtr(*((long*) (self)));
        System.Runtime.InteropServices.GCHandle gchandle = (System.Runtime.InteropServices.GCHandle) value;
        // After Free, the slot is set to zero. A later read, set or second free then fails at the
        // conversion with InvalidOperationException, rather than using a released handle.
        gchandle.Free();
        *((long*) (self)) = 0L;
    }
    /// <summary>
    /// Allocates a normal GCHandle whose target is null and stores its value in the slot. The
    /// Document is attached later through SetDocumentHandle. The expected order is Alloc, Set, then
    /// reads, then Free.
    /// </summary>
    [System.Security.SecuritySafeCritical()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal unsafe static DocumentGcHandle* AllocDocumentHandle(DocumentGcHandle* self)
    {
        System.Runtime.InteropServices.GCHandle gchandle = System.Runtime.InteropServices.GCHandle.Alloc(null);
        // The handle's IntPtr form is what gets stored, so the read methods above can rebuild the
        // same handle from the 64-bit value.
        System.IntPtr value = (System.IntPtr) gchandle;
        *((ulong*) (self)) = ((ulong) (value.ToPointer()));
        return self;
    }
    /// <summary>
    /// Reads the raw reactors pointer without a null check.
    /// </summary>
    internal unsafe static LanlaZa.ApplicationServices.DocumentReactors* GetDocumentReactors(DocumentReactorsPtr* self)
    {
        return ((LanlaZa.ApplicationServices.DocumentReactors*) (*((ulong*) (self))));
    }
    internal unsafe static LanlaZa.ApplicationServices.DocumentReactors* GetDocumentReactorsValue(DocumentReactorsPtr* self)
    {
        return ((LanlaZa.ApplicationServices.DocumentReactors*) (*((ulong*) (self))));
    }
    /// <summary>
    /// Hands self and the new object to AssignDocumentReactorsPtr, which does the actual storing
    /// and any counting, then returns self.
    /// </summary>
    internal unsafe static DocumentReactorsPtr* AssignDocumentReactors(DocumentReactorsPtr* self, LanlaZa.ApplicationServices.DocumentReactors* pObject)
    {
        AssignDocumentReactorsPtr(self, pObject);
        return self;
    }
    /// <summary>
    /// Copies from another smart-pointer slot by reading its raw pointer and going through the same
    /// AssignDocumentReactorsPtr path.
    /// </summary>
    internal unsafe static DocumentReactorsPtr* AssignDocumentReactorsFrom(DocumentReactorsPtr* self, DocumentReactorsPtr* pObject)
    {
        AssignDocumentReactorsPtr(self, ((LanlaZa.ApplicationServices.DocumentReactors*) (*((ulong*) (pObject)))));
        return self;
    }
    /// <summary>
    /// Clears the slot to zero without any release call, so whatever reference it held is simply
    /// dropped from view here.
    /// </summary>
    internal unsafe static DocumentReactorsPtr* ResetDocumentReactors(DocumentReactorsPtr* self)
    {
        *((ulong*) (self)) = 0L;
        return self;
    }
    internal unsafe static LanlaZa.ApplicationServices.EditorReactors* GetEditorReactors(EditorReactorsPtr* self)
    {
        return ((LanlaZa.ApplicationServices.EditorReactors*) (*((ulong*) (self))));
    }
    internal unsafe static LanlaZa.ApplicationServices.EditorReactors* GetEditorReactorsValue(EditorReactorsPtr* self)
    {
        return ((LanlaZa.ApplicationServices.EditorReactors*) (*((ulong*) (self))));
    }
    /// <summary>
    /// Same delegation pattern as AssignDocumentReactors, for editor reactors.
    /// </summary>
    internal unsafe static EditorReactorsPtr* AssignEditorReactors(EditorReactorsPtr* self, LanlaZa.ApplicationServices.EditorReactors* pObject)
    {
        AssignEditorReactorsPtr(self, pObject);
        return self;
    }
    internal unsafe static EditorReactorsPtr* AssignEditorReactorsFrom(EditorReactorsPtr* self, EditorReactorsPtr* pObject)
    {
        AssignEditorReactorsPtr(self, ((LanlaZa.ApplicationServices.EditorReactors*) (*((ulong*) (pObject)))));
        return self;
    }
    /// <summary>
    /// Zeroes the slot with no release call, as ResetDocumentReactors does.
    /// </summary>
    internal unsafe static EditorReactorsPtr* ResetEditorReactors(EditorReactorsPtr* self)
    {
        *((ulong*) (self)) = 0L;
        return self;
    }
    /// <summary>
    /// Like every FreeNative* method here, it passes the pointer straight to odrxFree and does
    /// nothing else.
    /// </summary>
    internal unsafe static void FreeNativeMemory(void* p)
    {
        odrxFree(p);
    }
    internal unsafe static void FreeNativeBuffer(void* p)
    {
        odrxFree(p);
    }
    internal unsafe static LanlaZa.ApplicationServices.DocumentReactors* GetDocumentReactorsPointer(DocumentReactorsPtr* self)
    {
        return ((LanlaZa.ApplicationServices.DocumentReactors*) (*((ulong*) (self))));
    }
    /// <summary>
    /// Stores pObject directly into the slot. mod is not read, and no reference-count call is made
    /// in this method.
    /// </summary>
    internal unsafe static DocumentReactorsPtr* ConstructDocumentReactors(DocumentReactorsPtr* self, LanlaZa.ApplicationServices.DocumentReactors* pObject, OdRxObjMod mod)
    {
        *((ulong*) (self)) = ((ulong) (pObject));
        return self;
    }
    internal unsafe static LanlaZa.ApplicationServices.EditorReactors* GetEditorReactorsPointer(EditorReactorsPtr* self)
    {
        return ((LanlaZa.ApplicationServices.EditorReactors*) (*((ulong*) (self))));
    }
    /// <summary>
    /// Same as ConstructDocumentReactors: the raw pointer is stored, and mod is not read.
    /// </summary>
    internal unsafe static EditorReactorsPtr* ConstructEditorReactors(EditorReactorsPtr* self, LanlaZa.ApplicationServices.EditorReactors* pObject, OdRxObjMod mod)
    {
        *((ulong*) (self)) = ((ulong) (pObject));
        return self;
    }
    /// <summary>
    /// The address of the reference struct itself is treated as the reactors object and passed to
    /// ReleaseEditorReactors.
    /// </summary>
    internal unsafe static void ReleaseEditorReactorsRef(EditorReactorsRef* self)
    {
        ReleaseEditorReactors(((LanlaZa.ApplicationServices.EditorReactors*) (self)));
    }
    /// <summary>
    /// Same address reuse as above, for document reactors.
    /// </summary>
    internal unsafe static void ReleaseDocumentReactorsRef(DocumentReactorsRef* self)
    {
        ReleaseDocumentReactors(((LanlaZa.ApplicationServices.DocumentReactors*) (self)));
    }
    internal unsafe static void FreeNativeChunk(void* p)
    {
        odrxFree(p);
    }
    internal unsafe static void FreeNativeCell(void* p)
    {
        odrxFree(p);
    }
    /// <summary>
    /// Same destroy-then-optionally-free pattern as the other holders, but the freed size is 8
    /// bytes.
    /// </summary>
    internal unsafe static void* DeleteDocManagerReactorsHolder(LanlaZa.ApplicationServices.DocManagerReactorsHolder* self, uint flags)
    {
        DestructDocManagerReactorsHolder(self);
        if ((flags & 1) != 0)
        {
            delete((void*) self, ((ulong) (8)));
        }
        return ((void*) (self));
    }
    internal unsafe static LanlaZa.ApplicationServices.DocManagerReactors* GetDocManagerReactors(DocManagerReactorsPtr* self)
    {
        return ((LanlaZa.ApplicationServices.DocManagerReactors*) (*((ulong*) (self))));
    }
    internal unsafe static LanlaZa.ApplicationServices.DocManagerReactors* GetDocManagerReactorsValue(DocManagerReactorsPtr* self)
    {
        return ((LanlaZa.ApplicationServices.DocManagerReactors*) (*((ulong*) (self))));
    }
    /// <summary>
    /// Delegates to AssignDocManagerReactorsPtr and returns self for chaining.
    /// </summary>
    internal unsafe static DocManagerReactorsPtr* AssignDocManagerReactors(DocManagerReactorsPtr* self, LanlaZa.ApplicationServices.DocManagerReactors* pObject)
    {
        AssignDocManagerReactorsPtr(self, pObject);
        return self;
    }
    internal unsafe static DocManagerReactorsPtr* AssignDocManagerReactorsFrom(DocManagerReactorsPtr* self, DocManagerReactorsPtr* pObject)
    {
        AssignDocManagerReactorsPtr(self, ((LanlaZa.ApplicationServices.DocManagerReactors*) (*((ulong*) (pObject)))));
        return self;
    }
    /// <summary>
    /// Zeroes the slot with no release, as the other Reset* methods do.
    /// </summary>
    internal unsafe static DocManagerReactorsPtr* ResetDocManagerReactors(DocManagerReactorsPtr* self)
    {
        *((ulong*) (self)) = 0L;
        return self;
    }
    /// <summary>
    /// Turns the stored 64-bit value back into a GCHandle and returns its target as a
    /// DocumentCollection. The failure cases are the same as for the Document handle readers.
    /// </summary>
    [System.Security.SecuritySafeCritical()]
    internal unsafe static LanlaZa.ApplicationServices.DocumentCollection GetDocumentCollection(DocumentCollectionGcHandle* self)
    {
        System.IntPtr value = new System.IntPtr(*((long*) (self)));
        System.Runtime.InteropServices.GCHandle gchandle = (System.Runtime.InteropServices.GCHandle) value;
        return ((LanlaZa.ApplicationServices.DocumentCollection) (gchandle.Target));
    }
    [System.Security.SecuritySafeCritical()]
    internal unsafe static LanlaZa.ApplicationServices.DocumentCollection GetDocumentCollectionValue(DocumentCollectionGcHandle* self)
    {
        System.IntPtr value = new System.IntPtr(*((long*) (self)));
        System.Runtime.InteropServices.GCHandle gchandle = (System.Runtime.InteropServices.GCHandle) value;
        return ((LanlaZa.ApplicationServices.DocumentCollection) (gchandle.Target));
    }
    /// <summary>
    /// Changes the target of a live handle. The slot must already hold an allocated handle.
    /// </summary>
    [System.Security.SecurityCritical()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal unsafe static DocumentCollectionGcHandle* SetDocumentCollection(DocumentCollectionGcHandle* self, LanlaZa.ApplicationServices.DocumentCollection t)
    {
        System.IntPtr value = new System.IntPtr(*((long*) (self)));
        System.Runtime.InteropServices.GCHandle gchandle = (System.Runtime.InteropServices.GCHandle) value;
        gchandle.Target = t;
        return self;
    }
    /// <summary>
    /// Frees the handle, then zeroes the slot so a stale value cannot be turned back into a handle.
    /// </summary>
    [System.Security.SecurityCritical()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal unsafe static void FreeDocumentCollection(DocumentCollectionGcHandle* self)
    {
        System.IntPtr value = new System.IntPtr(*((long*) (self)));
        System.Runtime.InteropServices.GCHandle gchandle = (System.Runtime.InteropServices.GCHandle) value;
        gchandle.Free();
        *((long*) (self)) = 0L;
    }
    /// <summary>
    /// Unlike AllocDocumentHandle, the target is supplied at allocation. The normal handle keeps t
    /// reachable until FreeDocumentCollection runs.
    /// </summary>
    internal unsafe static DocumentCollectionGcHandle* AllocDocumentCollection(DocumentCollectionGcHandle* self, LanlaZa.ApplicationServices.DocumentCollection t)
    {
        System.Runtime.InteropServices.GCHandle gchandle = System.Runtime.InteropServices.GCHandle.Alloc(t);
        System.IntPtr value = (System.IntPtr) gchandle;
        *((ulong*) (self)) = ((ulong) (value.ToPointer()));
        return self;
    }
    /// <summary>
    /// Raw iterator pointer, read without checks.
    /// </summary>
    internal unsafe static IcApDocumentIterator* GetDocumentIterator(DocumentIteratorHandle* self)
    {
        return ((IcApDocumentIterator*) (*((ulong*) (self))));
    }
    internal unsafe static void FreeNativeBlock(void* p)
    {
        odrxFree(p);
    }
    internal unsafe static LanlaZa.ApplicationServices.DocManagerReactors* GetDocManagerReactorsPointer(DocManagerReactorsPtr* self)
    {
        return ((LanlaZa.ApplicationServices.DocManagerReactors*) (*((ulong*) (self))));
    }
    /// <summary>
    /// Stores the raw pointer; mod is not read.
    /// </summary>
    internal unsafe static DocManagerReactorsPtr* ConstructDocManagerReactors(DocManagerReactorsPtr* self, LanlaZa.ApplicationServices.DocManagerReactors* pObject, OdRxObjMod mod)
    {
        *((ulong*) (self)) = ((ulong) (pObject));
        return self;
    }
    internal unsafe static IcApDocumentIterator* GetDocumentIteratorPointer(DocumentIteratorHandle* self)
    {
        return ((IcApDocumentIterator*) (*((ulong*) (self))));
    }
    /// <summary>
    /// The reference struct's own address is passed on as the doc-manager reactors object.
    /// </summary>
    internal unsafe static void ReleaseDocManagerReactorsRef(DocManagerReactorsRef* self)
    {
        ReleaseDocManagerReactors(((LanlaZa.ApplicationServices.DocManagerReactors*) (self)));
    }
    internal unsafe static void FreeNativeSlab(void* p)
    {
        odrxFree(p);
    }
    /// <summary>
    /// Bridges a native double-click notification to the managed event. The WCS point is converted
    /// to a Point3d, wrapped in event args and raised through Application. self is not used.
    /// </summary>
    internal unsafe static void RaiseBeginDoubleClick(LanlaZa.ApplicationServices.Core.AppEditorReactors* self, OdGePoint3d* wcsClickPoint)
    {
        Teigha.Geometry.Point3d point3d;
        point3d = OdGePoint3dToPoint3d(*wcsClickPoint);
        LanlaZa.ApplicationServices.BeginDoubleClickEventArgs e = new LanlaZa.ApplicationServices.BeginDoubleClickEventArgs(point3d);
        LanlaZa.ApplicationServices.Core.Application.FireBeginDoubleClick(e);
    }
    /// <summary>
    /// The quit-related callbacks each raise their Application event with empty EventArgs and pass
    /// no native data along.
    /// </summary>
    internal unsafe static void RaiseBeginQuit(LanlaZa.ApplicationServices.Core.AppEditorReactors* self)
    {
        System.EventArgs e = new System.EventArgs();
        LanlaZa.ApplicationServices.Core.Application.FireBeginQuit(e);
    }
    internal unsafe static void RaiseQuitAborted(LanlaZa.ApplicationServices.Core.AppEditorReactors* self)
    {
        System.EventArgs e = new System.EventArgs();
        LanlaZa.ApplicationServices.Core.Application.FireQuitAborted(e);
    }
    internal unsafe static void RaiseQuitWillStart(LanlaZa.ApplicationServices.Core.AppEditorReactors* self)
    {
        System.EventArgs e = new System.EventArgs();
        LanlaZa.ApplicationServices.Core.Application.FireQuitWillStart(e);
    }
    /// <summary>
    /// Copies the native variable name into a managed string and raises the changed event with the
    /// success flag. pDatabase is not read, so the event does not carry the database.
    /// </summary>
    internal unsafe static void RaiseSystemVariableChanged(LanlaZa.ApplicationServices.Core.AppEditorReactors* self, OdDbDatabase* pDatabase, OdString* varName, bool success)
    {
        System.String text = new System.String(OdStringChars(varName));
        LanlaZa.ApplicationServices.SystemVariableChangedEventArgs e = new LanlaZa.ApplicationServices.SystemVariableChangedEventArgs(success, text);
        LanlaZa.ApplicationServices.Core.Application.FireSystemVariableChanged(e);
    }
    /// <summary>
    /// Same name copy as above, with no success flag, since the change has not happened yet.
    /// </summary>
    internal unsafe static void RaiseSystemVariableChanging(LanlaZa.ApplicationServices.Core.AppEditorReactors* self, OdDbDatabase* pDatabase, OdString* varName)
    {
        System.String text = new System.String(OdStringChars(varName));
        LanlaZa.ApplicationServices.SystemVariableChangingEventArgs e = new LanlaZa.ApplicationServices.SystemVariableChangingEventArgs(text);
        LanlaZa.ApplicationServices.Core.Application.FireSystemVariableChanging(e);
    }
    /// <summary>
    /// Raises the managed Idle event with empty args; self is unused.
    /// </summary>
    internal unsafe static void RaiseIdle(LanlaZa.ApplicationServices.Core.AppActivityTypeReactor* self)
    {
        System.EventArgs e = new System.EventArgs();
        LanlaZa.ApplicationServices.Core.Application.FireIdle(e);
    }
    /// <summary>
    /// Each GetDwgClass* method returns the class descriptor that oddbDwgClassMapDesc gives for its
    /// fixed index.
    /// </summary>
    internal unsafe static OdRxClass* GetDwgClass57()
    {
        return oddbDwgClassMapDesc(57);
    }
    internal unsafe static OdRxClass* GetDwgClass73()
    {
        return oddbDwgClassMapDesc(73);
    }
    internal unsafe static OdRxClass* GetDwgClass63()
    {
        return oddbDwgClassMapDesc(63);
    }
    internal unsafe static OdRxClass* GetDwgClass56()
    {
        return oddbDwgClassMapDesc(56);
    }
    internal unsafe static OdRxClass* GetDwgClass52()
    {
        return oddbDwgClassMapDesc(52);
    }
    internal unsafe static OdRxClass* GetDwgClass68()
    {
        return oddbDwgClassMapDesc(68);
    }
    internal unsafe static OdRxClass* GetDwgClass62()
    {
        return oddbDwgClassMapDesc(62);
    }
    /// <summary>
    /// Destroys the app editor reactors holder and frees 8 bytes when bit 0 of flags is set.
    /// </summary>
    internal unsafe static void* DeleteAppEditorReactorsHolder(LanlaZa.ApplicationServices.Core.AppEditorReactorsHolder* self, uint flags)
    {
        DestructAppEditorReactorsHolder(self);
        if ((flags & 1) != 0)
        {
            delete((void*) self, ((ulong) (8)));
        }
        return ((void*) (self));
    }
    /// <summary>
    /// Same pattern for the activity reactor holder: destroy, free 8 bytes if bit 0 is set, return
    /// self.
    /// </summary>
    internal unsafe static void* DeleteAppActivityTypeReactorHolder(LanlaZa.ApplicationServices.Core.AppActivityTypeReactorHolder* self, uint flags)
    {
        DestructAppActivityTypeReactorHolder(self);
        if ((flags & 1) != 0)
        {
            delete((void*) self, ((ulong) (8)));
        }
        return ((void*) (self));
    }
    /// <summary>
    /// Reads the raw UCS table pointer from the slot.
    /// </summary>
    internal unsafe static OdDbUCSTable* GetUcsTable(UcsTablePtr* self)
    {
        return ((OdDbUCSTable*) (*((ulong*) (self))));
    }
    /// <summary>
    /// Each Assign* method that takes an OdBaseObjectPtr first sets its own slot to zero. It then
    /// passes the source's raw OdRxObject pointer to the matching Assign*Ptr helper, which decides
    /// how the object is stored.
    /// </summary>
    internal unsafe static UcsTablePtr* AssignUcsTable(UcsTablePtr* self, OdBaseObjectPtr* pObject)
    {
        *((long*) (self)) = 0L;
        // Because of the zeroing just before, the helper always starts from an empty slot. Any
        // earlier value in self is discarded without being released by this method.
        AssignUcsTablePtr(self, ((OdRxObject*) (*((ulong*) (pObject)))));
        return self;
    }
    internal unsafe static OdDbDimStyleTable* GetDimStyleTable(DimStyleTablePtr* self)
    {
        return ((OdDbDimStyleTable*) (*((ulong*) (self))));
    }
    internal unsafe static DimStyleTablePtr* AssignDimStyleTable(DimStyleTablePtr* self, OdBaseObjectPtr* pObject)
    {
        *((long*) (self)) = 0L;
        AssignDimStyleTablePtr(self, ((OdRxObject*) (*((ulong*) (pObject)))));
        return self;
    }
    internal unsafe static OdDbTextStyleTable* GetTextStyleTable(TextStyleTablePtr* self)
    {
        return ((OdDbTextStyleTable*) (*((ulong*) (self))));
    }
    internal unsafe static TextStyleTablePtr* AssignTextStyleTable(TextStyleTablePtr* self, OdBaseObjectPtr* pObject)
    {
        *((long*) (self)) = 0L;
        AssignTextStyleTablePtr(self, ((OdRxObject*) (*((ulong*) (pObject)))));
        return self;
    }
    internal unsafe static OdDbLinetypeTable* GetLinetypeTable(LinetypeTablePtr* self)
    {
        return ((OdDbLinetypeTable*) (*((ulong*) (self))));
    }
    internal unsafe static LinetypeTablePtr* AssignLinetypeTable(LinetypeTablePtr* self, OdBaseObjectPtr* pObject)
    {
        *((long*) (self)) = 0L;
        AssignLinetypeTablePtr(self, ((OdRxObject*) (*((ulong*) (pObject)))));
        return self;
    }
    internal unsafe static OdDbUCSTableRecord* GetUcsTableRecord(UcsTableRecordPtr* self)
    {
        return ((OdDbUCSTableRecord*) (*((ulong*) (self))));
    }
    internal unsafe static UcsTableRecordPtr* AssignUcsTableRecord(UcsTableRecordPtr* self, OdBaseObjectPtr* pObject)
    {
        *((long*) (self)) = 0L;
        AssignUcsTableRecordPtr(self, ((OdRxObject*) (*((ulong*) (pObject)))));
        return self;
    }
    internal unsafe static OdDbMlineStyle* GetMlineStyle(MlineStylePtr* self)
    {
        return ((OdDbMlineStyle*) (*((ulong*) (self))));
    }
    internal unsafe static MlineStylePtr* AssignMlineStyle(MlineStylePtr* self, OdBaseObjectPtr* pObject)
    {
        *((long*) (self)) = 0L;
        AssignMlineStylePtr(self, ((OdRxObject*) (*((ulong*) (pObject)))));
        return self;
    }
    internal unsafe static OdDbMaterial* GetMaterial(MaterialPtr* self)
    {
        return ((OdDbMaterial*) (*((ulong*) (self))));
    }
    internal unsafe static MaterialPtr* AssignMaterial(MaterialPtr* self, OdBaseObjectPtr* pObject)
    {
        *((long*) (self)) = 0L;
        AssignMaterialPtr(self, ((OdRxObject*) (*((ulong*) (pObject)))));
        return self;
    }
    internal unsafe static OdDbLinetypeTableRecord* GetLinetypeTableRecord(LinetypeTableRecordPtr* self)
    {
        return ((OdDbLinetypeTableRecord*) (*((ulong*) (self))));
    }
    internal unsafe static LinetypeTableRecordPtr* AssignLinetypeTableRecord(LinetypeTableRecordPtr* self, OdBaseObjectPtr* pObject)
    {
        *((long*) (self)) = 0L;
        AssignLinetypeTableRecordPtr(self, ((OdRxObject*) (*((ulong*) (pObject)))));
        return self;
    }
    /// <summary>
    /// Delegates storing to AssignAppActivityTypeReactorPtr and returns self.
    /// </summary>
    internal unsafe static AppActivityTypeReactorPtr* AssignAppActivityTypeReactor(AppActivityTypeReactorPtr* self, LanlaZa.ApplicationServices.Core.AppActivityTypeReactor* pObject)
    {
        AssignAppActivityTypeReactorPtr(self, pObject);
        return self;
    }
    internal unsafe static AppActivityTypeReactorPtr* AssignAppActivityTypeReactorFrom(AppActivityTypeReactorPtr* self, AppActivityTypeReactorPtr* pObject)
    {
        AssignAppActivityTypeReactorPtr(self, ((LanlaZa.ApplicationServices.Core.AppActivityTypeReactor*) (*((ulong*) (pObject)))));
        return self;
    }
    /// <summary>
    /// Clears the slot without a release call.
    /// </summary>
    internal unsafe static AppActivityTypeReactorPtr* ResetAppActivityTypeReactor(AppActivityTypeReactorPtr* self)
    {
        *((ulong*) (self)) = 0L;
        return self;
    }
    internal unsafe static LanlaZa.ApplicationServices.Core.AppEditorReactors* GetAppEditorReactors(AppEditorReactorsPtr* self)
    {
        return ((LanlaZa.ApplicationServices.Core.AppEditorReactors*) (*((ulong*) (self))));
    }
    internal unsafe static AppEditorReactorsPtr* AssignAppEditorReactors(AppEditorReactorsPtr* self, LanlaZa.ApplicationServices.Core.AppEditorReactors* pObject)
    {
        AssignAppEditorReactorsPtr(self, pObject);
        return self;
    }
    internal unsafe static AppEditorReactorsPtr* AssignAppEditorReactorsFrom(AppEditorReactorsPtr* self, AppEditorReactorsPtr* pObject)
    {
        AssignAppEditorReactorsPtr(self, ((LanlaZa.ApplicationServices.Core.AppEditorReactors*) (*((ulong*) (pObject)))));
        return self;
    }
    internal unsafe static AppEditorReactorsPtr* ResetAppEditorReactors(AppEditorReactorsPtr* self)
    {
        *((ulong*) (self)) = 0L;
        return self;
    }
    /// <summary>
    /// Same zero-then-assign sequence as the table Assign* methods, for the activity reactor slot.
    /// </summary>
    internal unsafe static ActivityTypeReactorPtr* AssignActivityReactor(ActivityTypeReactorPtr* self, OdBaseObjectPtr* pObject)
    {
        *((long*) (self)) = 0L;
        AssignActivityReactorPtr(self, ((OdRxObject*) (*((ulong*) (pObject)))));
        return self;
    }
    internal unsafe static OdDbTableStyle* GetTableStyle(TableStylePtr* self)
    {
        return ((OdDbTableStyle*) (*((ulong*) (self))));
    }
    internal unsafe static TableStylePtr* AssignTableStyle(TableStylePtr* self, OdBaseObjectPtr* pObject)
    {
        *((long*) (self)) = 0L;
        AssignTableStylePtr(self, ((OdRxObject*) (*((ulong*) (pObject)))));
        return self;
    }
    internal unsafe static OdDbTextStyleTableRecord* GetTextStyleTableRecord(TextStyleTableRecordPtr* self)
    {
        return ((OdDbTextStyleTableRecord*) (*((ulong*) (self))));
    }
    internal unsafe static TextStyleTableRecordPtr* AssignTextStyleTableRecord(TextStyleTableRecordPtr* self, OdBaseObjectPtr* pObject)
    {
        *((long*) (self)) = 0L;
        AssignTextStyleTableRecordPtr(self, ((OdRxObject*) (*((ulong*) (pObject)))));
        return self;
    }
    internal unsafe static OdDbMLeaderStyle* GetMLeaderStyle(MLeaderStylePtr* self)
    {
        return ((OdDbMLeaderStyle*) (*((ulong*) (self))));
    }
    internal unsafe static MLeaderStylePtr* AssignMLeaderStyle(MLeaderStylePtr* self, OdBaseObjectPtr* pObject)
    {
        *((long*) (self)) = 0L;
        AssignMLeaderStylePtr(self, ((OdRxObject*) (*((ulong*) (pObject)))));
        return self;
    }
    internal unsafe static OdDbLayout* GetLayout(LayoutPtr* self)
    {
        return ((OdDbLayout*) (*((ulong*) (self))));
    }
    internal unsafe static LayoutPtr* AssignLayout(LayoutPtr* self, OdBaseObjectPtr* pObject)
    {
        *((long*) (self)) = 0L;
        AssignLayoutPtr(self, ((OdRxObject*) (*((ulong*) (pObject)))));
        return self;
    }
    internal unsafe static OdDbLayerTableRecord* GetLayerTableRecord(LayerTableRecordPtr* self)
    {
        return ((OdDbLayerTableRecord*) (*((ulong*) (self))));
    }
    internal unsafe static LayerTableRecordPtr* AssignLayerTableRecord(LayerTableRecordPtr* self, OdBaseObjectPtr* pObject)
    {
        *((long*) (self)) = 0L;
        AssignLayerTableRecordPtr(self, ((OdRxObject*) (*((ulong*) (pObject)))));
        return self;
    }
    internal unsafe static OdDbLayerTable* GetLayerTable(LayerTablePtr* self)
    {
        return ((OdDbLayerTable*) (*((ulong*) (self))));
    }
    internal unsafe static LayerTablePtr* AssignLayerTable(LayerTablePtr* self, OdBaseObjectPtr* pObject)
    {
        *((long*) (self)) = 0L;
        AssignLayerTablePtr(self, ((OdRxObject*) (*((ulong*) (pObject)))));
        return self;
    }
    internal unsafe static OdDbDimStyleTableRecord* GetDimStyleTableRecord(DimStyleTableRecordPtr* self)
    {
        return ((OdDbDimStyleTableRecord*) (*((ulong*) (self))));
    }
    internal unsafe static DimStyleTableRecordPtr* AssignDimStyleTableRecord(DimStyleTableRecordPtr* self, OdBaseObjectPtr* pObject)
    {
        *((long*) (self)) = 0L;
        AssignDimStyleTableRecordPtr(self, ((OdRxObject*) (*((ulong*) (pObject)))));
        return self;
    }
    internal unsafe static OdDbDictionary* GetDictionary(DictionaryPtr* self)
    {
        return ((OdDbDictionary*) (*((ulong*) (self))));
    }
    internal unsafe static DictionaryPtr* AssignDictionary(DictionaryPtr* self, OdBaseObjectPtr* pObject)
    {
        *((long*) (self)) = 0L;
        AssignDictionaryPtr(self, ((OdRxObject*) (*((ulong*) (pObject)))));
        return self;
    }
    /// <summary>
    /// Raw iterator pointer; no reference is taken.
    /// </summary>
    internal unsafe static OdDbDictionaryIterator* GetDictionaryIterator(DictionaryIteratorPtr* self)
    {
        return ((OdDbDictionaryIterator*) (*((ulong*) (self))));
    }
    internal unsafe static OdDbBlockTableRecord* GetBlockTableRecord(BlockTableRecordPtr* self)
    {
        return ((OdDbBlockTableRecord*) (*((ulong*) (self))));
    }
    internal unsafe static BlockTableRecordPtr* AssignBlockTableRecord(BlockTableRecordPtr* self, OdBaseObjectPtr* pObject)
    {
        *((long*) (self)) = 0L;
        AssignBlockTableRecordPtr(self, ((OdRxObject*) (*((ulong*) (pObject)))));
        return self;
    }
    internal unsafe static OdDbBlockTable* GetBlockTable(BlockTablePtr* self)
    {
        return ((OdDbBlockTable*) (*((ulong*) (self))));
    }
    internal unsafe static BlockTablePtr* AssignBlockTable(BlockTablePtr* self, OdBaseObjectPtr* pObject)
    {
        *((long*) (self)) = 0L;
        AssignBlockTablePtr(self, ((OdRxObject*) (*((ulong*) (pObject)))));
        return self;
    }
    /// <summary>
    /// Reads the raw object pointer; null is returned as is.
    /// </summary>
    internal unsafe static OdDbObject* GetDbObject(DbObjectPtr* self)
    {
        return ((OdDbObject*) (*((ulong*) (self))));
    }
    /// <summary>
    /// Zeroes the slot without releasing the object it pointed to.
    /// </summary>
    internal unsafe static DbObjectPtr* ResetDbObject(DbObjectPtr* self)
    {
        *((long*) (self)) = 0L;
        return self;
    }
    internal unsafe static void FreeNativeNode(void* p)
    {
        odrxFree(p);
    }
    internal unsafe static void FreeNativeHeap(void* p)
    {
        odrxFree(p);
    }
    internal unsafe static LanlaZa.ApplicationServices.Core.AppActivityTypeReactor* GetAppActivityTypeReactor(AppActivityTypeReactorPtr* self)
    {
        return ((LanlaZa.ApplicationServices.Core.AppActivityTypeReactor*) (*((ulong*) (self))));
    }
    /// <summary>
    /// Stores pObject as is; mod is not read, and the reference count is left unchanged here.
    /// </summary>
    internal unsafe static AppActivityTypeReactorPtr* ConstructAppActivityTypeReactor(AppActivityTypeReactorPtr* self, LanlaZa.ApplicationServices.Core.AppActivityTypeReactor* pObject, OdRxObjMod mod)
    {
        *((ulong*) (self)) = ((ulong) (pObject));
        return self;
    }
}
