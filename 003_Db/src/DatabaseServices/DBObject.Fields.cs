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
            // The id is read before KeepAlive, so the wrapper cannot be finalized while the engine
            // call runs.
            ObjectId id = new ObjectId((IntPtr)OdDbObject.objectId(GetImpObj()));
            GC.KeepAlive(this);
            return id;
        }
    }

    public unsafe ObjectId GetField(string propertyName)
    {
        ObjectId id = new ObjectId((IntPtr)OdDbObject.getField(GetImpObj(), propertyName));
        GC.KeepAlive(this);
        return id;
    }

    public unsafe ObjectId RemoveField(string propertyName)
    {
        ObjectId id = new ObjectId((IntPtr)OdDbObject.removeField(GetImpObj(), propertyName));
        GC.KeepAlive(this);
        return id;
    }

    /// <summary>
    /// Both wrappers are kept alive, because the field's pointer is taken from its UnmanagedObject
    /// and must stay valid for the whole call.
    /// </summary>
    public unsafe ObjectId SetField(string propertyName, Field field)
    {
        ObjectId id = new ObjectId((IntPtr)OdDbObject.setField(GetImpObj(), propertyName, (OdDbField*)field.UnmanagedObject.ToPointer()));
        GC.KeepAlive(this);
        GC.KeepAlive(field);
        return id;
    }

    public unsafe List<RXObject> GetTransientReactors()
    {
        List<RXObject> ret = new List<RXObject>();
        foreach (IntPtr reactor in OdDbObject.getTransientReactors(GetImpObj()))
            ret.Add((RXObject)RXObject.Create(reactor, false));
        GC.KeepAlive(this);
        return ret;
    }
}
