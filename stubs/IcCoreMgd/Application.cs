// Stand-in for the CAD program's application, editor, view and window functions that IcCoreMgd calls (not rebuilt):
// each forwards to stubs/Host, or is a job's behaviour the stand-in does not have yet, and says which.
using System;
using Host;

internal static unsafe partial class Module1
{
    // Editor view calls (icedRegen, icedMspace, icedPspace, icedSetCurrentView, icedGetWinNum).
    internal static void icedRegen(object reserved) => throw new NotImplementedException("View calls");

    internal static void icedMspace() => throw new NotImplementedException("View calls");

    internal static void icedPspace() => throw new NotImplementedException("View calls");

    internal static void icedSetCurrentView(OdDbViewTableRecord* pVwRec, int vpId) => throw new NotImplementedException("View calls");

    internal static int icedGetWinNum(int x, int y) => throw new NotImplementedException("View calls");

    internal static void icedUpdateDisplay() => HostApplication.UpdateDisplay();

    // IcEdInputPoint accessors of an InputPointContext: pointComputed, osnapOverrides, osnapMask, history, drawContext.
    internal static bool idi(IcEdInputPoint* inputPoint) => throw new NotImplementedException("Editor events");

    internal static IcDb.OsnapMask idk(IcEdInputPoint* inputPoint) => throw new NotImplementedException("Editor events");

    internal static IcDb.OsnapMask idl(IcEdInputPoint* inputPoint) => throw new NotImplementedException("Editor events");

    internal static int idn(IcEdInputPoint* inputPoint) => throw new NotImplementedException("Editor events");

    internal static OdGiViewportDraw* idp(IcEdInputPoint* inputPoint) => throw new NotImplementedException("Editor events");

    // ~IcActivityTypeReactor: the stand-in's reactor base class holds nothing to destroy.
    internal static void ign(IcActivityTypeReactor* reactor)
    {
    }

    // ~IcEdObjectsListDrawable, the base of the jigs' drawable.
    internal static void idb(IcEdObjectsListDrawable* drawable) => throw new NotImplementedException("Drag and jigs");

    // IcEdJig: whether a drag is under way.
    internal static int iip() => throw new NotImplementedException("Drag and jigs");

    // The main window (HWND) and Win32 SetForegroundWindow.
    internal static void* iih() => HostWindow.Main.Pointer.ToPointer();

    internal static int SetForegroundWindow(WindowHandle* hWnd)
    {
        HostWindow.Foreground = Objects.Get<HostWindow>(hWnd);
        return 1;
    }

    // Win32 EnableWindow: nonzero when the window was disabled before.
    internal static int EnableWindow(WindowHandle* hWnd, int bEnable)
    {
        HostWindow window = Objects.Get<HostWindow>(hWnd);
        bool wasDisabled = !window.Enabled;
        window.Enabled = bEnable != 0;
        return wasDisabled ? 1 : 0;
    }

    // The program's registry root (HKEY_CURRENT_USER\...\<product>\<version>) for the user configuration; the buffer
    // stays the program's until the next call.
    private static readonly ulong* s_registryRoot = (ulong*)Memory.Alloc(8);

    internal static char* getRegistryICADRootL()
    {
        Strings.Set(s_registryRoot, HostApplication.RegistryRoot);
        return Strings.Chars(s_registryRoot);
    }
}
