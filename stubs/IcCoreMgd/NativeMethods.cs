// Stand-in for the Win32 and MFC window calls of the CAD program (not rebuilt): the host has no native windows,
// so a window handle is not a CWnd the stand-in can move or measure.
using System;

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

        internal static DeviceContextHandle* GetWindowDC(WindowHandle* hWnd) => throw new NotImplementedException("WPF windows");

        internal static double GetDeviceCaps(DeviceContextHandle* hDC, int index) => throw new NotImplementedException("WPF windows");

        internal static void ReleaseDC(WindowHandle* hWnd, DeviceContextHandle* hDC) => throw new NotImplementedException("WPF windows");

        internal static CWnd* CWndFromHandle(WindowHandle* hWnd) => throw new NotImplementedException("WPF windows");
    }
}

internal unsafe partial struct CWnd
{
    internal void SetWindowPos(object insertAfter, int x, int y, int cx, int cy, uint flags) => throw new NotImplementedException("WPF windows");
}
