// Stand-in for the Win32 and MFC window calls of the CAD program (not rebuilt): a window handle, and the CWnd MFC
// makes of it, is a stubs/Host window.
using System;
using Host;

namespace LanlaZa.Windows.Interop
{
    internal static unsafe class NativeMethods
    {
        internal enum DeviceCap
        {
            LOGPIXELSX = 88,
            LOGPIXELSY = 90,
        }

        [Flags]
        internal enum WndSWP : uint
        {
            SWP_NOSIZE = 0x1,
            SWP_NOMOVE = 0x2,
            SWP_NOZORDER = 0x4,
            SWP_NOACTIVATE = 0x10,
        }

        internal static DeviceContextHandle* GetWindowDC(WindowHandle* hWnd) =>
            (DeviceContextHandle*)new HostDeviceContext(Objects.Get<HostWindow>(hWnd)).Pointer.ToPointer();

        // LOGPIXELSX/LOGPIXELSY: the window's screen DPI.
        internal static double GetDeviceCaps(DeviceContextHandle* hDC, int index) => Objects.Get<HostDeviceContext>(hDC).Window.Dpi;

        internal static void ReleaseDC(WindowHandle* hWnd, DeviceContextHandle* hDC) => Objects.Get<HostDeviceContext>(hDC).Release();

        internal static CWnd* CWndFromHandle(WindowHandle* hWnd) => (CWnd*)hWnd;
    }
}

internal unsafe partial struct CWnd
{
    internal void SetWindowPos(object insertAfter, int x, int y, int cx, int cy, uint flags)
    {
        fixed (CWnd* self = &this)
            Objects.Get<HostWindow>(self).SetPos(x, y, cx, cy, flags);
    }
}
