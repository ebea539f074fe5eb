/*
 * Describes a pending document lock-mode change: the document, the current, MyCurrent and MyNew
 * modes, and the global command name, all set once by internal constructors. Unlike the
 * changed-event args, it has no Veto method. Dispose clears only the document reference, so the
 * other values stay readable.
 */
using System;
using System.Runtime.InteropServices;

namespace LanlaZa.ApplicationServices
{
	public class DocumentLockModeWillChangeEventArgs : EventArgs, IDisposable
	{
		private Document mobjDocument;
		private DocumentLockMode mintCurrentMode;
		private DocumentLockMode mintMyCurrentMode;
		private DocumentLockMode mintMyNewMode;
		private string mstrGlobalCommandName;
		public Document Document
		{
			get
			{
				return mobjDocument;
			}
		}

		public DocumentLockMode CurrentMode
		{
			get
			{
				return mintCurrentMode;
			}
		}

		public DocumentLockMode MyCurrentMode
		{
			get
			{
				return mintMyCurrentMode;
			}
		}

		public DocumentLockMode MyNewMode
		{
			get
			{
				return mintMyNewMode;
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

		/// <summary>
		/// The overall currentMode is the fourth parameter, after myCurrentMode and mynewmode, so
		/// swapping arguments would silently mix up the modes.
		/// </summary>
		internal DocumentLockModeWillChangeEventArgs(Document objDocument, DocumentLockMode myCurrentMode, DocumentLockMode mynewmode, DocumentLockMode currentMode, string globalCmdName)
		{
			mobjDocument = objDocument;
			mintCurrentMode = currentMode;
			mintMyCurrentMode = myCurrentMode;
			mintMyNewMode = mynewmode;
			mstrGlobalCommandName = globalCmdName;
		}

		/// <summary>
		/// Only the document is set to null here; the modes keep their default value.
		/// </summary>
		internal DocumentLockModeWillChangeEventArgs()
		{
			mobjDocument = null;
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
