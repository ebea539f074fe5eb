namespace Teigha.DatabaseServices;

using System;
using System.Runtime.InteropServices;
using Runtime;

/// <summary>
/// A value of a given DXF type code, as selection filters and result buffers hold them.
/// </summary>
public struct TypedValue
{
    public TypedValue(int typeCode, object value)
    {
        // The code is narrowed to short with no range check; in an unchecked context 70000 becomes
        // 4464.
        TypeCode = (short)typeCode;
        Value = value;
    }

    public TypedValue(int typeCode)
        : this(typeCode, null)
    {
    }

    public short TypeCode { get; }
    public object Value { get; }

    /// <summary>
    /// Code 8 with value "0" gives "(8,0)"; a null value leaves the slot empty, as in "(8,)".
    /// </summary>
    public override string ToString() => "(" + TypeCode + "," + Value + ")";
}

/// <summary>
/// The path from a top-level entity down through its containers.
/// </summary>
public struct FullSubentityPath
{
    private readonly ObjectId[] m_ids;

    public FullSubentityPath(ObjectId[] ids)
    {
        // The array is kept as given, not copied, so later changes made by the caller show
        // through.
        m_ids = ids;
    }

    /// <summary>
    /// Returns a copy so callers cannot alter the path; a default-constructed path gives an empty
    /// array.
    /// </summary>
    public ObjectId[] GetObjectIds() => (ObjectId[])m_ids?.Clone() ?? new ObjectId[0];
}

/// <summary>
/// The dynamic dimensions a jig shows while dragging.
/// </summary>
public class DynamicDimensionDataCollection
{
}

/// <summary>
/// The plot settings of a layout or a named page setup.
/// </summary>
[Wrapper("AcDbPlotSettings")]
public class PlotSettings : DBObject
{
    protected internal PlotSettings(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
        : base(unmanagedObjPtr, autoDelete)
    {
    }
}

/// <summary>
/// A named view.
/// </summary>
[Wrapper("AcDbViewTableRecord")]
public class ViewTableRecord : DBObject
{
    protected internal ViewTableRecord(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
        : base(unmanagedObjPtr, autoDelete)
    {
    }
}

/// <summary>
/// The transactions of a database.
/// </summary>
[Wrapper("AcDbTransactionManager")]
public class TransactionManager : RXObject
{
    protected internal TransactionManager(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
        : base(unmanagedObjPtr, autoDelete)
    {
    }
}
