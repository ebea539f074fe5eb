// Stand-in for the CRT, STL, ATL, MFC, Win32 and ODA functions IcMgd's Module1 calls (not rebuilt): memory and objects forward to Host.
using System;
using System.Collections.Generic;
using System.Threading;

internal unsafe partial class Module1
{
    private const string NoWindow = "The native tool-palette code (MFC window, Win32, std::list internals) is not part of the host stand-in";

    private static readonly List<IntPtr> s_atexit = new List<IntPtr>();

    // operator new / delete, odrxFree, std::_Allocate_manually_vector_aligned: one Host allocator.
    internal static void* @new(ulong size) => Host.Memory.Alloc(size);

    internal static void delete(void* p, ulong size) => Host.Memory.Free(p);

    internal static void odrxFree(void* p) => Host.Memory.Free(p);

    /// <summary>
    /// The MSVC library's aligned allocation over-allocates, aligns the block to 32 bytes and keeps
    /// the raw start just before it; this passes the Host block back with no padding or alignment
    /// step.
    /// </summary>
    internal static void* AllocateLargeAligned(ulong size) => Host.Memory.Alloc(size);

    // std::_Throw_bad_array_new_length
    internal static void ThrowBadArrayNewLength() => throw new OutOfMemoryException("bad array new length");

    // OdRefCounter increment (addref) and OdRxObject release.
    internal static void AddRef(OdRefCounter* counter) => Interlocked.Increment(ref *(int*)counter);

    internal static void DestroyRxObject(OdRxObject* obj) => Host.Objects.ReleaseObject(obj);

    // CRT _atexit_m: the handlers run in reverse order when the process exits.
    internal static void _atexit_m(delegate*<void> handler)
    {
        lock (s_atexit)
        {
            if (s_atexit.Count == 0)
                AppDomain.CurrentDomain.ProcessExit += (sender, e) => { for (int n = s_atexit.Count - 1; n >= 0; n--) ((delegate*<void>)s_atexit[n])(); };
            s_atexit.Add((IntPtr)handler);
        }
    }

    // The CRT's static-object destructor: the stand-in holds no native static objects.
    internal static void DestroyModuleStatics()
    {
    }

    // ATL::CStringW GetString / Compare.
    internal static char* AtlStringChars(ATL.CSimpleStringT* str) => *(char**)str;

    internal static int CompareAtlStringToChars(ATL.CStringT* str, char* psz) => string.CompareOrdinal(new string(*(char**)str), new string(psz));

    // OdRxClass::create through the module's object factory: the stand-in has no Rx class registry.
    internal static OdRxObject* CreateObjectFromFactory(IcMgdObjectFactoryBase* self, OdRxClass* protocolClass) => throw new NotSupportedException("The host stand-in has no Rx class registry");

    // Win32 and MFC of the tool-palette window, and the std::list machinery of its palettes and reactors.
    internal static long SendMessageW(HWND__* hWnd, uint msg, ulong wParam, long lParam) => throw new NotSupportedException(NoWindow);

    internal static int GetClassNameW(HWND__* hWnd, char* lpClassName, int nMaxCount) => throw new NotSupportedException(NoWindow);

    internal static void* CreateRectRgn(int x1, int y1, int x2, int y2) => throw new NotSupportedException(NoWindow);

    internal static int AttachGdiObject(CGdiObject* self, void* hObject) => throw new NotSupportedException(NoWindow);

    internal static void CWndDefault(CWnd* self) => throw new NotSupportedException(NoWindow);

    internal static void ShowContextMenu(CIcadBaseToolPaletteDialog* self, int flag, CPoint point) => throw new NotSupportedException(NoWindow);

    internal static CRuntimeClass* GetThisClass() => throw new NotSupportedException(NoWindow);

    internal static AFX_MSGMAP* GetPaletteThisMessageMap() => throw new NotSupportedException(NoWindow);

    internal static AFX_MSGMAP* GetDialogThisMessageMap() => throw new NotSupportedException(NoWindow);

    internal static void TidyStdContainer(std.bcl* self, std.bco* al) => throw new NotSupportedException(NoWindow);

    internal static std.bck* BuyNode(std.bco* al, std.bck* head, std.bcc* value) => throw new NotSupportedException(NoWindow);

    internal static void InsertBefore(std.ReactorPtrList* self, std.ReactorPtrListNode* where, ToolPaletteReactorPtr* value) => throw new NotSupportedException(NoWindow);

    internal static void TidyStdContainer(std.ReactorPtrList* self) => throw new NotSupportedException(NoWindow);

    internal static void TidyStdContainer(std.bgc* self) => throw new NotSupportedException(NoWindow);

    internal static void TidyStdContainer(std.bgd* self) => throw new NotSupportedException(NoWindow);

    internal static void TidyStdContainer(std.TpPaletteList* self) => throw new NotSupportedException(NoWindow);

    internal static void InsertBefore(std.TpPaletteList* self, std.TpPaletteListNode* where, IcTpPalette* value) => throw new NotSupportedException(NoWindow);

    internal static void TidyStdContainer(std.bkc* self) => throw new NotSupportedException(NoWindow);
}
