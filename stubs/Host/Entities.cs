// Stand-in for the DWG engine's database objects (not rebuilt): the entities of a drawing.
namespace Host;

public class DbObject : RxObject
{
    private DbStub m_id;

    public DbObject(string className)
        : base(className)
    {
    }

    /// <summary>The object's id: its stub, handed out as one pointer.</summary>
    public DbStub Id => m_id ??= new DbStub(this);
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
