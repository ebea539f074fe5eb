using System;
using System.Collections;
using Teigha.DatabaseServices;
using Teigha.Runtime;

namespace LanlaZa.ApplicationServices
{
	public sealed partial class Document
	{
		internal unsafe Document(IcApDocument* doc)
			: base((IntPtr)doc, false)
		{
			m_userData = new Hashtable();
		}

		/// <summary>
		/// The database of the drawing.
		/// </summary>
		public unsafe Teigha.DatabaseServices.Database Database
		{
			get
			{
				Teigha.DatabaseServices.Database db = (Teigha.DatabaseServices.Database)RXObject.Create((IntPtr)IcApDocument.database(GetImpObj()), false);
				GC.KeepAlive(this);
				return db;
			}
		}

		public DocumentLockMode LockMode(bool bIncludeMyLocks)
		{
			throw new NotImplementedException("Locking");
		}

		internal static unsafe DocumentReactorsHolder* icApDocumentReactorsHolder__new() => throw new NotImplementedException("Document events");

		internal static unsafe DocumentReactorsHolder* icApDocumentReactorsHolder_Create(DocumentReactorsHolder* holder, Document doc) => throw new NotImplementedException("Document events");

		internal static unsafe void icApDocumentReactorsHolder__Finalize(DocumentReactorsHolder* holder) => throw new NotImplementedException("Document events");

		internal static unsafe void icApDocumentReactorsHolder__delete(DocumentReactorsHolder* holder) => throw new NotImplementedException("Document events");

		internal static unsafe EditorReactorsHolder* icEdEditorReactorsHolder__new() => throw new NotImplementedException("Document events");

		internal static unsafe EditorReactorsHolder* icEdEditorReactorsHolder_Create(EditorReactorsHolder* holder, Document doc) => throw new NotImplementedException("Document events");

		internal static unsafe void icEdEditorReactorsHolder_Veto(EditorReactorsHolder* holder) => throw new NotImplementedException("Document events");

		internal static unsafe void icEdEditorReactorsHolder__Finalize(EditorReactorsHolder* holder) => throw new NotImplementedException("Document events");

		internal static unsafe void icEdEditorReactorsHolder__delete(EditorReactorsHolder* holder) => throw new NotImplementedException("Document events");
	}
}
