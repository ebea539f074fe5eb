namespace Teigha.DatabaseServices;

using System;

public delegate void ObjectEventHandler(object sender, ObjectEventArgs e);

public delegate void ObjectErasedEventHandler(object sender, ObjectErasedEventArgs e);

public delegate void ObjectClosedEventHandler(object sender, ObjectClosedEventArgs e);

/// <summary>
/// Carries the object an event concerns: the new copy for Copied, the sub-object for
/// SubObjectModified.
/// </summary>
public class ObjectEventArgs : EventArgs
{
    public ObjectEventArgs(DBObject dbObject)
    {
        DBObject = dbObject;
    }

    public DBObject DBObject { get; }
}

public class ObjectErasedEventArgs : ObjectEventArgs
{
    public ObjectErasedEventArgs(DBObject dbObject, bool erased)
        : base(dbObject)
    {
        Erased = erased;
    }

    public bool Erased { get; }
}

/// <summary>
/// Carries only the id of the closed object, built from the engine stub.
/// </summary>
public class ObjectClosedEventArgs : EventArgs
{
    public ObjectClosedEventArgs(ObjectId id)
    {
        Id = id;
    }

    public ObjectId Id { get; }
}

/// <summary>
/// Holds the handlers of one database object's events; DBObject keeps one per object id.
/// </summary>
public sealed class DBObjectEventExtender
{
    public event EventHandler Cancelled;
    public event ObjectEventHandler Copied;
    public event ObjectErasedEventHandler Erased;
    public event EventHandler Goodbye;
    public event EventHandler Modified;
    public event EventHandler ModifiedXData;
    public event EventHandler ModifyUndone;
    public event ObjectClosedEventHandler ObjectClosed;
    public event EventHandler OpenedForModify;
    public event EventHandler Reappended;
    public event ObjectEventHandler SubObjectModified;
    public event EventHandler Unappended;

    // The engine reactor this extender keeps on its object while any handler is subscribed; it holds the extender alive.
    private ObjectEventReactor m_reactor;

    /// <summary>
    /// Called before a handler is added: puts the reactor on the engine object if it is not there yet.
    /// </summary>
    public unsafe void OnAdd(DBObject dbObject)
    {
        // Only the first subscription creates and attaches a reactor; later calls return here, so
        // one extender never puts two reactors on an object.
        if (m_reactor != null)
            return;
        m_reactor = new ObjectEventReactor(this);
        OdDbObject.addReactor(dbObject.GetImpObj(), (OdDbObjectReactor*)m_reactor.Pointer);
        GC.KeepAlive(dbObject);
    }

    /// <summary>
    /// Called after a handler is removed: takes the reactor off the engine object once no handler is left.
    /// </summary>
    public unsafe void OnRemove(DBObject dbObject)
    {
        // Returns while any handler is still subscribed, or when no reactor is attached.
        if (m_reactor == null || Cancelled != null || Copied != null || Erased != null || Goodbye != null || Modified != null || ModifiedXData != null
            || ModifyUndone != null || ObjectClosed != null || OpenedForModify != null || Reappended != null || SubObjectModified != null || Unappended != null)
            return;
        // The reactor is detached before it is released, so the engine never calls into a released
        // reactor.
        OdDbObject.removeReactor(dbObject.GetImpObj(), (OdDbObjectReactor*)m_reactor.Pointer);
        m_reactor.Release();
        // Cleared so that a later OnAdd attaches a fresh reactor.
        m_reactor = null;
        GC.KeepAlive(dbObject);
    }

    /// <summary>
    /// The engine object reactor: raises the extender's events as the engine notifies it.
    /// </summary>
    private sealed class ObjectEventReactor : Host.RxObject, Host.IDbObjectReactor
    {
        private readonly DBObjectEventExtender m_extender;

        internal ObjectEventReactor(DBObjectEventExtender extender)
            : base("AcDbObjectReactor")
        {
            m_extender = extender;
        }

        /// <summary>
        /// Made with autoDelete false, so the wrapper handed to handlers does not own the engine
        /// object.
        /// </summary>
        private static DBObject Wrap(Host.DbObject obj) => (DBObject)Runtime.RXObject.Create(obj.Pointer, false);

        public void Cancelled(Host.DbObject obj) => m_extender.Cancelled?.Invoke(Wrap(obj), EventArgs.Empty);
        public void Copied(Host.DbObject obj, Host.DbObject newObj) => m_extender.Copied?.Invoke(Wrap(obj), new ObjectEventArgs(Wrap(newObj)));
        /// <summary>
        /// The erased object is both the sender and the object in the args; erasing is passed on as
        /// Erased.
        /// </summary>
        public void Erased(Host.DbObject obj, bool erasing) => m_extender.Erased?.Invoke(Wrap(obj), new ObjectErasedEventArgs(Wrap(obj), erasing));
        public void Goodbye(Host.DbObject obj) => m_extender.Goodbye?.Invoke(Wrap(obj), EventArgs.Empty);
        public void OpenedForModify(Host.DbObject obj) => m_extender.OpenedForModify?.Invoke(Wrap(obj), EventArgs.Empty);
        public void Modified(Host.DbObject obj) => m_extender.Modified?.Invoke(Wrap(obj), EventArgs.Empty);
        public void SubObjModified(Host.DbObject obj, Host.DbObject subObj) => m_extender.SubObjectModified?.Invoke(Wrap(obj), new ObjectEventArgs(Wrap(subObj)));
        public void ModifyUndone(Host.DbObject obj) => m_extender.ModifyUndone?.Invoke(Wrap(obj), EventArgs.Empty);
        public void ModifiedXData(Host.DbObject obj) => m_extender.ModifiedXData?.Invoke(Wrap(obj), EventArgs.Empty);
        public void Unappended(Host.DbObject obj) => m_extender.Unappended?.Invoke(Wrap(obj), EventArgs.Empty);
        public void Reappended(Host.DbObject obj) => m_extender.Reappended?.Invoke(Wrap(obj), EventArgs.Empty);
        /// <summary>
        /// The sender is the object behind the stub; the args get an ObjectId over the stub pointer
        /// itself.
        /// </summary>
        public void ObjectClosed(Host.DbStub id) => m_extender.ObjectClosed?.Invoke(Wrap(id.Object), new ObjectClosedEventArgs(new ObjectId(id.Pointer)));
    }
}

/// <summary>
/// Wraps an engine object reactor that is not one of the project's own classes.
/// </summary>
[Runtime.Wrapper("AcDbObjectReactor")]
internal sealed class ImpObjectReactor : Runtime.RXObject
{
    internal ImpObjectReactor(IntPtr unmanagedObjPtr, bool autoDelete)
        : base(unmanagedObjPtr, autoDelete)
    {
    }
}
