/*
 * Wraps a native document for managed code and exposes the fifteen events declared here, whose
 * subscriptions drive two native reactor holders. Every subscription first calls SetReactors,
 * which builds the document and editor holders once. intRefCount tracks how many of these events
 * currently have at least one handler, and when the last one empties, RemoveReactors frees both
 * holders. The internal Fire methods raise each event with this document as sender. Create gives
 * each native document pointer one wrapper through the application's DocumentManager, and Dispose
 * tears down the reactors and the lazily created Editor before the base wrapper disposes.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Runtime.CompilerServices;

using Teigha.Runtime;
using Teigha.DatabaseServices;
using LanlaZa.EditorInput;

namespace LanlaZa.ApplicationServices
{
	[Wrapper("IcApDocument")]
	public sealed partial class Document : DisposableWrapper
	{
		/// <summary>
		/// Created on the first read of the Editor property and disposed in NativeDispose.
		/// </summary>
		Editor mobjEditor;
		/// <summary>
		/// Native editor reactor holder. It is null until SetReactors succeeds and null again after
		/// RemoveReactors; SetReactors checks this field to decide whether setup is needed.
		/// </summary>
		unsafe EditorReactorsHolder* mobjEditorReactorsHolder;
		/// <summary>
		/// Native document reactor holder, created and freed alongside the editor holder;
		/// RemoveReactors frees this one first.
		/// </summary>
		unsafe DocumentReactorsHolder* mobjDocumentReactorsHolder;
		/// <summary>
		/// Counts events that have a non-empty handler list, not individual handlers: it rises when
		/// an event's list changes from null to non-null and falls when the list changes back.
		/// </summary>
		int intRefCount;
		/// <summary>
		/// Backing delegate lists for the events. Each one is null while its event has no
		/// subscribers, and the add and remove accessors rely on that to adjust intRefCount.
		/// </summary>
		LayoutSwitchedEventHandler m_LayoutSwitchedEventHandler;
		LayoutSwitchingEventHandler m_LayoutSwitchingEventHandler;
		CommandEventHandler m_CommandWillStartHandler;
		CommandEventHandler m_CommandCancelledHandler;
		CommandEventHandler m_CommandEndedHandler;
		CommandEventHandler m_CommandFailedHandler;
		UnknownCommandEventHandler m_UnknownCommandHandler;
		LispWillStartEventHandler m_LispWillStartHandler;
		EventHandler m_LispEndedHandler;
		EventHandler m_LispCancelledHandler;
		EventHandler m_ViewChangedHandler;
		EventHandler m_ImpliedSelectionChangedHandler;
		DocumentBeginCloseEventHandler m_BeginDocumentCloseHandler;
		EventHandler m_pCloseAbortedEvent;
		EventHandler m_pCloseWillStartEvent;
		/// <summary>
		/// Readonly, so UserData returns the same table object for the life of the wrapper.
		/// </summary>
		readonly Hashtable m_userData;

		/// <summary>
		/// Every event below repeats this accessor pattern. The accessors are Synchronized, so they
		/// lock on this instance and serialize against every other event's accessors, which keeps
		/// intRefCount and the holder fields consistent.
		/// </summary>
		public event LayoutSwitchedEventHandler LayoutSwitched
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				// Runs on every add, before the handler is stored; once the holders exist it does
				// nothing beyond GC.KeepAlive.
				SetReactors();
				LayoutSwitchedEventHandler tmpHandler = m_LayoutSwitchedEventHandler;
				// Only the first handler for this event raises the count; adding a second handler
				// leaves it unchanged.
				if(tmpHandler == null)
					intRefCount++;
				m_LayoutSwitchedEventHandler = (LayoutSwitchedEventHandler) Delegate.Combine(tmpHandler, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				// Recorded before removal so that removing from an already empty list cannot lower
				// the count.
				bool wasNull = m_LayoutSwitchedEventHandler == null;
				m_LayoutSwitchedEventHandler = (LayoutSwitchedEventHandler) Delegate.Remove(m_LayoutSwitchedEventHandler, value);
				// The count drops only when this removal empties the list, and removing a handler
				// that was never added leaves the list non-null. Example: one handler each on
				// CommandEnded and LispEnded gives a count of 2. Removing the CommandEnded handler
				// makes it 1; removing the LispEnded handler makes it 0 and frees the reactors.
				if(!wasNull && m_LayoutSwitchedEventHandler == null && --intRefCount <= 0)
					RemoveReactors();
			}
		}
		/// <summary>
		/// Copies the field to a local, so a remove on another thread that nulls it between the
		/// check and the call cannot cause a NullReferenceException. Handlers run in the order they
		/// were added.
		/// </summary>
		protected void raise_LayoutSwitched(object sender, LayoutSwitchedEventArgs e)
		{
			LayoutSwitchedEventHandler tmpHandler = m_LayoutSwitchedEventHandler;
			if(tmpHandler != null)
				tmpHandler(sender, e);
		}
		public event LayoutSwitchingEventHandler LayoutSwitching
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				SetReactors();
				LayoutSwitchingEventHandler tmpHandler = m_LayoutSwitchingEventHandler;
				if(tmpHandler == null)
					intRefCount++;
				m_LayoutSwitchingEventHandler = (LayoutSwitchingEventHandler) Delegate.Combine(tmpHandler, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				bool wasNull = m_LayoutSwitchingEventHandler == null;
				m_LayoutSwitchingEventHandler = (LayoutSwitchingEventHandler) Delegate.Remove(m_LayoutSwitchingEventHandler, value);
				if(!wasNull && m_LayoutSwitchingEventHandler == null && --intRefCount <= 0)
					RemoveReactors();
			}
		}
		protected void raise_LayoutSwitching(object sender, LayoutSwitchingEventArgs e)
		{
			LayoutSwitchingEventHandler tmpHandler = m_LayoutSwitchingEventHandler;
			if(tmpHandler != null)
				tmpHandler(sender, e);
		}
		/// <summary>
		/// CommandWillStart, CommandCancelled, CommandEnded and CommandFailed share the
		/// CommandEventHandler type, but each keeps its own list and adds to intRefCount
		/// separately.
		/// </summary>
		public event CommandEventHandler CommandWillStart
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				SetReactors();
				CommandEventHandler tmpHandler = m_CommandWillStartHandler;
				if(tmpHandler == null)
					intRefCount++;
				m_CommandWillStartHandler = (CommandEventHandler) Delegate.Combine(tmpHandler, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				bool wasNull = m_CommandWillStartHandler == null;
				m_CommandWillStartHandler = (CommandEventHandler) Delegate.Remove(m_CommandWillStartHandler, value);
				if(!wasNull && m_CommandWillStartHandler == null && --intRefCount <= 0)
					RemoveReactors();
			}
		}
		protected void raise_CommandWillStart(object sender, CommandEventArgs e)
		{
			CommandEventHandler tmpHandler = m_CommandWillStartHandler;
			if(tmpHandler != null)
				tmpHandler(sender, e);
		}
		public event CommandEventHandler CommandCancelled
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				SetReactors();
				CommandEventHandler tmpHandler = m_CommandCancelledHandler;
				if(tmpHandler == null)
					intRefCount++;
				m_CommandCancelledHandler = (CommandEventHandler) Delegate.Combine(tmpHandler, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				bool wasNull = m_CommandCancelledHandler == null;
				m_CommandCancelledHandler = (CommandEventHandler) Delegate.Remove(m_CommandCancelledHandler, value);
				if(!wasNull && m_CommandCancelledHandler == null && --intRefCount <= 0)
					RemoveReactors();
			}
		}
		protected void raise_CommandCancelled(object sender, CommandEventArgs e)
		{
			CommandEventHandler tmpHandler = m_CommandCancelledHandler;
			if(tmpHandler != null)
				tmpHandler(sender, e);
		}
		public event CommandEventHandler CommandEnded
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				SetReactors();
				CommandEventHandler tmpHandler = m_CommandEndedHandler;
				if(tmpHandler == null)
					intRefCount++;
				m_CommandEndedHandler = (CommandEventHandler) Delegate.Combine(tmpHandler, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				bool wasNull = m_CommandEndedHandler == null;
				m_CommandEndedHandler = (CommandEventHandler) Delegate.Remove(m_CommandEndedHandler, value);
				if(!wasNull && m_CommandEndedHandler == null && --intRefCount <= 0)
					RemoveReactors();
			}
		}
		protected void raise_CommandEnded(object sender, CommandEventArgs e)
		{
			CommandEventHandler tmpHandler = m_CommandEndedHandler;
			if(tmpHandler != null)
				tmpHandler(sender, e);
		}
		public event CommandEventHandler CommandFailed
		{		
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				SetReactors();
				CommandEventHandler tmpHandler = m_CommandFailedHandler;
				if(tmpHandler == null)
					intRefCount++;
				m_CommandFailedHandler = (CommandEventHandler) Delegate.Combine(tmpHandler, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				bool wasNull = m_CommandFailedHandler == null;
				m_CommandFailedHandler = (CommandEventHandler) Delegate.Remove(m_CommandFailedHandler, value);
				if(!wasNull && m_CommandFailedHandler == null && --intRefCount <= 0)
					RemoveReactors();
			}
		}
		protected void raise_CommandFailed(object sender, CommandEventArgs e)
		{
			CommandEventHandler tmpHandler = m_CommandFailedHandler;
			if(tmpHandler != null)
				tmpHandler(sender, e);
		}
		public event UnknownCommandEventHandler UnknownCommand
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				SetReactors();
				UnknownCommandEventHandler tmpHandler = m_UnknownCommandHandler;
				if(tmpHandler == null)
					intRefCount++;
				m_UnknownCommandHandler = (UnknownCommandEventHandler) Delegate.Combine(tmpHandler, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				bool wasNull = m_UnknownCommandHandler == null;
				m_UnknownCommandHandler = (UnknownCommandEventHandler) Delegate.Remove(m_UnknownCommandHandler, value);
				if(!wasNull && m_UnknownCommandHandler == null && --intRefCount <= 0)
					RemoveReactors();
			}
		}
		protected void raise_UnknownCommand(object sender, UnknownCommandEventArgs e)
		{
			UnknownCommandEventHandler tmpHandler = m_UnknownCommandHandler;
			if(tmpHandler != null)
				tmpHandler(sender, e);
		}
		public event LispWillStartEventHandler LispWillStart
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				SetReactors();
				LispWillStartEventHandler tmpHandler = m_LispWillStartHandler;
				if(tmpHandler == null)
					intRefCount++;
				m_LispWillStartHandler = (LispWillStartEventHandler) Delegate.Combine(tmpHandler, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				bool wasNull = m_LispWillStartHandler == null;
				m_LispWillStartHandler = (LispWillStartEventHandler) Delegate.Remove(m_LispWillStartHandler, value);
				if(!wasNull && m_LispWillStartHandler == null && --intRefCount <= 0)
					RemoveReactors();
			}
		}
		protected void raise_LispWillStart(object sender, LispWillStartEventArgs e)
		{
			LispWillStartEventHandler tmpHandler = m_LispWillStartHandler;
			if(tmpHandler != null)
				tmpHandler(sender, e);
		}
		public event EventHandler LispEnded
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				SetReactors();
				EventHandler tmpHandler = m_LispEndedHandler;
				if(tmpHandler == null)
					intRefCount++;
				m_LispEndedHandler = (EventHandler) Delegate.Combine(tmpHandler, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				bool wasNull = m_LispEndedHandler == null;
				m_LispEndedHandler = (EventHandler) Delegate.Remove(m_LispEndedHandler, value);
				if(!wasNull && m_LispEndedHandler == null && --intRefCount <= 0)
					RemoveReactors();
			}
		}
		protected void raise_LispEnded(object sender, EventArgs e)
		{
			EventHandler tmpHandler = m_LispEndedHandler;
			if(tmpHandler != null)
				tmpHandler(sender, e);
		}
		public event System.EventHandler LispCancelled
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				SetReactors();
				EventHandler tmpHandler = m_LispCancelledHandler;
				if(tmpHandler == null)
					intRefCount++;
				m_LispCancelledHandler = (EventHandler) Delegate.Combine(tmpHandler, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				bool wasNull = m_LispCancelledHandler == null;
				m_LispCancelledHandler = (EventHandler) Delegate.Remove(m_LispCancelledHandler, value);
				if(!wasNull && m_LispCancelledHandler == null && --intRefCount <= 0)
					RemoveReactors();
			}
		}
		protected void raise_LispCancelled(object sender, EventArgs e)
		{
			EventHandler tmpHandler = m_LispCancelledHandler;
			if(tmpHandler != null)
				tmpHandler(sender, e);
		}
		public event System.EventHandler ViewChanged
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				SetReactors();
				EventHandler tmpHandler = m_ViewChangedHandler;
				if(tmpHandler == null)
					intRefCount++;
				m_ViewChangedHandler = (EventHandler) Delegate.Combine(tmpHandler, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				bool wasNull = m_ViewChangedHandler == null;
				m_ViewChangedHandler = (EventHandler) Delegate.Remove(m_ViewChangedHandler, value);
				if(!wasNull && m_ViewChangedHandler == null && --intRefCount <= 0)
					RemoveReactors();
			}
		}
		protected void raise_ViewChanged(object sender, EventArgs e)
		{
			EventHandler tmpHandler = m_ViewChangedHandler;
			if(tmpHandler != null)
				tmpHandler(sender, e);
		}
		public event System.EventHandler ImpliedSelectionChanged
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				SetReactors();
				EventHandler tmpHandler = m_ImpliedSelectionChangedHandler;
				if(tmpHandler == null)
					intRefCount++;
				m_ImpliedSelectionChangedHandler = (EventHandler) Delegate.Combine(tmpHandler, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				bool wasNull = m_ImpliedSelectionChangedHandler == null;
				m_ImpliedSelectionChangedHandler = (EventHandler) Delegate.Remove(m_ImpliedSelectionChangedHandler, value);
				if(!wasNull && m_ImpliedSelectionChangedHandler == null && --intRefCount <= 0)
					RemoveReactors();
			}
		}
		protected void raise_ImpliedSelectionChanged(object sender, EventArgs e)
		{
			EventHandler tmpHandler = m_ImpliedSelectionChangedHandler;
			if(tmpHandler != null)
				tmpHandler(sender, e);
		}
		/// <summary>
		/// Handlers run synchronously inside FireBeginDocumentClose, so they finish before that
		/// call returns.
		/// </summary>
		public event DocumentBeginCloseEventHandler BeginDocumentClose
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				SetReactors();
				DocumentBeginCloseEventHandler tmpHandler = m_BeginDocumentCloseHandler;
				if(tmpHandler == null)
					intRefCount++;
				m_BeginDocumentCloseHandler = (DocumentBeginCloseEventHandler) Delegate.Combine(tmpHandler, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				bool wasNull = m_BeginDocumentCloseHandler == null;
				m_BeginDocumentCloseHandler = (DocumentBeginCloseEventHandler) Delegate.Remove(m_BeginDocumentCloseHandler, value);
				if(!wasNull && m_BeginDocumentCloseHandler == null && --intRefCount <= 0)
					RemoveReactors();
			}
		}
		protected void raise_BeginDocumentClose(object sender, DocumentBeginCloseEventArgs e)
		{
			DocumentBeginCloseEventHandler tmpHandler = m_BeginDocumentCloseHandler;
			if(tmpHandler != null)
				tmpHandler(sender, e);
		}
		public event EventHandler CloseAborted
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				SetReactors();
				EventHandler tmpHandler = m_pCloseAbortedEvent;
				if(tmpHandler == null)
					intRefCount++;
				m_pCloseAbortedEvent = (EventHandler) Delegate.Combine(tmpHandler, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				bool wasNull = m_pCloseAbortedEvent == null;
				m_pCloseAbortedEvent = (EventHandler) Delegate.Remove(m_pCloseAbortedEvent, value);
				if(!wasNull && m_pCloseAbortedEvent == null && --intRefCount <= 0)
					RemoveReactors();
			}
		}
		protected void raise_CloseAborted(object sender, EventArgs e)
		{
			EventHandler tmpHandler = m_pCloseAbortedEvent;
			if(tmpHandler != null)
				tmpHandler(sender, e);
		}
		public event EventHandler CloseWillStart
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				SetReactors();
				EventHandler tmpHandler = m_pCloseWillStartEvent;
				if(tmpHandler == null)
					intRefCount++;
				m_pCloseWillStartEvent = (EventHandler) Delegate.Combine(tmpHandler, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				bool wasNull = m_pCloseWillStartEvent == null;
				m_pCloseWillStartEvent = (EventHandler) Delegate.Remove(m_pCloseWillStartEvent, value);
				if(!wasNull && m_pCloseWillStartEvent == null && --intRefCount <= 0)
					RemoveReactors();
			}
		}
		protected void raise_CloseWillStart(object sender, EventArgs e)
		{
			EventHandler tmpHandler = m_pCloseWillStartEvent;
			if(tmpHandler != null)
				tmpHandler(sender, e);
		}

		/// <summary>
		/// Internal entry points that raise each event with this document as sender; each does
		/// nothing when its event has no subscribers.
		/// </summary>
		internal void FireLayoutSwitched(LayoutSwitchedEventArgs e)
		{ this.raise_LayoutSwitched(this, e); }

		internal void FireLayoutSwitching(LayoutSwitchingEventArgs e)
		{ this.raise_LayoutSwitching(this, e); }

		internal void FireCommandCancelled(CommandEventArgs e)
		{ this.raise_CommandCancelled(this, e); }

		internal void FireCommandEnded(CommandEventArgs e)
		{ this.raise_CommandEnded(this, e); }

		internal void FireCommandFailed(CommandEventArgs e)
		{ this.raise_CommandFailed(this, e); }

		internal void FireCommandWillStart(CommandEventArgs e)
		{ this.raise_CommandWillStart(this, e); }

		internal void FireUnknownCommand(UnknownCommandEventArgs e)
		{ this.raise_UnknownCommand(this, e); }

		internal void FireLispWillStart(LispWillStartEventArgs e)
		{ this.raise_LispWillStart(this, e); }

		internal void FireLispEnded(EventArgs e)
		{ this.raise_LispEnded(this, e); }

		internal void FireLispCancelled(EventArgs e)
		{ this.raise_LispCancelled(this, e); }

		internal void FireViewChanged(EventArgs e)
		{ this.raise_ViewChanged(this, e); }

		internal void FireImpliedSelectionChanged(EventArgs e)
		{ this.raise_ImpliedSelectionChanged(this, e); }

		internal void FireBeginDocumentClose(DocumentBeginCloseEventArgs e)
		{ this.raise_BeginDocumentClose(this, e); }

		internal void FireCloseAborted(EventArgs e)
		{ this.raise_CloseAborted(this, e); }

		internal void FireCloseWillStart(EventArgs e)
		{ this.raise_CloseWillStart(this, e); }

		/// <summary>
		/// Calls Finalize and then delete on each holder, document holder first, and nulls each
		/// field so a repeated call does nothing. It is reached when the last subscribed event
		/// empties, at the start of a fresh SetReactors, and from NativeDispose.
		/// </summary>
		internal unsafe void RemoveReactors()
		{
			if(mobjDocumentReactorsHolder != null)
			{
				var pNative = mobjDocumentReactorsHolder;
				icApDocumentReactorsHolder__Finalize(pNative);
				icApDocumentReactorsHolder__delete(pNative);
				mobjDocumentReactorsHolder = null;
			}

			if(mobjEditorReactorsHolder != null)
			{
				var pNative = mobjEditorReactorsHolder;
				icEdEditorReactorsHolder__Finalize(pNative);
				icEdEditorReactorsHolder__delete(pNative);
				mobjEditorReactorsHolder = null;
			}
			// Keeps this wrapper reachable until the native calls above finish, so it cannot be
			// finalized in the middle of them.
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Does work only when the editor holder is missing; otherwise it just calls GC.KeepAlive.
		/// </summary>
		internal unsafe void SetReactors()
		{
			EditorReactorsHolder* pEditorHolder;
			DocumentReactorsHolder* pDocumentHolder;

			if(mobjEditorReactorsHolder == null)
			{
				// Frees a document holder that may be left without an editor holder, so it is not
				// leaked. That happens when an earlier call stored it but the editor allocation
				// returned null or its Create threw.
				RemoveReactors();
				pDocumentHolder = icApDocumentReactorsHolder__new();
				try
				{
					// A null allocation leaves the field null instead of throwing; otherwise
					// Create binds the holder to this document, and its result becomes the stored
					// pointer.
					if(pDocumentHolder != null)
						mobjDocumentReactorsHolder = icApDocumentReactorsHolder_Create(pDocumentHolder, this);
					else
						mobjDocumentReactorsHolder = null;
				}
				catch
				{
					// If Create throws, the raw allocation is deleted and the exception rethrown;
					// the field stays null because RemoveReactors cleared it above.
					icApDocumentReactorsHolder__delete(pDocumentHolder);
					throw;
				}

				// Same steps for the editor holder. If this part fails, the document holder
				// already stored remains until the next SetReactors or RemoveReactors call.
				pEditorHolder = icEdEditorReactorsHolder__new();
				try
				{
					if(pEditorHolder != null)
						mobjEditorReactorsHolder = icEdEditorReactorsHolder_Create(pEditorHolder, this);
					else
						mobjEditorReactorsHolder = null;
				}
				catch
				{
					icEdEditorReactorsHolder__delete(pEditorHolder);
					throw;
				}
			}
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Frees the reactors whatever intRefCount holds, then disposes the Editor if one was
		/// created; intRefCount and the handler lists are left as they are.
		/// </summary>
		private void NativeDispose()
		{
			RemoveReactors();
			if(mobjEditor != null)
			{
				mobjEditor.Dispose();
				mobjEditor = null;
			}
		}
		/// <summary>
		/// Empty, so nothing in this class deletes the wrapped native document through this
		/// override.
		/// </summary>
		protected sealed override void DeleteUnmanagedObject()
		{
		}
		/// <summary>
		/// Converts the IntPtr to the typed pointer and delegates to the internal overload.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public static unsafe Document Create(IntPtr unmanagedPointer)
		{
			return Create((IcApDocument*) unmanagedPointer.ToPointer());
		}
		/// <summary>
		/// Looks the pointer up in the DocumentManager first, so repeated calls for one native
		/// document return the same wrapper; a new wrapper is built and registered only on a miss.
		/// </summary>
		internal static unsafe Document Create(IcApDocument* doc)
		{
			Document document;

			DocumentCollection docs = Core.Application.DocumentManager;
			document = docs.LookupDocument(doc);
			if(document == null)
			{
				document = new Document(doc);
				docs.AddDocument(doc, document);
			}
			return document;
		}

		/// <summary>
		/// Reinterprets the base wrapper's stored pointer as the native document type.
		/// </summary>
		internal unsafe IcApDocument* GetImpObj()
		{
			return (IcApDocument*) UnmanagedObject.ToPointer();
		}

		/// <summary>
		/// Forwards to the editor holder only when one exists; with no event subscribed there is no
		/// holder, and the call does nothing.
		/// </summary>
		internal unsafe void Veto()
		{
			if(mobjEditorReactorsHolder != null)
				icEdEditorReactorsHolder_Veto(mobjEditorReactorsHolder);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Delegates to the LockMode overload, passing true.
		/// </summary>
		public DocumentLockMode LockMode()
		{
			return LockMode(true);
		}

		/// <summary>
		/// Created lazily on the first read and cached for later reads.
		/// </summary>
		public Editor Editor
		{
			get
			{
				if(mobjEditor == null)
				{
					mobjEditor = Editor.Create(this);
				}
				return mobjEditor;
			}
		}
		/// <summary>
		/// Not cached: each read goes through Database.
		/// </summary>
		public TransactionManager TransactionManager
		{
			get
			{	return Database.TransactionManager;	}
		}
		public Hashtable UserData
		{
			get { return m_userData; }
		}
		/// <summary>
		/// The finally block makes base.Dispose run even when NativeDispose throws.
		/// </summary>
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected sealed override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			try
			{
				// Native teardown runs only when disposing is true; a call with false goes
				// straight to the base.
				if(disposing)
					NativeDispose();
			}
			finally
			{
				base.Dispose(disposing);
			}
		}
	}
}
