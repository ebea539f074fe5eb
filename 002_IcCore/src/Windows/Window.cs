using LanlaZa.ApplicationServices;
using LanlaZa.Windows.Interop;
using System;
using System.Windows;
using Teigha.Runtime;
using Application = LanlaZa.ApplicationServices.Core.Application;

namespace LanlaZa.Windows {
    /// <summary>
    /// Defines the public interface for the manged Window.
    /// This class in essence is a wrapper class or a way to wrap up the native CWnd class
    /// and expose it as LanlaZa.Windows.Window class. Use this Window class to manipulate windows
    /// </summary>
    public class Window : DisposableWrapper {
        #region Constructors

        /// <summary>
        /// Protected constructor that takes a window handle and a flag indicating whether to
        /// destroy this Window instance
        /// </summary>
        /// <param name="hWnd">Handle of the native window.</param>
        /// <param name="autoDelete">Whether the wrapper owns the native object.</param>
        protected Window(IntPtr hWnd, bool autoDelete) : base(hWnd, autoDelete) { }

        #endregion

        #region Static methods and properties

        public enum State { Normal, Minimized, Maximized }

        /// <summary>
        /// Returns the scale factor of monitor on which hWnd resides.
        /// Please bear in mind that window can change the monitor.
        /// 1 unit == 1 device independed pixel (if monitor DPI is 96)
        /// </summary>
        public static unsafe Vector GetDeviceIndependentScale(IntPtr hWnd) {
            // If no DC is returned, the scale stays 1,1, which is the 96 DPI case.
            DeviceContextHandle* hDC = NativeMethods.GetWindowDC((WindowHandle*)hWnd.ToPointer());
            var scale = new Vector(1.0, 1.0);
            if (hDC != null) {
                // 96 DPI gives 1.0 and 144 DPI gives 1.5.
                scale.X = NativeMethods.GetDeviceCaps(hDC, (int)NativeMethods.DeviceCap.LOGPIXELSX) / 96.0;
                scale.Y = NativeMethods.GetDeviceCaps(hDC, (int)NativeMethods.DeviceCap.LOGPIXELSY) / 96.0;
                // The DC is released only when one was obtained, and with the same hWnd it came
                // from.
                NativeMethods.ReleaseDC((WindowHandle*)hWnd.ToPointer(), hDC);
            }

            return scale;
        }

        /// <summary>
        /// Returns the scale factor of monitor on which the current window resides.
        /// Please bear in mind that window can change the monitor.
        /// 1 unit == 1 device independed pixel (if monitor DPI is 96)
        /// </summary>
        unsafe Vector GetDeviceIndependentScale()
        {
            // A null window means the handle is not queried and the scale stays 1,1.
            CWnd* wnd = this.GetWnd();
            if (wnd != null)
                return GetDeviceIndependentScale(UnmanagedObject);
            return new Vector(1.0, 1.0);
        }
        #endregion

        #region Overides

        /// <summary>
        /// Empty, so disposing never destroys the native window, even though FromHandle passes
        /// autoDelete true.
        /// </summary>
        protected override void DeleteUnmanagedObject() { }

        #endregion

        //internal window members
        internal unsafe virtual CWnd* GetWnd() {
            // Callers treat a null result as "no window" and do nothing.
            CWnd* wnd = NativeMethods.CWndFromHandle((WindowHandle*)UnmanagedObject.ToPointer()); GC.KeepAlive(this);
            return wnd;
        }

        //returns managed Window object from the given hWnd
        public static Window FromHandle(IntPtr hWnd) {
            return new Window(hWnd, true);
        }

        /// <summary>
        /// Sets the location of the window's top left corner measured in 96 device independent pixels
        /// </summary>
        public unsafe Point DeviceIndependentLocation
        {
            set 
            {
                CWnd *wnd = this.GetWnd();
                if (wnd != null)
                {
                    //convert values to pixels for services layer
                    var pixelPoint = Application.ConvertToPixelCoords(value);
                    // Flag values: SWP_NOSIZE 1 + SWP_NOZORDER 4 + SWP_NOACTIVATE 16 = 21. The
                    // size arguments are ignored and focus and z-order are kept.
                    wnd->SetWindowPos(null, pixelPoint.x, pixelPoint.y, 0, 0, 
                        (uint)(NativeMethods.WndSWP.SWP_NOACTIVATE 
                            | NativeMethods.WndSWP.SWP_NOSIZE 
                            | NativeMethods.WndSWP.SWP_NOZORDER)); // 21
                }
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Sets the width and height of the window measured in 96 device independent pixels
        /// </summary>
        public unsafe Size DeviceIndependentSize
        {
            set
            {
                CWnd* wnd = this.GetWnd();
                if (wnd != null)
                {
                    // The size goes through the point conversion so width and height get the same
                    // scaling as coordinates.
                    var sizeAsPoint = new Point(value.Width, value.Height);
                    var pixelSize = Application.ConvertToPixelCoords(sizeAsPoint);
                    // Flag values: SWP_NOMOVE 2 + SWP_NOZORDER 4 + SWP_NOACTIVATE 16 = 22, so the
                    // 0,0 position is ignored.
                    wnd->SetWindowPos(null, 0, 0, pixelSize.x, pixelSize.y, 
                        (uint)(NativeMethods.WndSWP.SWP_NOACTIVATE 
                            | NativeMethods.WndSWP.SWP_NOMOVE 
                            | NativeMethods.WndSWP.SWP_NOZORDER)); // 22
                }
                GC.KeepAlive(this);
            }
        }
    }
}
