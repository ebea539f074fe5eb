using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows.Forms;
using System.Windows.Media;

internal unsafe partial class Module1
{
    internal static void delete(void* ptr, ulong s, std.nothrow_t* nothrowTag)
    {
        if (ptr != null)
        {
            odrxFree(ptr);
        }
    }

    internal static void FreeNothrowBlock(void* ptr, ulong s, std.nothrow_t* nothrowTag)
    {
        if (ptr != null)
        {
            odrxFree(ptr);
        }
    }

    internal static OdRxModule* odrxCreateModuleObject(HINSTANCE__** hModule)
    {
        if (ehd == null)
        {
            ehd = (OdRxModule*)her(*hModule);
            *hModule = null;
        }
        return ehd;
    }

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

    internal static void deleteModuleObject()
    {
        ehd = null;
    }

    internal static OdRxClass* GetRxClass()
    {
        return ehh;
    }

    internal static OdRxClass* GetRxClassFromFactory(IcMgdObjectFactoryBase* self)
    {
        return ehh;
    }

    internal static OdRxObject* CreateObjectFromFactory(IcMgdObjectFactoryBase* self, OdRxClass* protocolClass)
    {
        return hfj(self, protocolClass);
    }

    internal static void FreeBuffer(void* p)
    {
        odrxFree(p);
    }

    internal static void ReleaseRxObject(ayh* self)
    {
        jek((OdRxObject*)self);
    }

    internal static OdRxModule* ToRxModule(OdRxModule* self)
    {
        return self;
    }

    internal static void ReleaseWrappersModule(IcadManagedWrappersModule* self)
    {
        jek((OdRxObject*)self);
    }

    internal static void ReleaseRxModule(OdRxModule* self)
    {
        jek((OdRxObject*)self);
    }

    internal static void FreeRawBlock(void* p)
    {
        odrxFree(p);
    }

