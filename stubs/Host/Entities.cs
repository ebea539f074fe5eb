// Stand-in for the DWG engine's database objects (not rebuilt): the entities of a drawing.
namespace Host;

using System;
using System.Collections.Generic;

/// <summary>What the engine tells an object's reactors.</summary>
public interface IDbObjectReactor
{
    void Cancelled(DbObject obj);
    void Copied(DbObject obj, DbObject newObj);
    void Erased(DbObject obj, bool erasing);
    void Goodbye(DbObject obj);
    void OpenedForModify(DbObject obj);
    void Modified(DbObject obj);
    void SubObjModified(DbObject obj, DbObject subObj);
    void ModifyUndone(DbObject obj);
    void ModifiedXData(DbObject obj);
    void Unappended(DbObject obj);
    void Reappended(DbObject obj);
    void ObjectClosed(DbStub id);
}

public class DbObject : RxObject
{
    private DbStub m_id;
    private bool m_modified;

    public DbObject(string className)
        : base(className)
    {
    }

    /// <summary>The object's id: its stub, handed out as one pointer.</summary>
    public DbStub Id => m_id ??= new DbStub(this);

    /// <summary>The transient reactors, told of each change below.</summary>
    public List<IDbObjectReactor> Reactors { get; } = new List<IDbObjectReactor>();

    /// <summary>The fields of the object's field dictionary, by property name.</summary>
    public Dictionary<string, DbObject> Fields { get; } = new Dictionary<string, DbObject>();

    public Dictionary<string, object> XData { get; } = new Dictionary<string, object>();

    public bool IsErased { get; private set; }

    private void Notify(Action<IDbObjectReactor> call)
    {
        foreach (IDbObjectReactor reactor in Reactors.ToArray())
            call(reactor);
    }

    public void OpenForWrite() => Notify(r => r.OpenedForModify(this));

    /// <summary>Closes the object: a modified one tells Modified first.</summary>
    public void Close()
    {
        if (m_modified)
            Notify(r => r.Modified(this));
        m_modified = false;
        Notify(r => r.ObjectClosed(Id));
    }

    /// <summary>Closes the object dropping its changes.</summary>
    public void Cancel()
    {
        m_modified = false;
        Notify(r => r.Cancelled(this));
    }

    public void Erase(bool erasing)
    {
        IsErased = erasing;
        m_modified = true;
        Notify(r => r.Erased(this, erasing));
    }

    public DbObject Copy()
    {
        var copy = new DbObject(ClassName);
        foreach (KeyValuePair<string, object> x in XData)
            copy.XData[x.Key] = x.Value;
        Notify(r => r.Copied(this, copy));
        return copy;
    }

    public void SetXData(string application, object data)
    {
        XData[application] = data;
        m_modified = true;
        Notify(r => r.ModifiedXData(this));
    }

    public void ModifySubObject(DbObject subObject)
    {
        m_modified = true;
        Notify(r => r.SubObjModified(this, subObject));
    }

    public void UndoModify()
    {
        m_modified = false;
        Notify(r => r.ModifyUndone(this));
    }

    public void Unappend() => Notify(r => r.Unappended(this));

    public void Reappend() => Notify(r => r.Reappended(this));

    protected override void OnDeleting() => Notify(r => r.Goodbye(this));
}

public sealed class DbStub : RxObject
{
    public DbStub(DbObject obj)
        : base("OdDbStub")
    {
        Object = obj;
    }

    public DbObject Object { get; }
}

public class DbEntity : DbObject
{
    public DbEntity(string className)
        : base(className)
    {
    }

    public string Layer { get; set; } = "0";
}

public abstract class DbCurve : DbEntity
{
    protected DbCurve(string className)
        : base(className)
    {
    }

    public abstract Point3 StartPoint { get; }
    public abstract Point3 EndPoint { get; }
}

public class DbLine : DbCurve
{
    public DbLine(Point3 start, Point3 end)
        : base("AcDbLine")
    {
        Start = start;
        End = end;
    }

    public Point3 Start { get; set; }
    public Point3 End { get; set; }

    public override Point3 StartPoint => Start;
    public override Point3 EndPoint => End;
}

/// <summary>A table: its size in rows and columns.</summary>
public class DbTable : DbEntity
{
    public DbTable()
        : base("AcDbTable")
    {
    }

    public int Rows { get; set; }
    public int Columns { get; set; }
}
