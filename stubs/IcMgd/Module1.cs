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

    internal static void* gmp(ulong size) => Host.Memory.Alloc(size);

    // std::_Throw_bad_array_new_length
    internal static void gaf() => throw new OutOfMemoryException("bad array new length");

    // OdRefCounter increment (addref) and OdRxObject release.
    internal static void jde(OdRefCounter* counter) => Interlocked.Increment(ref *(int*)counter);

    internal static void jek(OdRxObject* obj) => Host.Objects.ReleaseObject(obj);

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
    internal static void gef()
    {
    }

    // ATL::CStringW GetString / Compare.
    internal static char* jet(ATL.no* str) => *(char**)str;

    internal static int jeu(ATL.fy* str, char* psz) => string.CompareOrdinal(new string(*(char**)str), new string(psz));

    // OdRxClass::create through the module's object factory: the stand-in has no Rx class registry.
    internal static OdRxObject* hfj(IcMgdObjectFactoryBase* self, OdRxClass* protocolClass) => throw new NotSupportedException("The host stand-in has no Rx class registry");

    // Win32 and MFC of the tool-palette window, and the std::list machinery of its palettes and reactors.
    internal static long SendMessageW(HWND__* hWnd, uint msg, ulong wParam, long lParam) => throw new NotSupportedException(NoWindow);

    internal static int GetClassNameW(HWND__* hWnd, char* lpClassName, int nMaxCount) => throw new NotSupportedException(NoWindow);

    internal static void* CreateRectRgn(int x1, int y1, int x2, int y2) => throw new NotSupportedException(NoWindow);

    internal static int jev(CGdiObject* self, void* hObject) => throw new NotSupportedException(NoWindow);

    internal static void jfh(CWnd* self) => throw new NotSupportedException(NoWindow);

    internal static void jfv(CIcadBaseToolPaletteDialog* self, int flag, CPoint point) => throw new NotSupportedException(NoWindow);

    internal static CRuntimeClass* jfr() => throw new NotSupportedException(NoWindow);

    internal static AFX_MSGMAP* hrx() => throw new NotSupportedException(NoWindow);

    internal static AFX_MSGMAP* hzx() => throw new NotSupportedException(NoWindow);

    internal static void hll(std.bcl* self, std.bco* al) => throw new NotSupportedException(NoWindow);

    internal static std.bck* hmw(std.bco* al, std.bck* head, std.bcc* value) => throw new NotSupportedException(NoWindow);

    internal static void hvp(std.bfs* self, std.bfu* where, SizedBlob039* value) => throw new NotSupportedException(NoWindow);

    internal static void hui(std.bfs* self) => throw new NotSupportedException(NoWindow);

    internal static void huk(std.bgc* self) => throw new NotSupportedException(NoWindow);

    internal static void huo(std.bgd* self) => throw new NotSupportedException(NoWindow);

    internal static void huq(std.bgf* self) => throw new NotSupportedException(NoWindow);

    internal static void ibp(std.bgf* self, std.bgx* where, IcTpPalette* value) => throw new NotSupportedException(NoWindow);

    internal static void icu(std.bkc* self) => throw new NotSupportedException(NoWindow);
}
