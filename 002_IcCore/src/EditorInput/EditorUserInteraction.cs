/*
 * Lets the user work in the editor while a dialog steps aside, then restores the dialog. Each
 * constructor first requires the given window to be the active one. It then records the window's
 * owner and whether that owner was enabled. After that it hides the WPF window, or makes a native
 * show call for a raw handle, and enables the owner. End undoes this once: it restores the owner's
 * saved enabled state, shows the window again and then disposes. Dispose only sets the flag, so
 * calling Dispose before End makes End do nothing.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;

namespace LanlaZa.EditorInput
{
	unsafe public class EditorUserInteraction: IDisposable
	{
		private bool mblnDisposed;
		private Window mobjWindow;
		private IntPtr mptrOwner;
		private bool mblnEnable;
		private IntPtr mptrWindow;

		[DllImport("user32.dll")]
		private static extern IntPtr GetActiveWindow();

		[DllImport("user32.dll")]
		[return: MarshalAs(UnmanagedType.Bool)]
		private static extern bool IsWindowEnabled(IntPtr hWnd);

		[DllImport("user32.dll")]
		[return: MarshalAs(UnmanagedType.Bool)]
		private static extern bool EnableWindow(IntPtr hWnd, [MarshalAs(UnmanagedType.Bool)] bool enable);

		internal EditorUserInteraction(Editor editor, Window window)
		{
			if (null == window)
			{
				throw new ArgumentException("Invalid window");
			}

			WindowInteropHelper wiHelper = new WindowInteropHelper(window);
			if (null == wiHelper)
			{
				throw new ArgumentException("Invalid window");
			}

			// The active-window check runs before any field is set, so a failed check leaves the
			// owner untouched.
			if(GetActiveWindow() != wiHelper.Handle)
			{
				throw new ArgumentException("Window is not active");
			}

			mptrOwner = wiHelper.Owner;
			mblnDisposed = false;
			mobjWindow = window;
			// Saved so End can return the owner to exactly this state instead of leaving it
			// enabled.
			mblnEnable = IsWindowEnabled(mptrOwner);

			mobjWindow.Visibility = Visibility.Hidden;
			EnableWindow(mptrOwner, true);
		}

		/// <summary>
		/// Follows the same steps as the Window constructor but for a raw handle, through Module1.
		/// Here the owner comes from a native lookup on hwnd rather than from WindowInteropHelper.
		/// mptrWindow is kept so End can reach the window.
		/// </summary>
		internal EditorUserInteraction(Editor editor, IntPtr hwnd)
		{
			mblnDisposed = false;
			mobjWindow = null;
			mptrOwner = default(IntPtr);
			mblnEnable = false;

			if ((IntPtr)Module1.GetActiveWindow() != hwnd)
				throw new ArgumentException("Window is not active");
			mptrWindow = hwnd;
			mptrOwner = (IntPtr)Module1.GetWindow((WindowHandle*)hwnd.ToPointer(), 4u);
			mblnEnable = Module1.IsWindowEnabled((WindowHandle*)mptrOwner.ToPointer()) != 0;
			Module1.ShowWindow((WindowHandle*)hwnd.ToPointer(), 0);
			Module1.EnableWindow((WindowHandle*)mptrOwner.ToPointer(), 1);
		}

		public void End()
		{
			// The Window branch runs for the first constructor. The handle branch runs only when
			// mobjWindow is null and a handle was stored, and the first constructor never stores
			// one.
			if (!mblnDisposed)
			{
				if (null != mobjWindow)
				{
					EnableWindow(mptrOwner, mblnEnable);
					mobjWindow.Visibility = Visibility.Visible;
				}
				else if (IntPtr.Zero != mptrWindow)
				{
					Module1.EnableWindow((WindowHandle*)mptrOwner.ToPointer(), mblnEnable ? 1 : 0);
					Module1.ShowWindow((WindowHandle*)mptrWindow.ToPointer(), 5);
				}
				if (null != this)
					Dispose();
			}
		}

		/// <summary>
		/// Releases nothing native; disposing only marks the object so that later End calls skip
		/// restoring.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				mblnDisposed = true;
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
