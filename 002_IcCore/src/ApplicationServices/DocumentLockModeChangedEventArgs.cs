/*
 * Describes a completed document lock-mode change: the document, three lock modes and the global
 * command name, all set once by internal constructors. Veto hands off to the application's
 * document manager. Dispose clears only the document reference, leaving the modes and command name
 * readable.
 */
using System;
using System.Runtime.InteropServices;

namespace LanlaZa.ApplicationServices
{
	public class DocumentLockModeChangedEventArgs : EventArgs, IDisposable
	{
		private Document mobjDocument;
		private DocumentLockMode mintCurrentMode;
		private DocumentLockMode mintMyCurrentMode;
		private DocumentLockMode mintMyPreviousMode;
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

		public DocumentLockMode MyPreviousMode
		{
			get
			{
				return mintMyPreviousMode;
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
		/// The parameter order differs from the field order: myCurrentMode and myPreviousMode come
		/// first, and the overall currentMode is passed fourth.
		/// </summary>
		internal DocumentLockModeChangedEventArgs(Document objDocument, DocumentLockMode myCurrentMode, DocumentLockMode myPreviousMode, DocumentLockMode currentMode, string globalCmdName)
		{
			mobjDocument = objDocument;
			mintCurrentMode = currentMode;
			mintMyCurrentMode = myCurrentMode;
			mintMyPreviousMode = myPreviousMode;
			mstrGlobalCommandName = globalCmdName;
		}

		/// <summary>
		/// Only the document is set to null here; the modes keep their default value and the
		/// command name stays null.
		/// </summary>
		internal DocumentLockModeChangedEventArgs()
		{
			mobjDocument = null;
		}

		public void Veto()
		{
			DocumentCollection documentManager = Core.Application.DocumentManager;
			// With no document manager available, Veto does nothing and the request is silently
			// dropped.
			if (documentManager != null)
			{
				documentManager.Veto();
			}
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
