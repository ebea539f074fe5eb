/*
 * Carries the Document an event concerns, set once through an internal constructor; the
 * parameterless constructor leaves it null. Dispose clears the reference, so Document returns null
 * afterwards.
 */
using System;
using System.Runtime.InteropServices;

namespace LanlaZa.ApplicationServices
{
	public class DocumentCollectionEventArgs : EventArgs, IDisposable
	{
		Document mobjDocument;

		internal DocumentCollectionEventArgs(Document objDocument)
		{
			mobjDocument = objDocument;
		}
		internal DocumentCollectionEventArgs()
		{
			mobjDocument = null;
		}

		public Document Document
		{
			get
			{	return mobjDocument;	}
		}
		private void NativeDispose()
		{
			mobjDocument = null;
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
