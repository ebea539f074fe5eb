// Own native reactors (the objects the holders ConstructDocManagerReactorsHolder, icApDocumentReactorsHolder_Create, icEdEditorReactorsHolder_Create, ConstructAppEditorReactorsHolder
// and ConstructAppActivityTypeReactorHolder make): each derives from the host's reactor class, holds the GCHandle slot of its managed object and routes the
// host's notifications into the managed Fire*/Raise* code.
using System;
using Host;
using LanlaZa.ApplicationServices.Core;

namespace LanlaZa.ApplicationServices
{
    /// <summary>DocManagerReactors: told by the host's document manager; the slot holds the DocumentCollection.</summary>
    internal sealed unsafe class DocManagerReactorsObject : DocManagerReactor
    {
        /// <summary>
        /// Native slot holding a GC handle to the collection, allocated as eight bytes, which is
        /// sized for one handle.
        /// </summary>
        internal readonly DocumentCollectionGcHandle* m_docs;

        internal DocManagerReactorsObject(DocumentCollection docs)
        {
            m_docs = Module1.AllocDocumentCollection((DocumentCollectionGcHandle*)Module1.@new(8), docs);
        }

        /// <summary>
        /// Resolved through the handle on every notification, so the collection is reached for as
        /// long as the handle is alive.
        /// </summary>
        private DocumentCollection Docs => Module1.GetDocumentCollection(m_docs);

        /// <summary>
        /// Wraps the host document as the managed Document through its native pointer.
        /// </summary>
        internal static Document Doc(HostDocument doc) => Document.Create((IcApDocument*)doc.Pointer);

        public override void DocumentCreateStarted(HostDocument doc) => Docs.FireDocumentCreateStarted(new DocumentCollectionEventArgs(Doc(doc)));
        public override void DocumentCreated(HostDocument doc) => Docs.FireDocumentCreated(new DocumentCollectionEventArgs(Doc(doc)));
        public override void DocumentCreateCanceled(HostDocument doc) => Docs.FireDocumentCreationCanceled(new DocumentCollectionEventArgs(Doc(doc)));
        public override void DocumentToBeActivated(HostDocument doc) => Docs.FireDocumentToBeActivated(new DocumentCollectionEventArgs(Doc(doc)));
        public override void DocumentActivated(HostDocument doc) => Docs.FireDocumentActivated(new DocumentCollectionEventArgs(Doc(doc)));
        public override void DocumentBecameCurrent(HostDocument doc) => Docs.FireDocumentBecameCurrent(new DocumentCollectionEventArgs(Doc(doc)));
        public override void DocumentToBeDeactivated(HostDocument doc) => Docs.FireDocumentToBeDeactivated(new DocumentCollectionEventArgs(Doc(doc)));
        public override void DocumentToBeDestroyed(HostDocument doc) => Docs.FireDocumentToBeDestroyed(new DocumentCollectionEventArgs(Doc(doc)));
        /// <summary>
        /// The host passes only the file name here, so the args hold no Document.
        /// </summary>
        public override void DocumentDestroyed(string fileName) => Docs.FireDocumentDestroyed(new DocumentDestroyedEventArgs(fileName));
        public override void DocumentActivationModified(bool activation) => Docs.FireDocumentActivationChanged(new DocumentActivationChangedEventArgs(activation));

        /// <summary>
        /// The host passes modes as int and they are cast directly to DocumentLockMode, so both
        /// numberings must agree.
        /// </summary>
        public override void DocumentLockModeWillChange(HostDocument doc, int myCurrentMode, int myNewMode, int currentMode, string globalCommandName) =>
            Docs.FireDocumentLockModeWillChange(new DocumentLockModeWillChangeEventArgs(Doc(doc), (DocumentLockMode)myCurrentMode, (DocumentLockMode)myNewMode, (DocumentLockMode)currentMode, globalCommandName));

        public override void DocumentLockModeChanged(HostDocument doc, int myCurrentMode, int myPreviousMode, int currentMode, string globalCommandName) =>
            Docs.FireDocumentLockModeChanged(new DocumentLockModeChangedEventArgs(Doc(doc), (DocumentLockMode)myCurrentMode, (DocumentLockMode)myPreviousMode, (DocumentLockMode)currentMode, globalCommandName));

        public override void DocumentLockModeChangeVetoed(HostDocument doc, string globalCommandName) =>
            Docs.FireDocumentLockModeChangeVetoed(new DocumentLockModeChangeVetoedEventArgs(Doc(doc), globalCommandName));
    }

    /// <summary>DocumentReactors: told by the host's drawing; the slot holds the Document.</summary>
    internal sealed unsafe class DocumentReactorsObject : DocumentReactor
    {
        internal readonly DocumentGcHandle* m_doc;

        internal DocumentReactorsObject(Document doc)
        {
            // Allocates the handle slot first, then stores the document in it, so the slot is
            // never set before it exists.
            m_doc = Module1.SetDocumentHandle(Module1.AllocDocumentHandle((DocumentGcHandle*)Module1.@new(8)), doc);
        }

