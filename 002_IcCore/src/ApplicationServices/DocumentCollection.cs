/*
 * Managed side of the native IcApDocManager named in the Wrapper attribute: it keeps a list of
 * Document wrappers and exposes thirteen document lifecycle events covering activation, creation,
 * destruction and lock-mode changes. Each event's add accessor makes sure one native
 * DocManagerReactorsHolder exists, built with a reference to this collection.
 * intRefCountDocManager counts how many events currently have at least one subscriber; when the
 * last such event loses its last handler, or on Dispose, the holder is destroyed and freed.
 * Internal Fire* methods invoke subscribers with this collection as sender, while protected
 * raise_* methods pass a caller-chosen sender.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Teigha.Runtime;

namespace LanlaZa.ApplicationServices
{
    [Wrapper("IcApDocManager")]
    public sealed partial class DocumentCollection : MarshalByRefObject, ICollection, IDisposable
    {
        /// <summary>
        /// Native holder created by SetReactorsDocManager and released by RemoveReactorsDocManager;
        /// null means no holder exists, and both methods test for it so repeated calls do nothing
        /// extra. It is allocated as 8 bytes and freed with the same size.
        /// </summary>
        private unsafe DocManagerReactorsHolder* mobjDocManagerReactors;

        /// <summary>
        /// Counts events whose handler list is non-empty, not handlers: it rises only when an event
        /// goes from no handlers to one and falls only when its last handler is removed, so with
        /// all thirteen events subscribed it is 13. Reaching 0 or below makes a remove accessor
        /// destroy the native holder.
        /// </summary>
        private int intRefCountDocManager;

        /// <summary>
        /// Backing delegates for the events below, one per event; each stays null while its event
        /// has no subscribers, and that null test drives intRefCountDocManager.
        /// </summary>
        private DocumentCollectionEventHandler m_pDocumentActivated;

        private DocumentActivationChangedEventHandler m_pDocumentActivationChanged;

        private DocumentCollectionEventHandler m_pDocumentBecameCurrent;

        private DocumentCollectionEventHandler m_pDocumentCreated;

        private DocumentCollectionEventHandler m_pDocumentCreateStarted;

        private DocumentCollectionEventHandler m_pDocumentCreationCanceled;

        private DocumentDestroyedEventHandler m_pDocumentDestroyed;

        private DocumentLockModeChangedEventHandler m_pDocumentLockModeChanged;

        private DocumentLockModeChangeVetoedEventHandler m_pDocumentLockModeChangeVetoed;

        private DocumentLockModeWillChangeEventHandler m_pDocumentLockModeWillChange;

        private DocumentCollectionEventHandler m_pDocumentToBeActivated;

        private DocumentCollectionEventHandler m_pDocumentToBeDeactivated;

        private DocumentCollectionEventHandler m_pDocumentToBeDestroyed;

        /// <summary>
        /// Document wrappers appended by AddDocument and scanned by LookupDocument; duplicates are
        /// not filtered.
        /// </summary>
        private ArrayList m_DocumentList;

        public event DocumentCollectionEventHandler DocumentActivated
        {
            // Synchronized on an instance accessor locks this object, the same object SyncRoot
            // returns, so adds and removes on every event of this collection are serialized with
            // each other.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // Runs on every add, but allocates only when no holder exists yet, so all
                // subscriptions share one native holder; it runs even when the counter below is
                // not incremented.
                SetReactorsDocManager();
                DocumentCollectionEventHandler documentCollectionEventHandler = m_pDocumentActivated;
                // Only the first handler of this event bumps the counter; a second subscriber to
                // DocumentActivated leaves it unchanged.
                if (documentCollectionEventHandler == null)
                {
                    intRefCountDocManager++;
                }
                // Delegate.Combine builds a new invocation list and the field is replaced, so an
                // invocation already running on the old list is unaffected.
                m_pDocumentActivated = (DocumentCollectionEventHandler)Delegate.Combine(documentCollectionEventHandler, value);
            }
            // Locked the same way as add, so the counter read and write below cannot interleave
            // with another accessor.
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                DocumentCollectionEventHandler documentCollectionEventHandler = m_pDocumentActivated;
                // Remembers whether the event had any handler before removal, so removing from an
                // already empty event cannot decrement the counter.
                bool wasEmpty = documentCollectionEventHandler == null;
                // Delegate.Remove drops the last matching occurrence of value; if value was never
                // added the list comes back unchanged and the counter stays as it is.
                documentCollectionEventHandler = (m_pDocumentActivated = (DocumentCollectionEventHandler)Delegate.Remove(documentCollectionEventHandler, value));
                if (!wasEmpty && documentCollectionEventHandler == null)
                {
                    // Example: handlers on DocumentActivated and DocumentCreated give a count of
                    // 2; removing the DocumentActivated handler brings it to 1 and the holder
                    // stays; then removing the DocumentCreated handler brings it to 0 and the
                    // holder is destroyed.
                    if (--intRefCountDocManager <= 0)
                    {
                        RemoveReactorsDocManager();
                    }
                }
            }
        }

        /// <summary>
        /// Passes the caller's sender through instead of this collection; does nothing when no
        /// handler is attached.
        /// </summary>
        [SpecialName]
        protected void raise_DocumentActivated(object sender, DocumentCollectionEventArgs e)
        {
            if (m_pDocumentActivated != null)
            {
                m_pDocumentActivated(sender, e);
            }
        }

        /// <summary>
        /// Raises DocumentActivated with this collection as the sender; the null check makes it a
        /// no-op without subscribers.
        /// </summary>
        internal void FireDocumentActivated(DocumentCollectionEventArgs e)
        {
            if (m_pDocumentActivated != null)
            {
                m_pDocumentActivated(this, e);
            }
        }

        /// <summary>
        /// Uses the same bookkeeping as DocumentActivated, but its handlers receive
        /// DocumentActivationChangedEventArgs.
        /// </summary>
        public event DocumentActivationChangedEventHandler DocumentActivationChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                SetReactorsDocManager();
                DocumentActivationChangedEventHandler documentActivationChangedEventHandler = m_pDocumentActivationChanged;
                if (documentActivationChangedEventHandler == null)
                {
                    intRefCountDocManager++;
                }
                m_pDocumentActivationChanged = (DocumentActivationChangedEventHandler)Delegate.Combine(documentActivationChangedEventHandler, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                DocumentActivationChangedEventHandler documentActivationChangedEventHandler = m_pDocumentActivationChanged;
                bool wasEmpty = documentActivationChangedEventHandler == null;
                documentActivationChangedEventHandler = (m_pDocumentActivationChanged = (DocumentActivationChangedEventHandler)Delegate.Remove(documentActivationChangedEventHandler, value));
                if (!wasEmpty && documentActivationChangedEventHandler == null)
                {
                    if (--intRefCountDocManager <= 0)
                    {
                        RemoveReactorsDocManager();
                    }
                }
            }
        }

        /// <summary>
        /// Caller-chosen sender; no-op when the event is empty.
        /// </summary>
        [SpecialName]
        protected void raise_DocumentActivationChanged(object sender, DocumentActivationChangedEventArgs e)
        {
            if (m_pDocumentActivationChanged != null)
            {
                m_pDocumentActivationChanged(sender, e);
            }
        }

        /// <summary>
        /// Invokes DocumentActivationChanged subscribers with this collection as sender.
        /// </summary>
        internal void FireDocumentActivationChanged(DocumentActivationChangedEventArgs e)
        {
            if (m_pDocumentActivationChanged != null)
            {
                m_pDocumentActivationChanged(this, e);
            }
        }

        /// <summary>
        /// First subscriber raises the shared counter and ensures the native holder; losing the
        /// last one lowers it.
        /// </summary>
        public event DocumentCollectionEventHandler DocumentBecameCurrent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                SetReactorsDocManager();
                DocumentCollectionEventHandler documentCollectionEventHandler = m_pDocumentBecameCurrent;
                if (documentCollectionEventHandler == null)
                {
                    intRefCountDocManager++;
                }
                m_pDocumentBecameCurrent = (DocumentCollectionEventHandler)Delegate.Combine(documentCollectionEventHandler, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                DocumentCollectionEventHandler documentCollectionEventHandler = m_pDocumentBecameCurrent;
                bool wasEmpty = documentCollectionEventHandler == null;
                documentCollectionEventHandler = (m_pDocumentBecameCurrent = (DocumentCollectionEventHandler)Delegate.Remove(documentCollectionEventHandler, value));
                if (!wasEmpty && documentCollectionEventHandler == null)
                {
                    if (--intRefCountDocManager <= 0)
                    {
                        RemoveReactorsDocManager();
                    }
                }
            }
        }

        /// <summary>
        /// Forwards sender unchanged; skipped when nobody is subscribed.
        /// </summary>
        [SpecialName]
        protected void raise_DocumentBecameCurrent(object sender, DocumentCollectionEventArgs e)
        {
            if (m_pDocumentBecameCurrent != null)
            {
                m_pDocumentBecameCurrent(sender, e);
            }
        }

        /// <summary>
        /// Sender is always this collection.
        /// </summary>
        internal void FireDocumentBecameCurrent(DocumentCollectionEventArgs e)
        {
            if (m_pDocumentBecameCurrent != null)
            {
                m_pDocumentBecameCurrent(this, e);
            }
        }

        /// <summary>
        /// Same add/remove counting as the other events.
        /// </summary>
        public event DocumentCollectionEventHandler DocumentCreated
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                SetReactorsDocManager();
                DocumentCollectionEventHandler documentCollectionEventHandler = m_pDocumentCreated;
                if (documentCollectionEventHandler == null)
                {
                    intRefCountDocManager++;
                }
                m_pDocumentCreated = (DocumentCollectionEventHandler)Delegate.Combine(documentCollectionEventHandler, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                DocumentCollectionEventHandler documentCollectionEventHandler = m_pDocumentCreated;
                bool wasEmpty = documentCollectionEventHandler == null;
                documentCollectionEventHandler = (m_pDocumentCreated = (DocumentCollectionEventHandler)Delegate.Remove(documentCollectionEventHandler, value));
                if (!wasEmpty && documentCollectionEventHandler == null)
                {
                    if (--intRefCountDocManager <= 0)
                    {
                        RemoveReactorsDocManager();
                    }
                }
            }
        }

        /// <summary>
        /// Caller supplies the sender.
        /// </summary>
        [SpecialName]
        protected void raise_DocumentCreated(object sender, DocumentCollectionEventArgs e)
        {
            if (m_pDocumentCreated != null)
            {
                m_pDocumentCreated(sender, e);
            }
        }

        /// <summary>
        /// Raises DocumentCreated from this collection when it has subscribers.
        /// </summary>
        internal void FireDocumentCreated(DocumentCollectionEventArgs e)
        {
            if (m_pDocumentCreated != null)
            {
                m_pDocumentCreated(this, e);
            }
        }

        /// <summary>
        /// Participates in the shared subscriber count like every other event here.
        /// </summary>
        public event DocumentCollectionEventHandler DocumentCreateStarted
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                SetReactorsDocManager();
                DocumentCollectionEventHandler documentCollectionEventHandler = m_pDocumentCreateStarted;
                if (documentCollectionEventHandler == null)
                {
                    intRefCountDocManager++;
                }
                m_pDocumentCreateStarted = (DocumentCollectionEventHandler)Delegate.Combine(documentCollectionEventHandler, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                DocumentCollectionEventHandler documentCollectionEventHandler = m_pDocumentCreateStarted;
                bool wasEmpty = documentCollectionEventHandler == null;
                documentCollectionEventHandler = (m_pDocumentCreateStarted = (DocumentCollectionEventHandler)Delegate.Remove(documentCollectionEventHandler, value));
                if (!wasEmpty && documentCollectionEventHandler == null)
                {
                    if (--intRefCountDocManager <= 0)
                    {
                        RemoveReactorsDocManager();
                    }
                }
            }
        }

        /// <summary>
        /// Forwards the given sender to DocumentCreateStarted handlers.
        /// </summary>
        [SpecialName]
        protected void raise_DocumentCreateStarted(object sender, DocumentCollectionEventArgs e)
        {
            if (m_pDocumentCreateStarted != null)
            {
                m_pDocumentCreateStarted(sender, e);
            }
        }

        /// <summary>
        /// No-op until a handler is attached.
        /// </summary>
        internal void FireDocumentCreateStarted(DocumentCollectionEventArgs e)
        {
            if (m_pDocumentCreateStarted != null)
            {
                m_pDocumentCreateStarted(this, e);
            }
        }

        /// <summary>
        /// Subscription updates the shared counter on the empty/non-empty transitions only.
        /// </summary>
        public event DocumentCollectionEventHandler DocumentCreationCanceled
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                SetReactorsDocManager();
                DocumentCollectionEventHandler documentCollectionEventHandler = m_pDocumentCreationCanceled;
                if (documentCollectionEventHandler == null)
                {
                    intRefCountDocManager++;
                }
                m_pDocumentCreationCanceled = (DocumentCollectionEventHandler)Delegate.Combine(documentCollectionEventHandler, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                DocumentCollectionEventHandler documentCollectionEventHandler = m_pDocumentCreationCanceled;
                bool wasEmpty = documentCollectionEventHandler == null;
                documentCollectionEventHandler = (m_pDocumentCreationCanceled = (DocumentCollectionEventHandler)Delegate.Remove(documentCollectionEventHandler, value));
                if (!wasEmpty && documentCollectionEventHandler == null)
                {
                    if (--intRefCountDocManager <= 0)
                    {
                        RemoveReactorsDocManager();
                    }
                }
            }
        }

        /// <summary>
        /// Caller-chosen sender, null-guarded.
        /// </summary>
        [SpecialName]
        protected void raise_DocumentCreationCanceled(object sender, DocumentCollectionEventArgs e)
        {
            if (m_pDocumentCreationCanceled != null)
            {
                m_pDocumentCreationCanceled(sender, e);
            }
        }

        /// <summary>
        /// Raises DocumentCreationCanceled with this collection as sender.
        /// </summary>
        internal void FireDocumentCreationCanceled(DocumentCollectionEventArgs e)
        {
            if (m_pDocumentCreationCanceled != null)
            {
                m_pDocumentCreationCanceled(this, e);
            }
        }

        /// <summary>
        /// Uses its own delegate type with DocumentDestroyedEventArgs, but the same counter and
        /// holder logic.
        /// </summary>
        public event DocumentDestroyedEventHandler DocumentDestroyed
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                SetReactorsDocManager();
                DocumentDestroyedEventHandler documentDestroyedEventHandler = m_pDocumentDestroyed;
                if (documentDestroyedEventHandler == null)
                {
                    intRefCountDocManager++;
                }
                m_pDocumentDestroyed = (DocumentDestroyedEventHandler)Delegate.Combine(documentDestroyedEventHandler, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                DocumentDestroyedEventHandler documentDestroyedEventHandler = m_pDocumentDestroyed;
                bool wasEmpty = documentDestroyedEventHandler == null;
                documentDestroyedEventHandler = (m_pDocumentDestroyed = (DocumentDestroyedEventHandler)Delegate.Remove(documentDestroyedEventHandler, value));
                if (!wasEmpty && documentDestroyedEventHandler == null)
                {
                    if (--intRefCountDocManager <= 0)
                    {
                        RemoveReactorsDocManager();
                    }
                }
            }
        }

        /// <summary>
        /// Passes sender through to DocumentDestroyed handlers.
        /// </summary>
        [SpecialName]
        protected void raise_DocumentDestroyed(object sender, DocumentDestroyedEventArgs e)
        {
            if (m_pDocumentDestroyed != null)
            {
                m_pDocumentDestroyed(sender, e);
            }
        }

        /// <summary>
        /// Fires DocumentDestroyed from this collection; silent without subscribers.
        /// </summary>
        internal void FireDocumentDestroyed(DocumentDestroyedEventArgs e)
        {
            if (m_pDocumentDestroyed != null)
            {
                m_pDocumentDestroyed(this, e);
            }
        }

        /// <summary>
        /// Handlers get DocumentLockModeChangedEventArgs; counting matches the other events.
        /// </summary>
        public event DocumentLockModeChangedEventHandler DocumentLockModeChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                SetReactorsDocManager();
                DocumentLockModeChangedEventHandler documentLockModeChangedEventHandler = m_pDocumentLockModeChanged;
                if (documentLockModeChangedEventHandler == null)
                {
                    intRefCountDocManager++;
                }
                m_pDocumentLockModeChanged = (DocumentLockModeChangedEventHandler)Delegate.Combine(documentLockModeChangedEventHandler, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                DocumentLockModeChangedEventHandler documentLockModeChangedEventHandler = m_pDocumentLockModeChanged;
                bool wasEmpty = documentLockModeChangedEventHandler == null;
                documentLockModeChangedEventHandler = (m_pDocumentLockModeChanged = (DocumentLockModeChangedEventHandler)Delegate.Remove(documentLockModeChangedEventHandler, value));
                if (!wasEmpty && documentLockModeChangedEventHandler == null)
                {
                    if (--intRefCountDocManager <= 0)
                    {
                        RemoveReactorsDocManager();
                    }
                }
            }
        }

        /// <summary>
        /// Forwards the caller's sender.
        /// </summary>
        [SpecialName]
        protected void raise_DocumentLockModeChanged(object sender, DocumentLockModeChangedEventArgs e)
        {
            if (m_pDocumentLockModeChanged != null)
            {
                m_pDocumentLockModeChanged(sender, e);
            }
        }

        /// <summary>
        /// Sender is this collection; no-op when empty.
        /// </summary>
        internal void FireDocumentLockModeChanged(DocumentLockModeChangedEventArgs e)
        {
            if (m_pDocumentLockModeChanged != null)
            {
                m_pDocumentLockModeChanged(this, e);
            }
        }

        /// <summary>
        /// DocumentLockModeChangeVetoedEventArgs variant of the same subscription pattern.
        /// </summary>
        public event DocumentLockModeChangeVetoedEventHandler DocumentLockModeChangeVetoed
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                SetReactorsDocManager();
                DocumentLockModeChangeVetoedEventHandler documentLockModeChangeVetoedEventHandler = m_pDocumentLockModeChangeVetoed;
                if (documentLockModeChangeVetoedEventHandler == null)
                {
                    intRefCountDocManager++;
                }
                m_pDocumentLockModeChangeVetoed = (DocumentLockModeChangeVetoedEventHandler)Delegate.Combine(documentLockModeChangeVetoedEventHandler, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                DocumentLockModeChangeVetoedEventHandler documentLockModeChangeVetoedEventHandler = m_pDocumentLockModeChangeVetoed;
                bool wasEmpty = documentLockModeChangeVetoedEventHandler == null;
                documentLockModeChangeVetoedEventHandler = (m_pDocumentLockModeChangeVetoed = (DocumentLockModeChangeVetoedEventHandler)Delegate.Remove(documentLockModeChangeVetoedEventHandler, value));
                if (!wasEmpty && documentLockModeChangeVetoedEventHandler == null)
                {
                    if (--intRefCountDocManager <= 0)
                    {
                        RemoveReactorsDocManager();
                    }
                }
            }
        }

        /// <summary>
        /// Caller-chosen sender, guarded by a null check.
        /// </summary>
        [SpecialName]
        protected void raise_DocumentLockModeChangeVetoed(object sender, DocumentLockModeChangeVetoedEventArgs e)
        {
            if (m_pDocumentLockModeChangeVetoed != null)
            {
                m_pDocumentLockModeChangeVetoed(sender, e);
            }
        }

        /// <summary>
        /// Raises DocumentLockModeChangeVetoed from this collection.
        /// </summary>
        internal void FireDocumentLockModeChangeVetoed(DocumentLockModeChangeVetoedEventArgs e)
        {
            if (m_pDocumentLockModeChangeVetoed != null)
            {
                m_pDocumentLockModeChangeVetoed(this, e);
            }
        }

        /// <summary>
        /// DocumentLockModeWillChangeEventArgs variant; first add and last remove move the counter.
        /// </summary>
        public event DocumentLockModeWillChangeEventHandler DocumentLockModeWillChange
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                SetReactorsDocManager();
                DocumentLockModeWillChangeEventHandler documentLockModeWillChangeEventHandler = m_pDocumentLockModeWillChange;
                if (documentLockModeWillChangeEventHandler == null)
                {
                    intRefCountDocManager++;
                }
                m_pDocumentLockModeWillChange = (DocumentLockModeWillChangeEventHandler)Delegate.Combine(documentLockModeWillChangeEventHandler, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                DocumentLockModeWillChangeEventHandler documentLockModeWillChangeEventHandler = m_pDocumentLockModeWillChange;
                bool wasEmpty = documentLockModeWillChangeEventHandler == null;
                documentLockModeWillChangeEventHandler = (m_pDocumentLockModeWillChange = (DocumentLockModeWillChangeEventHandler)Delegate.Remove(documentLockModeWillChangeEventHandler, value));
                if (!wasEmpty && documentLockModeWillChangeEventHandler == null)
                {
                    if (--intRefCountDocManager <= 0)
                    {
                        RemoveReactorsDocManager();
                    }
                }
            }
        }

        /// <summary>
        /// Forwards sender to DocumentLockModeWillChange handlers.
        /// </summary>
        [SpecialName]
        protected void raise_DocumentLockModeWillChange(object sender, DocumentLockModeWillChangeEventArgs e)
        {
            if (m_pDocumentLockModeWillChange != null)
            {
                m_pDocumentLockModeWillChange(sender, e);
            }
        }

        /// <summary>
        /// Raises with this collection as sender when handlers exist.
        /// </summary>
        internal void FireDocumentLockModeWillChange(DocumentLockModeWillChangeEventArgs e)
        {
            if (m_pDocumentLockModeWillChange != null)
            {
                m_pDocumentLockModeWillChange(this, e);
            }
        }

        /// <summary>
        /// Same counter and holder handling as DocumentActivated.
        /// </summary>
        public event DocumentCollectionEventHandler DocumentToBeActivated
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                SetReactorsDocManager();
                DocumentCollectionEventHandler documentCollectionEventHandler = m_pDocumentToBeActivated;
                if (documentCollectionEventHandler == null)
                {
                    intRefCountDocManager++;
                }
                m_pDocumentToBeActivated = (DocumentCollectionEventHandler)Delegate.Combine(documentCollectionEventHandler, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                DocumentCollectionEventHandler documentCollectionEventHandler = m_pDocumentToBeActivated;
                bool wasEmpty = documentCollectionEventHandler == null;
                documentCollectionEventHandler = (m_pDocumentToBeActivated = (DocumentCollectionEventHandler)Delegate.Remove(documentCollectionEventHandler, value));
                if (!wasEmpty && documentCollectionEventHandler == null)
                {
                    if (--intRefCountDocManager <= 0)
                    {
                        RemoveReactorsDocManager();
                    }
                }
            }
        }

        /// <summary>
        /// Caller-chosen sender for DocumentToBeActivated.
        /// </summary>
        [SpecialName]
        protected void raise_DocumentToBeActivated(object sender, DocumentCollectionEventArgs e)
        {
            if (m_pDocumentToBeActivated != null)
            {
                m_pDocumentToBeActivated(sender, e);
            }
        }

        /// <summary>
        /// No-op without subscribers; otherwise this collection is the sender.
        /// </summary>
        internal void FireDocumentToBeActivated(DocumentCollectionEventArgs e)
        {
            if (m_pDocumentToBeActivated != null)
            {
                m_pDocumentToBeActivated(this, e);
            }
        }

        /// <summary>
        /// Shares the subscriber counter with the other events.
        /// </summary>
        public event DocumentCollectionEventHandler DocumentToBeDeactivated
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                SetReactorsDocManager();
                DocumentCollectionEventHandler documentCollectionEventHandler = m_pDocumentToBeDeactivated;
                if (documentCollectionEventHandler == null)
                {
                    intRefCountDocManager++;
                }
                m_pDocumentToBeDeactivated = (DocumentCollectionEventHandler)Delegate.Combine(documentCollectionEventHandler, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                DocumentCollectionEventHandler documentCollectionEventHandler = m_pDocumentToBeDeactivated;
                bool wasEmpty = documentCollectionEventHandler == null;
                documentCollectionEventHandler = (m_pDocumentToBeDeactivated = (DocumentCollectionEventHandler)Delegate.Remove(documentCollectionEventHandler, value));
                if (!wasEmpty && documentCollectionEventHandler == null)
                {
                    if (--intRefCountDocManager <= 0)
                    {
                        RemoveReactorsDocManager();
                    }
                }
            }
        }

        /// <summary>
        /// Forwards the given sender.
        /// </summary>
        [SpecialName]
        protected void raise_DocumentToBeDeactivated(object sender, DocumentCollectionEventArgs e)
        {
            if (m_pDocumentToBeDeactivated != null)
            {
                m_pDocumentToBeDeactivated(sender, e);
            }
        }

        /// <summary>
        /// Raises DocumentToBeDeactivated from this collection.
        /// </summary>
        internal void FireDocumentToBeDeactivated(DocumentCollectionEventArgs e)
        {
            if (m_pDocumentToBeDeactivated != null)
            {
                m_pDocumentToBeDeactivated(this, e);
            }
        }

        /// <summary>
        /// Last of the thirteen events using the shared counter.
        /// </summary>
        public event DocumentCollectionEventHandler DocumentToBeDestroyed
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                SetReactorsDocManager();
                DocumentCollectionEventHandler documentCollectionEventHandler = m_pDocumentToBeDestroyed;
                if (documentCollectionEventHandler == null)
                {
                    intRefCountDocManager++;
                }
                m_pDocumentToBeDestroyed = (DocumentCollectionEventHandler)Delegate.Combine(documentCollectionEventHandler, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                DocumentCollectionEventHandler documentCollectionEventHandler = m_pDocumentToBeDestroyed;
                bool wasEmpty = documentCollectionEventHandler == null;
                documentCollectionEventHandler = (m_pDocumentToBeDestroyed = (DocumentCollectionEventHandler)Delegate.Remove(documentCollectionEventHandler, value));
                if (!wasEmpty && documentCollectionEventHandler == null)
                {
                    if (--intRefCountDocManager <= 0)
                    {
                        RemoveReactorsDocManager();
                    }
                }
            }
        }

        /// <summary>
        /// Passes sender through, null-guarded.
        /// </summary>
        [SpecialName]
        protected void raise_DocumentToBeDestroyed(object sender, DocumentCollectionEventArgs e)
        {
            if (m_pDocumentToBeDestroyed != null)
            {
                m_pDocumentToBeDestroyed(sender, e);
            }
        }

        /// <summary>
        /// Raises DocumentToBeDestroyed with this collection as sender.
        /// </summary>
        internal void FireDocumentToBeDestroyed(DocumentCollectionEventArgs e)
        {
            if (m_pDocumentToBeDestroyed != null)
            {
                m_pDocumentToBeDestroyed(this, e);
            }
        }

        /// <summary>
        /// Starts with no native holder, a zero counter and an empty list; the holder is created
        /// lazily by the first event subscription.
        /// </summary>
        internal unsafe DocumentCollection()
        {
            mobjDocManagerReactors = null;
            intRefCountDocManager = 0;
            m_DocumentList = new ArrayList();
        }

        /// <summary>
        /// Appends the managed wrapper; LookupDocument later identifies it by the pointer its
        /// GetImpObj returns.
        /// </summary>
        internal unsafe void AddDocument(IcApDocument* doc, Document mgDoc)
        {
            m_DocumentList.Add(mgDoc);
        }

        /// <summary>
        /// Linear search by native pointer: returns the first wrapper whose GetImpObj equals doc,
        /// or null when the list is empty or nothing matches. Each entry is cast to Document, which
        /// holds because AddDocument only adds Document values.
        /// </summary>
        internal unsafe Document LookupDocument(IcApDocument* doc)
        {
            _ = Count;
            IEnumerator enumerator = m_DocumentList.GetEnumerator();
            // The first MoveNext covers the empty list; the loop then tests each entry before
            // advancing.
            if (enumerator.MoveNext())
            {
                while (true)
                {
                    Document document = (Document)enumerator.Current;
                    if (document.GetImpObj() == doc)
                    {
                        return document;
                    }
                    if (!enumerator.MoveNext())
                    {
                        break;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Runs the holder's destructor, frees its 8 bytes and clears the field, so a second call
        /// finds null and does nothing. Reached from the remove accessors when the counter hits
        /// zero and from Dispose.
        /// </summary>
        internal unsafe void RemoveReactorsDocManager()
        {
            DocManagerReactorsHolder* pHolder = mobjDocManagerReactors;
            if (pHolder != null)
            {
                DocManagerReactorsHolder* ptr2 = pHolder;
                // The holder is destructed before its memory is released.
                Module1.DestructDocManagerReactorsHolder(ptr2);
                Module1.delete(ptr2, 8uL);
                mobjDocManagerReactors = null;
            }
            // Keeps this collection reachable until the native calls above have finished.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Creates the native holder on first use, constructing it with a reference to this
        /// collection; once mobjDocManagerReactors is non-null, later calls go straight to
        /// KeepAlive.
        /// </summary>
        internal unsafe void SetReactorsDocManager()
        {
            if (mobjDocManagerReactors == null)
            {
                // Raw 8-byte allocation; the holder is constructed in place below.
                DocManagerReactorsHolder* pHolder = (DocManagerReactorsHolder*)Module1.@new(8uL);
                checked
                {
                    bool bConstructed = default(bool);
                    try
                    {
                        // If the allocation came back null, construction is skipped and the field
                        // stays null, so the next add tries again.
                        DocManagerReactorsHolder* pConstructed = ((pHolder != null) ? Module1.ConstructDocManagerReactorsHolder(pHolder, this) : null);
                        // Set only after construction returns, so the finally block can tell a
                        // throwing constructor from success.
                        bConstructed = true;
                        mobjDocManagerReactors = pConstructed;
                    }
                    finally
                    {
                        // On failed construction the raw memory is freed here and the field stays
                        // null; on success ownership passes to mobjDocManagerReactors and
                        // RemoveReactorsDocManager frees it.
                        if (!bConstructed)
                        {
                            Module1.delete(pHolder, 8uL);
                        }
                    }
                }
            }
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Releases only the native holder; delegate fields, counter and document list keep their
        /// values.
        /// </summary>
        private void ReleaseManagedResources()
        {
            RemoveReactorsDocManager();
        }

        /// <summary>
        /// The same object the Synchronized event accessors lock on.
        /// </summary>
        public object SyncRoot => this;

        /// <summary>
        /// Only event add/remove are locked; the ICollection members are not synchronized.
        /// </summary>
        public bool IsSynchronized => false;

        /// <summary>
        /// Each call returns a new DocumentIterator; m_DocumentList is not what gets enumerated
        /// here.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return new DocumentIterator();
        }

        /// <summary>
        /// Only the disposing path releases anything; with false it does nothing.
        /// </summary>
        protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                ReleaseManagedResources();
            }
        }

        /// <summary>
        /// Calling it twice is harmless because RemoveReactorsDocManager checks for null. Since
        /// handlers and the counter are not reset, a later subscription creates a fresh holder.
        /// </summary>
        public void Dispose()
        {
            Dispose(disposing: true);
            GC.SuppressFinalize(this);
        }
    }
}
