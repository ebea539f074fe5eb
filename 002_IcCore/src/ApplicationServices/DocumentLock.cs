using System;
using Teigha.Runtime;

namespace LanlaZa.ApplicationServices
{
	/// <summary>
	/// Holds a lock on a document until it is disposed.
	/// </summary>
	[Wrapper("IcApDocumentLock")]
	public sealed partial class DocumentLock : IDisposable
	{
		private Document mobjDoc;
		private bool mblnDisposed;

		/// <summary />
		internal DocumentLock(Document objDocumentToBeLocked)
		{
			mobjDoc = objDocumentToBeLocked;
			mblnDisposed = false;
		}

		/// <summary />
		protected void Dispose(bool disposing)
		{
			// Only an explicit Dispose releases the lock; a call with disposing false leaves it
			// held.
			if (disposing)
				ReleaseLock();
		}

		/// <summary />
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
