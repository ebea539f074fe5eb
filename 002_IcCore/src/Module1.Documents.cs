internal partial class Module1
{
    internal unsafe static void DestroyLfBuffer(NativeBaseAddress* self)
    {
    }
    internal unsafe static void DestroyLbBuffer(StdAllocatorLb* self)
    {
    }
    internal unsafe static void ReleaseAieBuffer(NativeBlock52.Buffer* self)
    {
        ico(((OdRefCounter*) self));
    }
    internal unsafe static void ReleaseAidBuffer(NativeBlock14.Buffer* self)
    {
        ico(((OdRefCounter*) self));
    }
    internal unsafe static void ReleaseWfBuffer(NativeHandle2.Buffer* self)
    {
        ico(((OdRefCounter*) self));
    }
    internal unsafe static void ReleaseIwBuffer(NativeHandle.Buffer* self)
    {
        ico(((OdRefCounter*) self));
    }
    internal unsafe static void ReleaseAcpBuffer(NativeBlock20.Buffer* self)
    {
        ico(((OdRefCounter*) self));
    }
    internal unsafe static void ReleaseXyBuffer(NativeBlock16.Buffer* self)
    {
        ico(((OdRefCounter*) self));
    }
    internal unsafe static void ReleaseIyBuffer(NativeBlock47.Buffer* self)
    {
        ico(((OdRefCounter*) self));
    }
    internal unsafe static void ReleaseAafBuffer(NativeBlock41.Buffer* self)
    {
        ico(((OdRefCounter*) self));
    }
    internal unsafe static NativeBlock41.Buffer* GetAafBufferHeader(NativeBlock41* self)
    {
        return ((NativeBlock41.Buffer*) (*((ulong*) (self)) - 16));
    }
    internal unsafe static ViewProps* GetAafData(NativeBlock41* self)
    {
        return ((ViewProps*) (*((ulong*) (self))));
    }
    internal unsafe static NativeBlock47.Buffer* GetIyBufferHeader(NativeBlock47* self)
    {
        return ((NativeBlock47.Buffer*) (*((ulong*) (self)) - 16));
    }
    internal unsafe static int* GetIyData(NativeBlock47* self)
    {
        return ((int*) (*((ulong*) (self))));
    }
    internal unsafe static NativeBlock16.Buffer* GetXyBufferHeader(NativeBlock16* self)
    {
        return ((NativeBlock16.Buffer*) (*((ulong*) (self)) - 16));
    }
    internal unsafe static OdGePoint2d* GetXyPoints(NativeBlock16* self)
    {
        return ((OdGePoint2d*) (*((ulong*) (self))));
    }
    internal unsafe static NativeBlock20.Buffer* GetAcpBufferHeader(NativeBlock20* self)
    {
        return ((NativeBlock20.Buffer*) (*((ulong*) (self)) - 16));
    }
    internal unsafe static OdGiDgLinetypeDash* GetAcpDashes(NativeBlock20* self)
    {
        return ((OdGiDgLinetypeDash*) (*((ulong*) (self))));
    }
    internal unsafe static void DestroyDashes(OdGiDgLinetypeDash* objects, uint numObjects)
    {
    }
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
    internal unsafe static OdDbObjectId* GetDbObjectId(NativeHandle* self)
    {
        return ((OdDbObjectId*) (*((ulong*) (self))));
    }
    internal unsafe static NativeHandle2.Buffer* GetWfBufferHeader(NativeHandle2* self)
    {
        return ((NativeHandle2.Buffer*) (*((ulong*) (self)) - 16));
    }
    internal unsafe static OdDbStub** GetWfStubs(NativeHandle2* self)
    {
        return ((OdDbStub**) (*((ulong*) (self))));
    }
    internal unsafe static OdRxDictionary* GetRxDictionary(OpaqueBlock19* self)
    {
        return ((OdRxDictionary*) (*((ulong*) (self))));
    }
    internal unsafe static OdResBuf* GetResBuf(OpaqueBlock15* self)
    {
        return ((OdResBuf*) (*((ulong*) (self))));
    }
    internal unsafe static NativeBlock14.Buffer* GetAidBufferHeader(NativeBlock14* self)
    {
        return ((NativeBlock14.Buffer*) (*((ulong*) (self)) - 16));
    }
    internal unsafe static OdGeCurve3d** GetCurve3dArray(NativeBlock14* self)
    {
        return ((OdGeCurve3d**) (*((ulong*) (self))));
    }
    internal unsafe static NativeBlock52.Buffer* GetAieBufferHeader(NativeBlock52* self)
    {
        return ((NativeBlock52.Buffer*) (*((ulong*) (self)) - 16));
    }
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
    internal unsafe static OdRxModule* GetRxModule(OpaqueBlock25* self)
    {
        return ((OdRxModule*) (*((ulong*) (self))));
    }
    internal unsafe static OdStreamBuf* GetStreamBuf(OpaqueBlock31* self)
    {
        return ((OdStreamBuf*) (*((ulong*) (self))));
    }
    internal unsafe static void DestroyLbBxty(StdLbBxty* self)
    {
    }
    internal unsafe static NativePointer* ForwardLdAllocator(NativePointer* self, NativePointer* _Al)
    {
        return self;
    }
    internal unsafe static void DestroyIntArray(int* objects, uint count)
    {
    }
    internal unsafe static void DestroyPoint2dArray(OdGePoint2d* objects, uint count)
    {
    }
    internal unsafe static void DestroyDash(OdGiDgLinetypeDash* pObject)
    {
    }
    internal unsafe static void DestroyStubArray(OdDbStub** objects, uint count)
    {
    }
    internal unsafe static void AssignKzValue(NativeRangeBase* self, NativeRangeBase* _Right)
    {
    }
    internal unsafe static NativeCharSequence* ForwardLiAllocator(NativeCharSequence* self, NativeCharSequence* _Al)
    {
        return self;
    }
    internal unsafe static void AssignLaValue(NativeAllocBase* self, NativeAllocBase* _Right)
    {
    }
    [System.Runtime.CompilerServices.SpecialNameAttribute()]
    internal unsafe static NativeBlock20* AssignAcpHandle(NativeBlock20* self, NativeBlock20* source)
    {
        ulong dashes = *((ulong*) (source));
        ico(((OdRefCounter*) (dashes - 16)));
        ReleaseAcp(self);
        *((ulong*) (self)) = dashes;
        return self;
    }
    internal unsafe static OdDbEntity* GetDbEntity(NativeBlock115* self)
    {
        return ((OdDbEntity*) (*((ulong*) (self))));
    }
    internal unsafe static int TryAddUInt64(ulong* ptResult, ulong tLeft, ulong tRight)
    {
        if (((ulong) (ulong.MaxValue - tLeft)) < tRight)
        {
            return -2147024362;
        }
        *((long*) (ptResult)) = ((long) (tLeft + tRight));
        return 0;
    }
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
    internal unsafe static int TryMultiplyUInt64(ulong* ptResult, ulong tLeft, ulong tRight)
    {
        if (tLeft == 0)
        {
            *((long*) (ptResult)) = 0L;
            return 0;
        }
        if (((ulong) (ulong.MaxValue / tLeft)) < tRight)
        {
            return -2147024362;
        }
        *((long*) (ptResult)) = ((long) (tLeft * tRight));
        return 0;
    }
    internal unsafe static int TryAddInt32(int* ptResult, int tLeft, int tRight)
    {
        if (tLeft >= 0 ? (int.MaxValue - tLeft) < tRight : (int.MinValue - tLeft) > tRight)
        {
            return -2147024362;
        }
        *((int*) (ptResult)) = tLeft + tRight;
        return 0;
    }
    internal unsafe static void ReleaseCategoryBinderAli(CategoryBinderAli* self)
    {
        gml(self);
    }
    internal unsafe static int AlignSize(int n, uint nAlign)
    {
        return (int) ((int) (n + ((int) (nAlign - 1))) & ((int) ~((int) (nAlign - 1))));
    }
    internal unsafe static int TryAddUInt32(uint* ptResult, uint tLeft, uint tRight)
    {
        if (((uint) (uint.MaxValue - tLeft)) < tRight)
        {
            return -2147024362;
        }
        *((int*) (ptResult)) = (int) (tLeft + tRight);
        return 0;
    }
    internal unsafe static NativeCharSequence* ForwardLi(NativeCharSequence* _Arg)
    {
        return _Arg;
    }
    internal unsafe static NativePointer* ForwardLd(NativePointer* _Arg)
    {
        return _Arg;
    }
    internal unsafe static void AssignCharPointer2(char** _Obj, char** value)
    {
        *((ulong*) (_Obj)) = ((ulong) (*((ulong*) (value))));
    }
    internal unsafe static void DestroySBytePointer(sbyte** _Obj)
    {
    }
    internal unsafe static void AssignSBytePointer(sbyte** _Obj, sbyte** value)
    {
        *((ulong*) (_Obj)) = ((ulong) (*((ulong*) (value))));
    }
    internal unsafe static NativeIteratorHolder* ForwardLh(NativeIteratorHolder* _Val)
    {
        return _Val;
    }
    internal unsafe static NativeIteratorHolder* ForwardLhValue(NativeIteratorHolder* _Val)
    {
        return _Val;
    }
    internal unsafe static StdAllocatorLb* ForwardLb(StdAllocatorLb* _Val)
    {
        return _Val;
    }
    internal unsafe static StdAllocatorLb* ForwardLbValue(StdAllocatorLb* _Val)
    {
        return _Val;
    }
    internal unsafe static StdLbBxty* ZeroLbBxty(StdLbBxty* self)
    {
        *((ulong*) (self)) = 0L;
        return self;
    }
    internal unsafe static NativeCharSequence* ForwardLiArg(NativeCharSequence* _Arg)
    {
        return _Arg;
    }
    internal unsafe static NativePointer* ForwardLdArg(NativePointer* _Arg)
    {
        return _Arg;
    }
    internal unsafe static char** ForwardCharPointer(char** _Arg)
    {
        return _Arg;
    }
    internal unsafe static sbyte** ForwardSBytePointer(sbyte** _Arg)
    {
        return _Arg;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool CanDisposeEditorReactors(LanlaZa.ApplicationServices.EditorReactors* self)
    {
        return true;
    }
    internal unsafe static void* DeleteDocumentReactorsHolder(LanlaZa.ApplicationServices.DocumentReactorsHolder* self, uint flags)
    {
        gtp(self);
        if ((flags & 1) != 0)
        {
            delete((void*) self, ((ulong) (16)));
        }
        return ((void*) (self));
    }
    internal unsafe static void* DeleteEditorReactorsHolder(LanlaZa.ApplicationServices.EditorReactorsHolder* self, uint flags)
    {
        gtr(self);
        if ((flags & 1) != 0)
        {
            delete((void*) self, ((ulong) (16)));
        }
        return ((void*) (self));
    }
    internal unsafe static IcEditor* GetIcEditor(IcEditorHandle* self)
    {
        return ((IcEditor*) (*((ulong*) (self))));
    }
    [System.Security.SecuritySafeCritical()]
    internal unsafe static LanlaZa.ApplicationServices.Document GetDocumentFromHandle(DocumentGcHandle* self)
    {
        System.IntPtr value = new System.IntPtr(*((long*) (self)));
        System.Runtime.InteropServices.GCHandle gchandle = (System.Runtime.InteropServices.GCHandle) value;
        return ((LanlaZa.ApplicationServices.Document) (gchandle.Target));
    }
    [System.Security.SecuritySafeCritical()]
    internal unsafe static LanlaZa.ApplicationServices.Document ReadDocumentHandle(DocumentGcHandle* self)
    {
        System.IntPtr value = new System.IntPtr(*((long*) (self)));
        System.Runtime.InteropServices.GCHandle gchandle = (System.Runtime.InteropServices.GCHandle) value;
        return ((LanlaZa.ApplicationServices.Document) (gchandle.Target));
    }
    [System.Security.SecurityCritical()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal unsafe static DocumentGcHandle* SetDocumentHandle(DocumentGcHandle* self, LanlaZa.ApplicationServices.Document t)
    {
        System.IntPtr value = new System.IntPtr(*((long*) (self)));
        System.Runtime.InteropServices.GCHandle gchandle = (System.Runtime.InteropServices.GCHandle) value;
        gchandle.Target = t;
        return self;
    }
    [System.Security.SecurityCritical()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal unsafe static void FreeDocumentHandle(DocumentGcHandle* self)
    {
        System.IntPtr value = new System.IntPtr(*((long*) (self)));
        System.Runtime.InteropServices.GCHandle gchandle = (System.Runtime.InteropServices.GCHandle) value;
        gchandle.Free();
        *((long*) (self)) = 0L;
    }
    [System.Security.SecuritySafeCritical()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal unsafe static DocumentGcHandle* AllocDocumentHandle(DocumentGcHandle* self)
    {
        System.Runtime.InteropServices.GCHandle gchandle = System.Runtime.InteropServices.GCHandle.Alloc(null);
        System.IntPtr value = (System.IntPtr) gchandle;
        *((ulong*) (self)) = ((ulong) (value.ToPointer()));
        return self;
    }
    internal unsafe static LanlaZa.ApplicationServices.DocumentReactors* GetDocumentReactors(NativeBlock035* self)
    {
        return ((LanlaZa.ApplicationServices.DocumentReactors*) (*((ulong*) (self))));
    }
    internal unsafe static LanlaZa.ApplicationServices.DocumentReactors* GetDocumentReactorsValue(NativeBlock035* self)
    {
        return ((LanlaZa.ApplicationServices.DocumentReactors*) (*((ulong*) (self))));
    }
    internal unsafe static NativeBlock035* AssignDocumentReactors(NativeBlock035* self, LanlaZa.ApplicationServices.DocumentReactors* pObject)
    {
        gvd(self, pObject);
        return self;
    }
    internal unsafe static NativeBlock035* AssignDocumentReactorsFrom(NativeBlock035* self, NativeBlock035* pObject)
    {
        gvd(self, ((LanlaZa.ApplicationServices.DocumentReactors*) (*((ulong*) (pObject)))));
        return self;
    }
    internal unsafe static NativeBlock035* ResetDocumentReactors(NativeBlock035* self)
    {
        *((ulong*) (self)) = 0L;
        return self;
    }
    internal unsafe static LanlaZa.ApplicationServices.EditorReactors* GetEditorReactors(NativeBlock036* self)
    {
        return ((LanlaZa.ApplicationServices.EditorReactors*) (*((ulong*) (self))));
    }
    internal unsafe static LanlaZa.ApplicationServices.EditorReactors* GetEditorReactorsValue(NativeBlock036* self)
    {
        return ((LanlaZa.ApplicationServices.EditorReactors*) (*((ulong*) (self))));
    }
    internal unsafe static NativeBlock036* AssignEditorReactors(NativeBlock036* self, LanlaZa.ApplicationServices.EditorReactors* pObject)
    {
        gvg(self, pObject);
        return self;
    }
    internal unsafe static NativeBlock036* AssignEditorReactorsFrom(NativeBlock036* self, NativeBlock036* pObject)
    {
        gvg(self, ((LanlaZa.ApplicationServices.EditorReactors*) (*((ulong*) (pObject)))));
        return self;
    }
    internal unsafe static NativeBlock036* ResetEditorReactors(NativeBlock036* self)
    {
        *((ulong*) (self)) = 0L;
        return self;
    }
    internal unsafe static void FreeNativeMemory(void* p)
    {
        odrxFree(p);
    }
    internal unsafe static void FreeNativeBuffer(void* p)
    {
        odrxFree(p);
    }
    internal unsafe static LanlaZa.ApplicationServices.DocumentReactors* GetDocumentReactorsPointer(NativeBlock035* self)
    {
        return ((LanlaZa.ApplicationServices.DocumentReactors*) (*((ulong*) (self))));
    }
    internal unsafe static NativeBlock035* ConstructDocumentReactors(NativeBlock035* self, LanlaZa.ApplicationServices.DocumentReactors* pObject, OdRxObjMod mod)
    {
        *((ulong*) (self)) = ((ulong) (pObject));
        return self;
    }
    internal unsafe static LanlaZa.ApplicationServices.EditorReactors* GetEditorReactorsPointer(NativeBlock036* self)
    {
        return ((LanlaZa.ApplicationServices.EditorReactors*) (*((ulong*) (self))));
    }
    internal unsafe static NativeBlock036* ConstructEditorReactors(NativeBlock036* self, LanlaZa.ApplicationServices.EditorReactors* pObject, OdRxObjMod mod)
    {
        *((ulong*) (self)) = ((ulong) (pObject));
        return self;
    }
    internal unsafe static void ReleaseEditorReactorsRef(EditorReactorsRef* self)
    {
        gso(((LanlaZa.ApplicationServices.EditorReactors*) (self)));
    }
    internal unsafe static void ReleaseDocumentReactorsRef(DocumentReactorsRef* self)
    {
        gtk(((LanlaZa.ApplicationServices.DocumentReactors*) (self)));
    }
    internal unsafe static void FreeNativeChunk(void* p)
    {
        odrxFree(p);
    }
    internal unsafe static void FreeNativeCell(void* p)
    {
        odrxFree(p);
    }
    internal unsafe static void* DeleteDocManagerReactorsHolder(LanlaZa.ApplicationServices.DocManagerReactorsHolder* self, uint flags)
    {
        gvv(self);
        if ((flags & 1) != 0)
        {
            delete((void*) self, ((ulong) (8)));
        }
        return ((void*) (self));
    }
    internal unsafe static LanlaZa.ApplicationServices.DocManagerReactors* GetDocManagerReactors(NativeBlock034* self)
    {
        return ((LanlaZa.ApplicationServices.DocManagerReactors*) (*((ulong*) (self))));
    }
    internal unsafe static LanlaZa.ApplicationServices.DocManagerReactors* GetDocManagerReactorsValue(NativeBlock034* self)
    {
        return ((LanlaZa.ApplicationServices.DocManagerReactors*) (*((ulong*) (self))));
    }
    internal unsafe static NativeBlock034* AssignDocManagerReactors(NativeBlock034* self, LanlaZa.ApplicationServices.DocManagerReactors* pObject)
    {
        gxi(self, pObject);
        return self;
    }
    internal unsafe static NativeBlock034* AssignDocManagerReactorsFrom(NativeBlock034* self, NativeBlock034* pObject)
    {
        gxi(self, ((LanlaZa.ApplicationServices.DocManagerReactors*) (*((ulong*) (pObject)))));
        return self;
    }
    internal unsafe static NativeBlock034* ResetDocManagerReactors(NativeBlock034* self)
    {
        *((ulong*) (self)) = 0L;
        return self;
    }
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
    [System.Security.SecurityCritical()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal unsafe static DocumentCollectionGcHandle* SetDocumentCollection(DocumentCollectionGcHandle* self, LanlaZa.ApplicationServices.DocumentCollection t)
    {
        System.IntPtr value = new System.IntPtr(*((long*) (self)));
        System.Runtime.InteropServices.GCHandle gchandle = (System.Runtime.InteropServices.GCHandle) value;
        gchandle.Target = t;
        return self;
    }
    [System.Security.SecurityCritical()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal unsafe static void FreeDocumentCollection(DocumentCollectionGcHandle* self)
    {
        System.IntPtr value = new System.IntPtr(*((long*) (self)));
        System.Runtime.InteropServices.GCHandle gchandle = (System.Runtime.InteropServices.GCHandle) value;
        gchandle.Free();
        *((long*) (self)) = 0L;
    }
    internal unsafe static DocumentCollectionGcHandle* AllocDocumentCollection(DocumentCollectionGcHandle* self, LanlaZa.ApplicationServices.DocumentCollection t)
    {
        System.Runtime.InteropServices.GCHandle gchandle = System.Runtime.InteropServices.GCHandle.Alloc(t);
        System.IntPtr value = (System.IntPtr) gchandle;
        *((ulong*) (self)) = ((ulong) (value.ToPointer()));
        return self;
    }
    internal unsafe static IcApDocumentIterator* GetDocumentIterator(DocumentIteratorHandle* self)
    {
        return ((IcApDocumentIterator*) (*((ulong*) (self))));
    }
    internal unsafe static void FreeNativeBlock(void* p)
    {
        odrxFree(p);
    }
    internal unsafe static LanlaZa.ApplicationServices.DocManagerReactors* GetDocManagerReactorsPointer(NativeBlock034* self)
    {
        return ((LanlaZa.ApplicationServices.DocManagerReactors*) (*((ulong*) (self))));
    }
    internal unsafe static NativeBlock034* ConstructDocManagerReactors(NativeBlock034* self, LanlaZa.ApplicationServices.DocManagerReactors* pObject, OdRxObjMod mod)
    {
        *((ulong*) (self)) = ((ulong) (pObject));
        return self;
    }
    internal unsafe static IcApDocumentIterator* GetDocumentIteratorPointer(DocumentIteratorHandle* self)
    {
        return ((IcApDocumentIterator*) (*((ulong*) (self))));
    }
    internal unsafe static void ReleaseDocManagerReactorsRef(DocManagerReactorsRef* self)
    {
        gvr(((LanlaZa.ApplicationServices.DocManagerReactors*) (self)));
    }
    internal unsafe static void FreeNativeSlab(void* p)
    {
        odrxFree(p);
    }
    internal unsafe static void RaiseBeginDoubleClick(LanlaZa.ApplicationServices.Core.AppEditorReactors* self, OdGePoint3d* wcsClickPoint)
    {
        Teigha.Geometry.Point3d point3d;
        point3d = OdGePoint3dToPoint3d(*wcsClickPoint);
        LanlaZa.ApplicationServices.BeginDoubleClickEventArgs e = new LanlaZa.ApplicationServices.BeginDoubleClickEventArgs(point3d);
        LanlaZa.ApplicationServices.Core.Application.FireBeginDoubleClick(e);
    }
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
    internal unsafe static void RaiseSystemVariableChanged(LanlaZa.ApplicationServices.Core.AppEditorReactors* self, OdDbDatabase* pDatabase, OdString* varName, bool success)
    {
        System.String text = new System.String(fzw(varName));
        LanlaZa.ApplicationServices.SystemVariableChangedEventArgs e = new LanlaZa.ApplicationServices.SystemVariableChangedEventArgs(success, text);
        LanlaZa.ApplicationServices.Core.Application.FireSystemVariableChanged(e);
    }
    internal unsafe static void RaiseSystemVariableChanging(LanlaZa.ApplicationServices.Core.AppEditorReactors* self, OdDbDatabase* pDatabase, OdString* varName)
    {
        System.String text = new System.String(fzw(varName));
        LanlaZa.ApplicationServices.SystemVariableChangingEventArgs e = new LanlaZa.ApplicationServices.SystemVariableChangingEventArgs(text);
        LanlaZa.ApplicationServices.Core.Application.FireSystemVariableChanging(e);
    }
    internal unsafe static void RaiseIdle(LanlaZa.ApplicationServices.Core.AppActivityTypeReactor* self)
    {
        System.EventArgs e = new System.EventArgs();
        LanlaZa.ApplicationServices.Core.Application.FireIdle(e);
    }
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
    internal unsafe static void* DeleteAppEditorReactorsHolder(LanlaZa.ApplicationServices.Core.AppEditorReactorsHolder* self, uint flags)
    {
        gyj(self);
        if ((flags & 1) != 0)
        {
            delete((void*) self, ((ulong) (8)));
        }
        return ((void*) (self));
    }
    internal unsafe static void* DeleteAppActivityTypeReactorHolder(LanlaZa.ApplicationServices.Core.AppActivityTypeReactorHolder* self, uint flags)
    {
        gym(self);
        if ((flags & 1) != 0)
        {
            delete((void*) self, ((ulong) (8)));
        }
        return ((void*) (self));
    }
    internal unsafe static OdDbUCSTable* GetUcsTable(LongRecord045* self)
    {
        return ((OdDbUCSTable*) (*((ulong*) (self))));
    }
    internal unsafe static LongRecord045* AssignUcsTable(LongRecord045* self, OdBaseObjectPtr* pObject)
    {
        *((long*) (self)) = 0L;
        hbf(self, ((OdRxObject*) (*((ulong*) (pObject)))));
        return self;
    }
    internal unsafe static OdDbDimStyleTable* GetDimStyleTable(NativeBlock108* self)
    {
        return ((OdDbDimStyleTable*) (*((ulong*) (self))));
    }
    internal unsafe static NativeBlock108* AssignDimStyleTable(NativeBlock108* self, OdBaseObjectPtr* pObject)
    {
        *((long*) (self)) = 0L;
        hbh(self, ((OdRxObject*) (*((ulong*) (pObject)))));
        return self;
    }
    internal unsafe static OdDbTextStyleTable* GetTextStyleTable(LongRecord043* self)
    {
        return ((OdDbTextStyleTable*) (*((ulong*) (self))));
    }
    internal unsafe static LongRecord043* AssignTextStyleTable(LongRecord043* self, OdBaseObjectPtr* pObject)
    {
        *((long*) (self)) = 0L;
        hbj(self, ((OdRxObject*) (*((ulong*) (pObject)))));
        return self;
    }
    internal unsafe static OdDbLinetypeTable* GetLinetypeTable(NativeBlock136* self)
    {
        return ((OdDbLinetypeTable*) (*((ulong*) (self))));
    }
    internal unsafe static NativeBlock136* AssignLinetypeTable(NativeBlock136* self, OdBaseObjectPtr* pObject)
    {
        *((long*) (self)) = 0L;
        hbl(self, ((OdRxObject*) (*((ulong*) (pObject)))));
        return self;
    }
    internal unsafe static OdDbUCSTableRecord* GetUcsTableRecord(LongRecord046* self)
    {
        return ((OdDbUCSTableRecord*) (*((ulong*) (self))));
    }
    internal unsafe static LongRecord046* AssignUcsTableRecord(LongRecord046* self, OdBaseObjectPtr* pObject)
    {
        *((long*) (self)) = 0L;
        hbn(self, ((OdRxObject*) (*((ulong*) (pObject)))));
        return self;
    }
    internal unsafe static OdDbMlineStyle* GetMlineStyle(LongRecord006* self)
    {
        return ((OdDbMlineStyle*) (*((ulong*) (self))));
    }
    internal unsafe static LongRecord006* AssignMlineStyle(LongRecord006* self, OdBaseObjectPtr* pObject)
    {
        *((long*) (self)) = 0L;
        hbp(self, ((OdRxObject*) (*((ulong*) (pObject)))));
        return self;
    }
    internal unsafe static OdDbMaterial* GetMaterial(LongRecord005* self)
    {
        return ((OdDbMaterial*) (*((ulong*) (self))));
    }
    internal unsafe static LongRecord005* AssignMaterial(LongRecord005* self, OdBaseObjectPtr* pObject)
    {
        *((long*) (self)) = 0L;
        hbr(self, ((OdRxObject*) (*((ulong*) (pObject)))));
        return self;
    }
    internal unsafe static OdDbLinetypeTableRecord* GetLinetypeTableRecord(NativeBlock138* self)
    {
        return ((OdDbLinetypeTableRecord*) (*((ulong*) (self))));
    }
    internal unsafe static NativeBlock138* AssignLinetypeTableRecord(NativeBlock138* self, OdBaseObjectPtr* pObject)
    {
        *((long*) (self)) = 0L;
        hbt(self, ((OdRxObject*) (*((ulong*) (pObject)))));
        return self;
    }
    internal unsafe static NativeBlock032* AssignAppActivityTypeReactor(NativeBlock032* self, LanlaZa.ApplicationServices.Core.AppActivityTypeReactor* pObject)
    {
        hbw(self, pObject);
        return self;
    }
    internal unsafe static NativeBlock032* AssignAppActivityTypeReactorFrom(NativeBlock032* self, NativeBlock032* pObject)
    {
        hbw(self, ((LanlaZa.ApplicationServices.Core.AppActivityTypeReactor*) (*((ulong*) (pObject)))));
        return self;
    }
    internal unsafe static NativeBlock032* ResetAppActivityTypeReactor(NativeBlock032* self)
    {
        *((ulong*) (self)) = 0L;
        return self;
    }
    internal unsafe static LanlaZa.ApplicationServices.Core.AppEditorReactors* GetAppEditorReactors(NativeBlock033* self)
    {
        return ((LanlaZa.ApplicationServices.Core.AppEditorReactors*) (*((ulong*) (self))));
    }
    internal unsafe static NativeBlock033* AssignAppEditorReactors(NativeBlock033* self, LanlaZa.ApplicationServices.Core.AppEditorReactors* pObject)
    {
        hbz(self, pObject);
        return self;
    }
    internal unsafe static NativeBlock033* AssignAppEditorReactorsFrom(NativeBlock033* self, NativeBlock033* pObject)
    {
        hbz(self, ((LanlaZa.ApplicationServices.Core.AppEditorReactors*) (*((ulong*) (pObject)))));
        return self;
    }
    internal unsafe static NativeBlock033* ResetAppEditorReactors(NativeBlock033* self)
    {
        *((ulong*) (self)) = 0L;
        return self;
    }
    internal unsafe static ObjectPtrHandleOc* AssignOcObjectPtr(ObjectPtrHandleOc* self, OdBaseObjectPtr* pObject)
    {
        *((long*) (self)) = 0L;
        hdd(self, ((OdRxObject*) (*((ulong*) (pObject)))));
        return self;
    }
    internal unsafe static OdDbTableStyle* GetTableStyle(LongRecord041* self)
    {
        return ((OdDbTableStyle*) (*((ulong*) (self))));
    }
    internal unsafe static LongRecord041* AssignTableStyle(LongRecord041* self, OdBaseObjectPtr* pObject)
    {
        *((long*) (self)) = 0L;
        hdc(self, ((OdRxObject*) (*((ulong*) (pObject)))));
        return self;
    }
    internal unsafe static OdDbTextStyleTableRecord* GetTextStyleTableRecord(LongRecord044* self)
    {
        return ((OdDbTextStyleTableRecord*) (*((ulong*) (self))));
    }
    internal unsafe static LongRecord044* AssignTextStyleTableRecord(LongRecord044* self, OdBaseObjectPtr* pObject)
    {
        *((long*) (self)) = 0L;
        hdb(self, ((OdRxObject*) (*((ulong*) (pObject)))));
        return self;
    }
    internal unsafe static OdDbMLeaderStyle* GetMLeaderStyle(LongRecord003* self)
    {
        return ((OdDbMLeaderStyle*) (*((ulong*) (self))));
    }
    internal unsafe static LongRecord003* AssignMLeaderStyle(LongRecord003* self, OdBaseObjectPtr* pObject)
    {
        *((long*) (self)) = 0L;
        hcz(self, ((OdRxObject*) (*((ulong*) (pObject)))));
        return self;
    }
    internal unsafe static OdDbLayout* GetLayout(NativeBlock133* self)
    {
        return ((OdDbLayout*) (*((ulong*) (self))));
    }
    internal unsafe static NativeBlock133* AssignLayout(NativeBlock133* self, OdBaseObjectPtr* pObject)
    {
        *((long*) (self)) = 0L;
        hcy(self, ((OdRxObject*) (*((ulong*) (pObject)))));
        return self;
    }
    internal unsafe static OdDbLayerTableRecord* GetLayerTableRecord(NativeBlock132* self)
    {
        return ((OdDbLayerTableRecord*) (*((ulong*) (self))));
    }
    internal unsafe static NativeBlock132* AssignLayerTableRecord(NativeBlock132* self, OdBaseObjectPtr* pObject)
    {
        *((long*) (self)) = 0L;
        hcw(self, ((OdRxObject*) (*((ulong*) (pObject)))));
        return self;
    }
    internal unsafe static OdDbLayerTable* GetLayerTable(NativeBlock131* self)
    {
        return ((OdDbLayerTable*) (*((ulong*) (self))));
    }
    internal unsafe static NativeBlock131* AssignLayerTable(NativeBlock131* self, OdBaseObjectPtr* pObject)
    {
        *((long*) (self)) = 0L;
        hcu(self, ((OdRxObject*) (*((ulong*) (pObject)))));
        return self;
    }
    internal unsafe static OdDbDimStyleTableRecord* GetDimStyleTableRecord(NativeBlock109* self)
    {
        return ((OdDbDimStyleTableRecord*) (*((ulong*) (self))));
    }
    internal unsafe static NativeBlock109* AssignDimStyleTableRecord(NativeBlock109* self, OdBaseObjectPtr* pObject)
    {
        *((long*) (self)) = 0L;
        hcs(self, ((OdRxObject*) (*((ulong*) (pObject)))));
        return self;
    }
    internal unsafe static OdDbDictionary* GetDictionary(NativeBlock105* self)
    {
        return ((OdDbDictionary*) (*((ulong*) (self))));
    }
    internal unsafe static NativeBlock105* AssignDictionary(NativeBlock105* self, OdBaseObjectPtr* pObject)
    {
        *((long*) (self)) = 0L;
        hcq(self, ((OdRxObject*) (*((ulong*) (pObject)))));
        return self;
    }
    internal unsafe static OdDbDictionaryIterator* GetDictionaryIterator(NativeBlock106* self)
    {
        return ((OdDbDictionaryIterator*) (*((ulong*) (self))));
    }
    internal unsafe static OdDbBlockTableRecord* GetBlockTableRecord(NativeBlock092* self)
    {
        return ((OdDbBlockTableRecord*) (*((ulong*) (self))));
    }
    internal unsafe static NativeBlock092* AssignBlockTableRecord(NativeBlock092* self, OdBaseObjectPtr* pObject)
    {
        *((long*) (self)) = 0L;
        hco(self, ((OdRxObject*) (*((ulong*) (pObject)))));
        return self;
    }
    internal unsafe static OdDbBlockTable* GetBlockTable(NativeBlock090* self)
    {
        return ((OdDbBlockTable*) (*((ulong*) (self))));
    }
    internal unsafe static NativeBlock090* AssignBlockTable(NativeBlock090* self, OdBaseObjectPtr* pObject)
    {
        *((long*) (self)) = 0L;
        hcm(self, ((OdRxObject*) (*((ulong*) (pObject)))));
        return self;
    }
    internal unsafe static OdDbObject* GetDbObject(LongRecord008* self)
    {
        return ((OdDbObject*) (*((ulong*) (self))));
    }
    internal unsafe static LongRecord008* ResetDbObject(LongRecord008* self)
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
    internal unsafe static LanlaZa.ApplicationServices.Core.AppActivityTypeReactor* GetAppActivityTypeReactor(NativeBlock032* self)
    {
        return ((LanlaZa.ApplicationServices.Core.AppActivityTypeReactor*) (*((ulong*) (self))));
    }
    internal unsafe static NativeBlock032* ConstructAppActivityTypeReactor(NativeBlock032* self, LanlaZa.ApplicationServices.Core.AppActivityTypeReactor* pObject, OdRxObjMod mod)
    {
        *((ulong*) (self)) = ((ulong) (pObject));
        return self;
    }
}
