/*
 * Carries one boolean, NewValue, which is set at construction and read-only afterwards; the
 * parameterless constructor sets it to false. Disposal follows the standard pattern but releases
 * nothing, because NativeDispose is empty.
 */
using System;
using System.Runtime.InteropServices;

namespace LanlaZa.ApplicationServices
{
	public class DocumentActivationChangedEventArgs : EventArgs, IDisposable
	{
		bool mblnNewValue;

		private void NativeDispose()
		{
		}
		internal DocumentActivationChangedEventArgs([MarshalAs(UnmanagedType.U1)] bool blnNewValue)
		{
			mblnNewValue = blnNewValue;
		}
		internal DocumentActivationChangedEventArgs()
		{
			mblnNewValue = false;
		}

		public bool NewValue
		{
			[return:MarshalAs(UnmanagedType.U1)]
			get { return mblnNewValue; }
		}
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if(disposing)
				NativeDispose();
		}
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
