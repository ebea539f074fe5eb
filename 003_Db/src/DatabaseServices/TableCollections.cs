namespace Teigha.DatabaseServices;

using System;

/// <summary>
/// A rectangular range of a table's cells.
/// </summary>
public sealed class CellRange
{
    /// <summary>
    /// Bounds are inclusive and are not checked, so TopRow may exceed BottomRow.
    /// </summary>
    private CellRange(Table table, int topRow, int leftColumn, int bottomRow, int rightColumn)
    {
        Table = table;
        TopRow = topRow;
        LeftColumn = leftColumn;
        BottomRow = bottomRow;
        RightColumn = rightColumn;
    }

    public static CellRange Create(Table table, int topRow, int leftColumn, int bottomRow, int rightColumn) =>
        new CellRange(table, topRow, leftColumn, bottomRow, rightColumn);

    public Table Table { get; }
    public int TopRow { get; }
    public int LeftColumn { get; }
    public int BottomRow { get; }
    public int RightColumn { get; }
}

/// <summary>
/// The rows of a table.
/// </summary>
public sealed class RowsCollection
{
    private readonly Table m_table;

    internal RowsCollection(Table table)
    {
        m_table = table;
    }

    public unsafe int Count
    {
        get
        {
            // Read from the engine on every call, never cached.
            int ret = OdDbTable.numRows(m_table.GetImpObj());
            // Keeps the table wrapper alive until the native read has returned.
            GC.KeepAlive(m_table);
            return ret;
        }
    }
}

/// <summary>
/// The columns of a table.
/// </summary>
public sealed class ColumnsCollection
{
    private readonly Table m_table;

    internal ColumnsCollection(Table table)
    {
        m_table = table;
    }

    public unsafe int Count
    {
        get
        {
            int ret = OdDbTable.numColumns(m_table.GetImpObj());
            GC.KeepAlive(m_table);
            return ret;
        }
    }
}
