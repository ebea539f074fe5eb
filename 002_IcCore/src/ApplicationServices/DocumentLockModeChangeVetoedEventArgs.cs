/*
 * Carries the document and the global command name for a lock-mode change veto, both set once by
 * internal constructors and then only readable. Disposing clears just the document reference, so
 * Document returns null afterward while GlobalCommandName keeps its value.
 */
using System;
using System.Runtime.InteropServices;

namespace LanlaZa.ApplicationServices
{
	public class DocumentLockModeChangeVetoedEventArgs : EventArgs, IDisposable
	{
		private Document mobjDocument;
		private string mstrGlobalCommandName;
		public Document Document
		{
			get
			{
				return mobjDocument;
			}
		}

		public string GlobalCommandName
		{
			get
			{
				return mstrGlobalCommandName;
			}
		}

		private void ReleaseDocument()
		{
			mobjDocument = null;
		}

		internal DocumentLockModeChangeVetoedEventArgs(Document objDocument, string globalCmdName)
		{
			mobjDocument = objDocument;
			mstrGlobalCommandName = globalCmdName;
		}

		/// <summary>
		/// Args built this way return null from both properties.
		/// </summary>
		internal DocumentLockModeChangeVetoedEventArgs()
		{
			mobjDocument = null;
			mstrGlobalCommandName = null;
		}

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				ReleaseDocument();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
