namespace Teigha.DatabaseServices;

using System;

public delegate void ObjectEventHandler(object sender, ObjectEventArgs e);

public delegate void ObjectErasedEventHandler(object sender, ObjectErasedEventArgs e);

public delegate void ObjectClosedEventHandler(object sender, ObjectClosedEventArgs e);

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

    public void OnAdd(DBObject dbObject)
    {
        throw new NotImplementedException("DBObject events");
    }

    public void OnRemove(DBObject dbObject)
    {
        throw new NotImplementedException("DBObject events");
    }
}
