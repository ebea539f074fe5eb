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
			// Document.Create caches one wrapper per native document, so this table persists as
			// long as that wrapper is reused.
			m_userData = new Hashtable();
		}

		/// <summary>
		/// The database of the drawing.
		/// </summary>
		public unsafe Teigha.DatabaseServices.Database Database
		{
			get
			{
				// KeepAlive holds the wrapper reachable until the native call has used the pointer
				// from GetImpObj.
				Teigha.DatabaseServices.Database db = (Teigha.DatabaseServices.Database)RXObject.Create((IntPtr)IcApDocument.database(GetImpObj()), false);
				GC.KeepAlive(this);
				return db;
			}
		}

		public unsafe DocumentLockMode LockMode(bool bIncludeMyLocks)
		{
			DocumentLockMode mode = (DocumentLockMode)IcApDocument.lockMode(GetImpObj(), bIncludeMyLocks);
			GC.KeepAlive(this);
			return mode;
		}

		/// <summary>
		/// Locks the document for writing until the returned lock is disposed.
		/// </summary>
		public unsafe DocumentLock LockDocument()
		{
			// Requests a write lock. Any status other than OK is thrown as a Teigha exception, and
			// no DocumentLock is returned.
			int es = IcadDocManager.lockDocument(GetImpObj(), (int)DocumentLockMode.Write, "");
			GC.KeepAlive(this);
			if ((ErrorStatus)es != ErrorStatus.OK)
				throw new Teigha.Runtime.Exception((ErrorStatus)es);
			return new DocumentLock(this);
		}

		// The own native holders of the document's reactors (16 bytes: the reactor's smart pointer, then the IcApDocument).
		internal static unsafe DocumentReactorsHolder* icApDocumentReactorsHolder__new() => (DocumentReactorsHolder*)Module1.@new(16);

		internal static unsafe DocumentReactorsHolder* icApDocumentReactorsHolder_Create(DocumentReactorsHolder* holder, Document doc)
		{
			DocumentReactorsObject reactor = new DocumentReactorsObject(doc);
			// Builds the smart pointer in the first 8 bytes of the holder, pointing at the native
			// side of the managed reactor object.
			Module1.ConstructDocumentReactors((DocumentReactorsPtr*)holder, (DocumentReactors*)reactor.Pointer.ToPointer(), OdRxObjMod.kOdRxObjAttach);
			*(IcApDocument**)((byte*)holder + 8) = doc.GetImpObj();
			// The host document's list keeps the managed reactor referenced after this method
			// returns.
			Host.Objects.Get<Host.HostDocument>(doc.GetImpObj()).Reactors.Add(reactor);
			return holder;
		}

		internal static unsafe void icApDocumentReactorsHolder__Finalize(DocumentReactorsHolder* holder) => Module1.DestructDocumentReactorsHolder(holder);

		/// <summary>
		/// Must use the same 16 bytes as icApDocumentReactorsHolder__new.
		/// </summary>
		internal static unsafe void icApDocumentReactorsHolder__delete(DocumentReactorsHolder* holder) => Module1.delete(holder, 16);

		internal static unsafe EditorReactorsHolder* icEdEditorReactorsHolder__new() => (EditorReactorsHolder*)Module1.@new(16);

		internal static unsafe EditorReactorsHolder* icEdEditorReactorsHolder_Create(EditorReactorsHolder* holder, Document doc)
		{
			EditorReactorsObject reactor = new EditorReactorsObject(doc);
			Module1.ConstructEditorReactors((EditorReactorsPtr*)holder, (EditorReactors*)reactor.Pointer.ToPointer(), OdRxObjMod.kOdRxObjAttach);
			*(IcApDocument**)((byte*)holder + 8) = doc.GetImpObj();
			Host.Objects.Get<Host.HostDocument>(doc.GetImpObj()).EditorReactors.Add(reactor);
			return holder;
		}

		/// <summary>
		/// Only marks the managed reactor as vetoed. Does nothing when the holder's smart pointer
		/// yields no reactor.
		/// </summary>
		internal static unsafe void icEdEditorReactorsHolder_Veto(EditorReactorsHolder* holder)
		{
			EditorReactors* reactor = Module1.GetEditorReactors((EditorReactorsPtr*)holder);
			if (reactor != null)
				Host.Objects.Get<Host.Reactor>(reactor).Vetoed = true;
		}

		internal static unsafe void icEdEditorReactorsHolder__Finalize(EditorReactorsHolder* holder) => Module1.DestructEditorReactorsHolder(holder);

		internal static unsafe void icEdEditorReactorsHolder__delete(EditorReactorsHolder* holder) => Module1.delete(holder, 16);
	}
}
