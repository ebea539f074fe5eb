namespace Teigha.DatabaseServices;

using System;
using System.Collections.Generic;
using Runtime;

public abstract partial class DBObject
{
    /// <summary>
    /// The id of this object in its database.
    /// </summary>
    public unsafe ObjectId Id
    {
        get
        {
            ObjectId id = new ObjectId((IntPtr)OdDbObject.objectId(GetImpObj()));
            GC.KeepAlive(this);
            return id;
        }
    }

    public ObjectId GetField(string propertyName) => throw new NotImplementedException("DBObject fields");

    public ObjectId RemoveField(string propertyName) => throw new NotImplementedException("DBObject fields");

    public ObjectId SetField(string propertyName, Field field) => throw new NotImplementedException("DBObject fields");

    public List<RXObject> GetTransientReactors() => throw new NotImplementedException("DBObject reactors");
}
