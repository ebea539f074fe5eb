/*
 * Holds the file name for an event, set by an internal constructor or left null by the
 * parameterless one. Disposing clears it, so FileName returns null after Dispose.
 */
using System;
using System.Runtime.InteropServices;

namespace LanlaZa.ApplicationServices
{
	public class DocumentDestroyedEventArgs : EventArgs, IDisposable
	{
		string mstrFileName;

		private void NativeDispose()
		{
			mstrFileName = null;
		}
		internal DocumentDestroyedEventArgs(string strFileName)
		{
			mstrFileName = strFileName;
		}
		internal DocumentDestroyedEventArgs()
		{
			mstrFileName = null;
		}

		public string FileName
		{
			get { return mstrFileName; }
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
