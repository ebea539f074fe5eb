// Stand-in for the CAD program's application, editor, view and window functions that IcCoreMgd calls (not rebuilt):
// each forwards to stubs/Host.
using System;
using Host;

internal static unsafe partial class Module1
{
    // Editor view calls (icedRegen, icedMspace, icedPspace, icedSetCurrentView, icedGetWinNum).
    internal static void icedRegen(object reserved) => HostApplication.Current.Regen();

    internal static void icedMspace() => HostEditor.ModelSpace();

    internal static void icedPspace() => HostEditor.PaperSpace();

    internal static void icedSetCurrentView(OdDbViewTableRecord* pVwRec, int vpId) => HostEditor.SetCurrentView(Objects.Get<DbViewTableRecord>(pVwRec));

    internal static int icedGetWinNum(int x, int y) => HostEditor.ViewportNumber(x, y);

    internal static void icedUpdateDisplay() => HostApplication.UpdateDisplay();

    // ~IcActivityTypeReactor: the stand-in's reactor base class holds nothing to destroy.
    internal static void DestroyActivityTypeReactor(IcActivityTypeReactor* reactor)
    {
    }

    // ~IcEdObjectsListDrawable, the base of the jigs' drawable: the stand-in's drawable holds nothing to destroy.
    internal static void DestroyObjectsListDrawable(IcEdObjectsListDrawable* drawable)
    {
    }

    // IcEdJig: whether a drag is under way.
    internal static int IsJigDragging() => DragJig.IsDragging ? 1 : 0;

    // The main window (HWND) and Win32 SetForegroundWindow.
    internal static void* GetMainWindowHandle() => HostWindow.Main.Pointer.ToPointer();

    /// <summary>
    /// Always reports success, whereas Win32 SetForegroundWindow returns zero when the system
    /// refuses to bring the window forward.
    /// </summary>
    internal static int SetForegroundWindow(WindowHandle* hWnd)
    {
        HostWindow.Foreground = Objects.Get<HostWindow>(hWnd);
        return 1;
    }

    // Win32 GetActiveWindow, GetWindow (GW_OWNER 4), IsWindowEnabled and ShowWindow (SW_HIDE 0, SW_SHOW 5).
    internal static void* GetActiveWindow() => HostWindow.Foreground.Pointer.ToPointer();

    /// <summary>
    /// Only GW_OWNER yields a window here; every other command yields null, whereas Win32 returns
    /// the related window that the command names.
    /// </summary>
    internal static void* GetWindow(WindowHandle* hWnd, uint uCmd) =>
        uCmd == 4 && Objects.Get<HostWindow>(hWnd).Owner != null ? Objects.Get<HostWindow>(hWnd).Owner.Pointer.ToPointer() : null;

    internal static int IsWindowEnabled(WindowHandle* hWnd) => Objects.Get<HostWindow>(hWnd).Enabled ? 1 : 0;

    internal static int ShowWindow(WindowHandle* hWnd, int nCmdShow)
    {
        HostWindow window = Objects.Get<HostWindow>(hWnd);
        bool wasVisible = window.Visible;
        window.Visible = nCmdShow != 0;
        return wasVisible ? 1 : 0;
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

// IcEdInputPoint accessors of an InputPointContext: pointComputed, osnapOverrides, osnapMask, history, drawContext.
internal unsafe partial struct IcEdInputPoint
{
    internal static bool pointComputed(IcEdInputPoint* inputPoint) => Objects.Get<InputPoint>(inputPoint).PointComputed;

    internal static IcDb.OsnapMask osnapOverrides(IcEdInputPoint* inputPoint) => (IcDb.OsnapMask)Objects.Get<InputPoint>(inputPoint).OsnapOverrides;

    internal static IcDb.OsnapMask osnapMask(IcEdInputPoint* inputPoint) => (IcDb.OsnapMask)Objects.Get<InputPoint>(inputPoint).OsnapMask;

    internal static int history(IcEdInputPoint* inputPoint) => Objects.Get<InputPoint>(inputPoint).History;

    internal static OdGiViewportDraw* drawContext(IcEdInputPoint* inputPoint) => (OdGiViewportDraw*)Objects.Get<InputPoint>(inputPoint).DrawContext.Pointer;
}