    internal static void* @new(ulong size, void* _Where, af.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal static void delete(void* block, void* where, af.__clr_placement_new_t tag)
    {
    }

    internal static void RegisterShutdownHandler()
    {
        delegate*<void> handler = &hgw;
        _atexit_m(handler);
    }

    internal static void ShutdownStatics()
    {
        gef();
    }

    internal static OdRxObject* GetObjectFromPtr(OdBaseObjectPtr* self)
    {
        return *(OdRxObject**)self;
    }

    internal static IcadEdDbCommandContext* GetContextPointer(SizedBlob033* self)
    {
        return *(IcadEdDbCommandContext**)self;
    }

    [SpecialName]
    internal static Wedge* AssignRefPointer(Wedge* self, Wedge* source)
    {
        byte* data = *(byte**)source;
        *(byte**)self = data;
        jde((OdRefCounter*)(data - 16));
        return self;
    }

    internal static void ReleaseRefBuffer(Wedge.Buffer* buffer)
    {
        jde((OdRefCounter*)buffer);
    }

    internal static IcadEdDbCommandContext* GetContextHandle(SizedBlob033* self)
    {
        return *(IcadEdDbCommandContext**)self;
    }

    internal static Wedge.Buffer* GetRefBuffer(Wedge* self)
    {
        return (Wedge.Buffer*)(*(byte**)self - 16);
    }

    internal static SizedBlob113* GetRefTarget(Wedge* self)
    {
        return *(SizedBlob113**)self;
    }

    internal static void* @new(ulong size, void* _Where, i.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal static void delete(void* block, void* where, i.__clr_placement_new_t tag)
    {
    }

    internal static void RegisterShutdownHandlerI()
    {
        delegate*<void> handler = &hja;
        _atexit_m(handler);
    }

    internal static void ShutdownStaticsI()
    {
        gef();
    }

    internal static void* @new(ulong size, void* _Where, aj.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal static void delete(void* block, void* where, aj.__clr_placement_new_t tag)
    {
    }

    internal static void RegisterShutdownHandlerAj()
    {
        delegate*<void> handler = &hkp;
        _atexit_m(handler);
    }

    internal static void ShutdownStaticsAj()
    {
        gef();
    }

    internal static void ResetBbxContainer(std.bbx* self)
    {
        hll((std.bcl*)self, (std.bco*)self);
    }

    internal static void ResetBbqContainer(std.bbq* self)
    {
        hll((std.bcl*)self, (std.bco*)self);
    }

    internal static OdDbDatabase* GetDatabasePtr(SizedBlob102* self)
    {
        return *(OdDbDatabase**)self;
    }

    internal static void NoOpDestroyNode(std.bcl* self, std.bck* _Ptr)
    {
    }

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

    internal static std.bco* ReturnSameAllocator(std.bco* self, std.bco* _Al)
    {
        return self;
    }

    internal static OdDbDatabase* GetDatabaseAlt(SizedBlob102* self)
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

    internal static std.bcp* ReturnSecondPointer(std.bbq* self, std.bcp* second)
    {
        return second;
    }

    internal static std.bck* AllocateBckArray(std.bco* self, ulong _Count)
    {
        if (_Count > 384307168202282325UL)
        {
            gaf();
        }

        ulong size = _Count * 48UL;
        void* result;
        if (size >= 4096UL)
        {
            result = gmp(size);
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

    internal static std.bck* SwapNodePointers(std.bck** _Val, std.bck** _New_val)
    {
        std.bck* old = *_Val;
        *_Val = *_New_val;
        return old;
    }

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

    internal static ulong MaxSizeFor48(ulong _Count)
    {
        if (_Count > 384307168202282325UL)
        {
            gaf();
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

    internal static std.bck* CopyConstructNode(std.bbq* self, std.bcc* _Val, std.bbq._Copy_tag copyTag, std.eu unusedTag)
    {
        std.bck* head = *(std.bck**)self;
        return hmw((std.bco*)self, head, _Val);
    }

    internal static std.bck* CreateNodeFromValue(std.bbq* self, std.bcc* value)
    {
        std.bck* head = *(std.bck**)self;
        return hmw((std.bco*)self, head, value);
    }

    internal static std.bcc* IdentityBccArg(std.bcc* _Arg)
    {
        return _Arg;
    }

    internal static void AssignNodeHandle(std.bck** _Obj, std.bck** source)
    {
        *_Obj = *source;
    }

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

    internal static void* @new(ulong size, void* _Where, ao.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal static void delete(void* block, void* where, ao.__clr_placement_new_t tag)
    {
    }

    internal static void RegisterShutdownHandlerAo()
    {
        delegate*<void> handler = &hot;
        _atexit_m(handler);
    }

    internal static void ShutdownStaticsAo()
    {
        gef();
    }

    internal static void* @new(ulong size, void* _Where, z.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal static void delete(void* block, void* where, z.__clr_placement_new_t tag)
    {
    }

    internal static void NoOpIteratorBase(std._Iterator_base0* self, void* container)
    {
    }

    internal static long SendMessage(HWND__* hWnd, uint Msg, ulong wParam, long lParam)
    {
        return SendMessageW(hWnd, Msg, wParam, lParam);
    }

    internal static void* AllocateBlock(ulong nSize)
    {
        return @new(nSize);
    }

    internal static void RegisterShutdownHandlerQ()
    {
        delegate*<void> handler = &hqm;
        _atexit_m(handler);
    }

    internal static void ShutdownStaticsQ()
    {
        gef();
    }

    internal static int CreateRectRegion(CRgn* self, int x1, int y1, int x2, int y2)
    {
        return jev((CGdiObject*)self, (void*)CreateRectRgn(x1, y1, x2, y2));
    }

    internal static void OnWindowSizeChanged(CWnd* self, uint nType, int cx, int cy)
    {
        jfh(self);
    }

    internal static void DoNoDataExchange(CWnd* self, CDataExchange* pDX)
    {
    }

    internal static void ReleaseBfo(std.bfo* self)
    {
        huk((std.bgc*)self);
    }

    internal static AFX_MSGMAP* GetMessageMap(CMgdIcadToolPalette* self)
    {
        return hrx();
    }

    internal static at.__l2.bex* InitBexFromPalette(at.__l2.bex* self, CMgdIcadToolPalette* _This)
    {
        *(CMgdIcadToolPalette**)self = _This;
        return self;
    }

    internal static std.bl.__l2.bey* InitBeyFromObject(std.bl.__l2.bey* self, SizedBlob039* source)
    {
        *(SizedBlob039**)self = source;
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsEqualBftNode(std.bft* self, std.bft* _Right)
    {
        return *(void**)self != *(void**)_Right;
    }

    internal static SizedBlob039* GetBftValue(std.bft* self)
    {
        return (SizedBlob039*)(*(byte**)self + 16);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsSameObject(SizedBlob039* self, SizedBlob039* pObject)
    {
        return *(void**)self == *(void**)pObject;
    }

    internal static IcadToolPaletteReactor* GetToolPaletteReactor(SizedBlob039* self)
    {
        return *(IcadToolPaletteReactor**)self;
    }

    internal static IcadToolPaletteReactor* GetToolPaletteReactorAlt(SizedBlob039* self)
    {
        return *(IcadToolPaletteReactor**)self;
    }

    internal static void InsertObjectIntoList(std.bfs* self, SizedBlob039* _Val)
    {
        hvp(self, *(std.bfu**)self, _Val);
    }

    internal static std.bft* CopyListHead(std.bfs* self, std.bft* iterator)
    {
        *(void**)iterator = *(void**)self;
        return iterator;
    }

    internal static void ClearObjectList(std.bfs* self)
    {
        hui(self);
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void FreeStringHandle(bfy* self)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(void**)self));
        handle.Free();
        *(void**)self = null;
    }

    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static bfy* AllocStringHandle(bfy* self)
    {
        IntPtr handle = GCHandle.ToIntPtr(GCHandle.Alloc(null));
        *(void**)self = handle.ToPointer();
        return self;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void FreeUriHandle(bfz* self)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(void**)self));
        handle.Free();
        *(void**)self = null;
    }

    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static bfz* AllocUriHandle(bfz* self)
    {
        IntPtr handle = GCHandle.ToIntPtr(GCHandle.Alloc(null));
        *(void**)self = handle.ToPointer();
        return self;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void FreeControlHandle(bga* self)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(void**)self));
        handle.Free();
        *(void**)self = null;
    }

    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static bga* AllocControlHandle(bga* self)
    {
        IntPtr handle = GCHandle.ToIntPtr(GCHandle.Alloc(null));
        *(void**)self = handle.ToPointer();
        return self;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void FreeVisualHandle(bgb* self)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(void**)self));
        handle.Free();
        *(void**)self = null;
    }

    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static bgb* AllocVisualHandle(bgb* self)
    {
        IntPtr handle = GCHandle.ToIntPtr(GCHandle.Alloc(null));
        *(void**)self = handle.ToPointer();
        return self;
    }

    internal static void ReleaseBgc(std.bgc* self)
    {
        huk(self);
    }

    internal static void ReleaseBgd(std.bgd* self)
    {
        huo(self);
    }

    internal static void ReleaseBgf(std.bgf* self)
    {
        huq(self);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsEqualAtlString(ATL.fy* str1, ATL.fy* str2)
    {
        return jeu(str1, jet((ATL.no*)str2)) == 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsEqualBftPointer(std.bft* self, std.bft* _Right)
    {
        return *(void**)self == *(void**)_Right;
    }

    internal static std.bft* InitBftFromNode(std.bft* self, std.bfu* _Pnode, std.bgm* _Plist)
    {
        *(std.bfu**)self = _Pnode;
        return self;
    }

    internal static IcadToolPaletteReactor* GetToolPaletteReactorThird(SizedBlob039* self)
    {
        return *(IcadToolPaletteReactor**)self;
    }

    internal static void NoOpDestroyBgmNode(std.bgm* self, std.bfu* _Ptr)
    {
    }

    internal static std.bgn* AsBgnBase(std.bfs* self)
    {
        return (std.bgn*)self;
    }

    internal static std.oj* ReturnSameOjAllocator(std.oj* self, std.oj* _Al)
    {
        return self;
    }

    internal static std.bgn* AsBgnFromBgs(std.bgs* self)
    {
        return (std.bgn*)self;
    }

    internal static std.bfu* AllocateBfuArray(std.bgn* self, ulong _Count)
    {
        if (_Count > 768614336404564650UL)
        {
            gaf();
        }

        ulong size = _Count * 24UL;
        void* result;
        if (size >= 4096UL)
        {
            result = gmp(size);
        }
        else if (size != 0UL)
        {
            result = @new(size);
        }
        else
        {
            result = null;
        }
        return (std.bfu*)result;
    }

    internal static std.bgw* AsBgwBase(std.bgf* self)
    {
        return (std.bgw*)self;
    }

    internal static std.bgx* AllocateBgxArray(std.bgw* self, ulong _Count)
    {
        if (_Count > 121360158379668102UL)
        {
            gaf();
        }

        ulong size = _Count * 152UL;
        void* result;
        if (size >= 4096UL)
        {
            result = gmp(size);
        }
        else if (size != 0UL)
        {
            result = @new(size);
        }
        else
        {
            result = null;
        }
        return (std.bgx*)result;
    }

    internal static std.bgw* AsBgwFromBhd(std.bhd* self)
    {
        return (std.bgw*)self;
    }

    internal static std.bfu** IdentityBfuPointer(std.bfu** _Val)
    {
        return _Val;
    }

    internal static void NoOpDestroyBfuPointer(std.bgn* allocator, std.bfu** _Ptr)
    {
    }

    internal static SizedBlob039* IdentityBfr(SizedBlob039* _Val)
    {
        return _Val;
    }

    internal static std.bfu* SwapBfuPointers(std.bfu** _Val, std.bfu** _New_val)
    {
        std.bfu* old = *_Val;
        *_Val = *_New_val;
        return old;
    }

    internal static std.bfo* IdentityBfo(std.bfo* _Arg)
    {
        return _Arg;
    }

    internal static void AssignBfuPointer(std.bfu** _Obj, std.bfu** source)
    {
        *_Obj = *source;
    }

    internal static void DeallocateBfuNode(std.bgn* _Al, std.bfu* _Ptr)
    {
        delete(_Ptr, 24UL);
    }

    internal static void AssignBgxPointer(std.bgx** _Obj, std.bgx** source)
    {
        *_Obj = *source;
    }

    internal static void DeallocateBgxNode(std.bgw* _Al, std.bgx* _Ptr)
    {
        delete(_Ptr, 152UL);
    }

    internal static ulong MaxSizeFor24(ulong _Count)
    {
        if (_Count > 768614336404564650UL)
        {
            gaf();
        }

        return _Count * 24UL;
    }

    internal static ulong MaxSizeFor152(ulong _Count)
    {
        if (_Count > 121360158379668102UL)
        {
            gaf();
        }

        return _Count * 152UL;
    }

    internal static ulong MaxSizeBfs(std.bfs* self)
    {
        return 768614336404564650UL;
    }

    internal static std.bgn* IdentityBgn(std.bgn* self)
    {
        return self;
    }

    internal static std.bgw* IdentityBgw(std.bgw* self)
    {
        return self;
    }

    internal static std.bgn* AsBgnFromBfs(std.bfs* self)
    {
        return (std.bgn*)self;
    }

    internal static ulong MaxSizeBgn(std.bgn* allocator)
    {
        return 768614336404564650UL;
    }

    internal static std.bgn* AsBgnFromBgsSecond(std.bgs* self)
    {
        return (std.bgn*)self;
    }

    internal static at.__l2.bex* IdentityBex(at.__l2.bex* _Arg)
    {
        return _Arg;
    }

    internal static SizedBlob039* IdentityBfrArg(SizedBlob039* _Arg)
    {
        return _Arg;
    }

    internal static std.oj* IdentityOj(std.oj* _Arg)
    {
        return _Arg;
    }

    internal static void* BfuPointerAsVoid(std.bfu** _It)
    {
        return _It;
    }

    internal static std.bfu** IdentityBfuArg(std.bfu** _Arg)
    {
        return _Arg;
    }

    internal static void NoOpDestroyBfuArg(std.bfu** _Obj)
    {
    }

    internal static std.bgx** IdentityBgxPointer(std.bgx** _Val)
    {
        return _Val;
    }

    internal static void* BgxPointerAsVoid(std.bgx** _It)
    {
        return _It;
    }

    internal static std.bgx** IdentityBgxArg(std.bgx** _Arg)
    {
        return _Arg;
    }

    internal static void NoOpDestroyBgxArg(std.bgx** _Obj)
    {
    }

    internal static void AssignBfuHandle(std.bfu** _Obj, std.bfu** source)
    {
        *_Obj = *source;
    }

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

    internal static std.bfu** IdentityBfuHandle(std.bfu** _Arg)
    {
        return _Arg;
    }

    internal static at.__l2.bex* IdentityBexValue(at.__l2.bex* _Val)
    {
        return _Val;
    }

    internal static ATL.fy* IdentityAtlString(ATL.fy* _Arg)
    {
        return _Arg;
    }

    internal static std.bgt* IdentityBgt(std.bgt* self)
    {
        return self;
    }

    internal static void* BfrAsVoid(SizedBlob039* _It)
    {
        return _It;
    }

    internal static at.__l2.bex* IdentityBexThird(at.__l2.bex* _Arg)
    {
        return _Arg;
    }

    internal static void* @new(ulong size, void* _Where, u.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal static void delete(void* block, void* where, u.__clr_placement_new_t tag)
    {
    }

    internal static std._Container_base0* NullContainerBase(std._Iterator_base0* self)
    {
        return null;
    }

    internal static int GetClassName(HWND__* hWnd, char* lpClassName, int nMaxCount)
    {
        return GetClassNameW(hWnd, lpClassName, nMaxCount);
    }

    internal static tagRECT* AsTagRect(CRect* self)
    {
        return (tagRECT*)self;
    }

    internal static void RegisterShutdownHandlerZ()
    {
        delegate*<void> handler = &hzp;
        _atexit_m(handler);
    }

    internal static void ShutdownStaticsZ()
    {
        gef();
    }

    internal static CRuntimeClass* GetRuntimeClass()
    {
        return jfr();
    }

    internal static AFX_MSGMAP* GetDialogMessageMap(CMgdIcadToolPaletteDialog* self)
    {
        return hzx();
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

    internal static int OnMouseWheel(
        CMgdIcadToolPaletteDialog* self,
        uint nFlags,
        short zDelta,
        CPoint pt
    )
    {
        return 1;
    }

    internal static void OnContextMenu(
        CMgdIcadToolPaletteDialog* self,
        CWnd* pWnd,
        CPoint point
    )
    {
        jfv((CIcadBaseToolPaletteDialog*)self, 1, point);
    }

    internal static IcTpPalette* GetPaletteFromBjo(std.bjo* self)
    {
        return (IcTpPalette*)(*(byte**)self + 16);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsEqualBjpNode(
        std.bjp* self,
        std.bjp* _Right
    )
    {
        return *(void**)self != *(void**)_Right;
    }

    [SecuritySafeCritical]
    internal static string GetStringFromHandle(bfy* self)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(void**)self));
        return (string)handle.Target;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static bfy* SetStringToHandle(bfy* self, string t)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(void**)self));
        handle.Target = t;
        return self;
    }

    [SecuritySafeCritical]
    internal static Uri GetUriFromHandle(bfz* self)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(void**)self));
        return (Uri)handle.Target;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static bfz* SetUriToHandle(bfz* self, Uri t)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(void**)self));
        handle.Target = t;
        return self;
    }

    [SecuritySafeCritical]
    internal static Control GetControlFromHandle(bga* self)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(void**)self));
        return (Control)handle.Target;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static bga* SetControlToHandle(bga* self, Control t)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(void**)self));
        handle.Target = t;
        return self;
    }

    [SecuritySafeCritical]
    internal static Visual GetVisualFromHandle(bgb* self)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(void**)self));
        return (Visual)handle.Target;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static bgb* SetVisualToHandle(bgb* self, Visual t)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(void**)self));
        handle.Target = t;
        return self;
    }

    internal static void InsertPaletteIntoList(std.bgf* self, IcTpPalette* _Val)
    {
        ibp(self, *(std.bgx**)self, _Val);
    }

    internal static std.bjo* CopyBgfHead(std.bgf* self, std.bjo* iterator)
    {
        *(void**)iterator = *(void**)self;
        return iterator;
    }

    internal static std.bjo* InitBjoFromNode(std.bjo* self, std.bgx* node, std.bhp* list)
    {
        *(std.bgx**)self = node;
        return self;
    }

    internal static std.bjp* InitBjpFromNode(std.bjp* self, std.bgx* node, std.bhp* list)
    {
        *(std.bgx**)self = node;
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsEqualBjpPointer(std.bjp* self, std.bjp* _Right)
    {
        return *(void**)self == *(void**)_Right;
    }

    internal static IcTpPalette* GetPaletteFromBjp(std.bjp* self)
    {
        return (IcTpPalette*)(*(byte**)self + 16);
    }

    internal static std.bjr* InitBjrFromNode(std.bjr* self, std.bgx* _Pnode, std.bhp* _Plist)
    {
        *(std.bgx**)self = _Pnode;
        return self;
    }

    internal static std.bjo* InsertBjoAt(std.bgf* self, std.bjo* iterator, std.bgx* _Where)
    {
        *(std.bgx**)iterator = _Where;
        return iterator;
    }

    internal static void NoOpDestroyBhpNode(std.bhp* self, std.bgx* _Ptr)
    {
    }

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

    internal static std.bhp* IdentityBhp(std.bhp* _Val)
    {
        return _Val;
    }

    internal static std.bhp* IdentityBhpAlt(std.bhp* _Val)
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
    internal static bool IsEqualBjrNode(std.bjr* self, std.bjr* _Right)
    {
        return *(void**)self != *(void**)_Right;
    }

    internal static ulong MaxSizeBjo(std.bgf* self)
    {
        return 121360158379668102UL;
    }

    internal static std.bjz* InitBjzFromNode(std.bjz* self, std.bgx* node, std.bhp* list)
    {
        *(std.bgx**)self = node;
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsEqualBjrPointer(std.bjr* self, std.bjr* _Right)
    {
        return *(void**)self == *(void**)_Right;
    }

    internal static IcTpPalette* GetPaletteFromBjr(std.bjr* self)
    {
        return (IcTpPalette*)(*(byte**)self + 16);
    }

    internal static std.bgw* AsBgwFromBgf(std.bgf* self)
    {
        return (std.bgw*)self;
    }

    internal static ulong MaxSizeBgw(std.bgw* allocator)
    {
        return 121360158379668102UL;
    }

    internal static std.bgw* AsBgwFromBhdSecond(std.bhd* self)
    {
        return (std.bgw*)self;
    }

    internal static void NoOpDestroyRange(std.bjo* _First, std.bjo* _Last)
    {
    }

    internal static IcTpPalette* IdentityPaletteArg(IcTpPalette* _Arg)
    {
        return _Arg;
    }

    internal static void AssignBgxHandle(std.bgx** _Obj, std.bgx** source)
    {
        *_Obj = *source;
    }

    internal static std.bjz* IdentityBjz(std.bjz* _Arg)
    {
        return _Arg;
    }

    internal static std.bgx** IdentityBgxHandle(std.bgx** _Arg)
    {
        return _Arg;
    }

    internal static void ReleaseBkc(std.bkc* self)
    {
        icu(self);
    }

    internal static std.bkd* AsBkdBase(std.bkc* self)
    {
        return (std.bkd*)self;
    }

    internal static std.bjs* CopyBkcHead(std.bkc* self, std.bjs* iterator)
    {
        *(void**)iterator = *(void**)self;
        return iterator;
    }

    internal static std.bkd* ReturnSameBkdAllocator(std.bkd* self, std.bkd* _Al)
    {
        return self;
    }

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

    internal static std.bkd* AsBkdFromBkhSecond(std.bkh* self)
    {
        return (std.bkd*)self;
    }
}
