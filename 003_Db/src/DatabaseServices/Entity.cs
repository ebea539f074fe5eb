namespace Teigha.DatabaseServices;

using System;
using System.Runtime.InteropServices;
using Geometry;
using Runtime;

/// <summary>
/// Base class of the database objects that have graphics.
/// </summary>
[Wrapper("AcDbEntity")]
public abstract class Entity : DBObject
{
    protected internal Entity(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
        : base(unmanagedObjPtr, autoDelete)
    {
    }

    /// <summary>
    /// Hides DBObject.GetImpObj with a narrower pointer type over the same handle. Curve does the
    /// same below.
    /// </summary>
    internal new unsafe OdDbEntity* GetImpObj() => (OdDbEntity*)UnmanagedObject.ToPointer();
}

/// <summary>
/// Base class of the curve entities.
/// </summary>
[Wrapper("AcDbCurve")]
public abstract class Curve : Entity
{
    protected internal Curve(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
        : base(unmanagedObjPtr, autoDelete)
    {
    }

    internal new unsafe OdDbCurve* GetImpObj() => (OdDbCurve*)UnmanagedObject.ToPointer();

    public unsafe Point3d StartPoint
    {
        get
        {
            Point3d point;
            // point is a stack local that the engine fills without pinning. Interop.Check throws
            // on a failing status before the point is returned.
            Interop.Check((int)OdDbCurve.getStartPoint(GetImpObj(), (OdGePoint3d*)&point));
            // Keeps this wrapper reachable until the engine has written the point.
            GC.KeepAlive(this);
            return point;
        }
    }

    public unsafe Point3d EndPoint
    {
        get
        {
            Point3d point;
            Interop.Check((int)OdDbCurve.getEndPoint(GetImpObj(), (OdGePoint3d*)&point));
            GC.KeepAlive(this);
            return point;
        }
    }
}

/// <summary>
/// Base class of the dimension entities.
/// </summary>
[Wrapper("AcDbDimension")]
public abstract class Dimension : Entity
{
    protected internal Dimension(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
        : base(unmanagedObjPtr, autoDelete)
    {
    }
}

/// <summary>
/// An insertion of a block.
/// </summary>
[Wrapper("AcDbBlockReference")]
public class BlockReference : Entity
{
    protected internal BlockReference(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
        : base(unmanagedObjPtr, autoDelete)
    {
    }
}