        private Document Doc => Module1.GetDocumentFromHandle(m_doc);

        public override void LayoutSwitching(string oldLayout, string newLayout) => Doc.FireLayoutSwitching(new LayoutSwitchingEventArgs(oldLayout, newLayout));
        public override void LayoutSwitched(string newLayout) => Doc.FireLayoutSwitched(new LayoutSwitchedEventArgs(newLayout));
        public override void ViewChanged() => Doc.FireViewChanged(EventArgs.Empty);
        public override void PickfirstModified() => Doc.FireImpliedSelectionChanged(EventArgs.Empty);
    }

    /// <summary>EditorReactors: told by the editor of the host's drawing; the slot holds the Document.</summary>
    internal sealed unsafe class EditorReactorsObject : EditorReactor
    {
        internal readonly DocumentGcHandle* m_doc;

        internal EditorReactorsObject(Document doc)
        {
            // The same handle setup as the document reactor, but a separate slot owned by this
            // reactor.
            m_doc = Module1.SetDocumentHandle(Module1.AllocDocumentHandle((DocumentGcHandle*)Module1.@new(8)), doc);
        }

        private Document Doc => Module1.GetDocumentFromHandle(m_doc);

        public override void CommandWillStart(string globalCommandName) => Doc.FireCommandWillStart(new CommandEventArgs(globalCommandName));
        public override void CommandEnded(string globalCommandName) => Doc.FireCommandEnded(new CommandEventArgs(globalCommandName));
        public override void CommandCancelled(string globalCommandName) => Doc.FireCommandCancelled(new CommandEventArgs(globalCommandName));
        public override void CommandFailed(string globalCommandName) => Doc.FireCommandFailed(new CommandEventArgs(globalCommandName));
        public override void UnknownCommand(string globalCommandName) => Doc.FireUnknownCommand(new UnknownCommandEventArgs(globalCommandName));
        public override void LispWillStart(string firstLine) => Doc.FireLispWillStart(new LispWillStartEventArgs(firstLine));
        public override void LispEnded() => Doc.FireLispEnded(EventArgs.Empty);
        public override void LispCancelled() => Doc.FireLispCancelled(EventArgs.Empty);
        /// <summary>
        /// The args receive the same Document the handle resolves to.
        /// </summary>
        public override void BeginClose() => Doc.FireBeginDocumentClose(new DocumentBeginCloseEventArgs(Doc));
        public override void CloseAborted() => Doc.FireCloseAborted(EventArgs.Empty);
        public override void CloseWillStart() => Doc.FireCloseWillStart(EventArgs.Empty);
    }
}

namespace LanlaZa.ApplicationServices.Core
{
    /// <summary>AppEditorReactors: the application's editor reactor and database reactor (system variables) in one.</summary>
    internal sealed unsafe class AppEditorReactorsObject : ApplicationReactor
    {
        /// <summary>
        /// Reinterprets this reactor's Pointer as the native AppEditorReactors that the Raise*
        /// calls expect.
        /// </summary>
        private AppEditorReactors* Self => (AppEditorReactors*)Pointer.ToPointer();

        /// <summary>
        /// Passes the address of the parameter copy, which is valid only while this call runs.
        /// </summary>
        public override void BeginDoubleClick(Point3 clickPoint) => Module1.RaiseBeginDoubleClick(Self, (OdGePoint3d*)&clickPoint);
        public override void BeginQuit() => Module1.RaiseBeginQuit(Self);
        public override void QuitWillStart() => Module1.RaiseQuitWillStart(Self);
        public override void QuitAborted() => Module1.RaiseQuitAborted(Self);

        public override void SysVarWillChange(DbDatabase db, string name)
        {
            // The eight-byte local serves as the storage for the native string. Strings.Set fills
            // it, and the finally block must free it even when raising throws.
            ulong varName = 0;
            Strings.Set(&varName, name);
            try
            {
                // A null database goes on as a null pointer rather than throwing.
                Module1.RaiseSystemVariableChanging(Self, db == null ? null : (OdDbDatabase*)db.Pointer.ToPointer(), (OdString*)&varName);
            }
            finally
            {
                Strings.Free(&varName);
            }
        }

        public override void SysVarChanged(DbDatabase db, string name, bool success)
        {
            // Same string lifetime as in SysVarWillChange: set, raise, then always free.
            ulong varName = 0;
            Strings.Set(&varName, name);
            try
            {
                Module1.RaiseSystemVariableChanged(Self, db == null ? null : (OdDbDatabase*)db.Pointer.ToPointer(), (OdString*)&varName, success);
            }
            finally
            {
                Strings.Free(&varName);
            }
        }
    }

    /// <summary>AppActivityTypeReactor: told when the host waits for input.</summary>
    internal sealed unsafe class AppActivityTypeReactorObject : ActivityReactor
    {
        /// <summary>
        /// Reinterprets Pointer as the native activity reactor that RaiseIdle expects.
        /// </summary>
        public override void Idle() => Module1.RaiseIdle((AppActivityTypeReactor*)Pointer.ToPointer());
    }
}
