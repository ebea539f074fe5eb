/*
 * Enumerates documents with an unmanaged position cursor. MoveNext advances the cursor through
 * step(), except on a call made while mblnBeforeFirst is set: that call only clears the flag, so
 * the current position is reported without moving. A position of zero means there is no current
 * document.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using LanlaZa.Interop;
using Teigha.Runtime;

namespace LanlaZa.ApplicationServices
{
	/// <summary>
	/// <para>Iterator for Document objects.</para>
	/// </summary>
	[Wrapper("IcApDocumentIterator")]
	internal partial class DocumentIterator : IEnumerator, IDisposable
	{
		private bool mblnBeforeFirst;
		private unsafe IIcadDocMgmtService* m_pDocService;
		/// <summary>
		/// Zero marks the end of iteration; both done() and MoveNext test for it.
		/// </summary>
		private ulong m_CurrPosition;

		[return: MarshalAs(UnmanagedType.U1)]
		private bool done()
		{
			return (m_CurrPosition == 0);
		}

		private void DisposeManaged()
		{
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool MoveNext()
		{
			if (this.mblnBeforeFirst)
			{
				this.mblnBeforeFirst = false;
			}
			else
			{
				step();
			}
			return (m_CurrPosition == 0) == false;
		}

		public virtual unsafe object Current
		{
			get
			{
				// Past the end, Current returns null rather than throwing; otherwise each read
				// passes document() to Document.Create again.
				if (m_CurrPosition != 0)
					return Document.Create(document());
				return null;
			}
		}

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.DisposeManaged();
			}
		}

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
		public virtual void Reset() { }
	}
}
