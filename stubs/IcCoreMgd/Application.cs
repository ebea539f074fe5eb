// Stand-in for the CAD program's application, editor, view and window functions that IcCoreMgd calls (not rebuilt):
// each is a job's behaviour the stand-in does not have yet, and says which.
using System;

internal static unsafe partial class Module1
{
    // Editor view calls (icedRegen, icedMspace, icedPspace, icedSetCurrentView, icedGetWinNum).
    internal static void icedRegen(object reserved) => throw new NotImplementedException("View calls");

    internal static void icedMspace() => throw new NotImplementedException("View calls");

    internal static void icedPspace() => throw new NotImplementedException("View calls");

    internal static void icedSetCurrentView(OdDbViewTableRecord* pVwRec, int vpId) => throw new NotImplementedException("View calls");

    internal static int icedGetWinNum(int x, int y) => throw new NotImplementedException("View calls");

    internal static void icedUpdateDisplay() => throw new NotImplementedException("Application.UpdateScreen");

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
    internal static void* iih() => throw new NotImplementedException("WPF windows");

    internal static int SetForegroundWindow(WindowHandle* hWnd) => throw new NotImplementedException("WPF windows");

    // The program's registry root (HKEY_CURRENT_USER\...\<product>\<version>) for the user configuration.
    internal static char* getRegistryICADRootL() => throw new NotImplementedException("User configuration");
}
