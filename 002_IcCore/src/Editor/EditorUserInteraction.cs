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

			if(GetActiveWindow() != wiHelper.Handle)
			{
				throw new ArgumentException("Window is not active");
			}

			IntPtr ptrOwner = wiHelper.Owner;

			mptrOwner = ptrOwner;
			mblnDisposed = false;
			mobjWindow = window;
			mblnEnable = IsWindowEnabled(mptrOwner);

			mobjWindow.Visibility = Visibility.Hidden;
			EnableWindow(mptrOwner, true);
		}

		internal EditorUserInteraction(Editor editor, IntPtr hwnd)
		{
			mblnDisposed = false;
			mobjWindow = null;
			mptrOwner = default(IntPtr);
			mblnEnable = false;

			throw new ArgumentException("Not Implimented");
		}

		public void End()
		{
			if (!mblnDisposed)
			{
				if (null != mobjWindow)
				{
					EnableWindow(mptrOwner, mblnEnable);
					mobjWindow.Visibility = Visibility.Visible;
				}
				if (null != this)
					Dispose();
			}
		}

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
