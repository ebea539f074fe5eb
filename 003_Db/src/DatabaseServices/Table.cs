using System;
using System.Runtime;
using System.Runtime.InteropServices;
using Teigha.Runtime;
using static Teigha.Runtime.Interop;
using Teigha.DatabaseServices;
using Teigha.Geometry;
namespace Teigha.DatabaseServices
{
  /// <summary>
  /// Return type of Table.HitTest method.
  /// This type contains information about table hit test point.
  /// </summary>
  public struct TableHitTestInfo
  {
    internal int m_col;
    internal int m_row;

    internal void init()
    {
    }

    /// <summary>ToString override.</summary>
    public string ToString(IFormatProvider provider)
    {
      // Column comes first: column 2, row 5 gives "(2,5)".
      return string.Format(provider, "({0},{1})", m_col, m_row);
    }

    /// <summary>ToString override.</summary>
    public override string ToString()
    {
      return ToString(null);
    }

    /// <summary>
    /// Selected column index.
    /// </summary>
    public int Column
    {
      get { return m_col; }
    }

    /// <summary>
    /// Selected row index.
    /// </summary>
    public int Row
    {
      get { return m_row; }
    }

    /// <summary>
    /// Gets Type of hit test.
    /// </summary>
    public TableHitTestType Type
    {
      get
      {
        // Either index at -1 means no cell was hit; a default instance, (0,0), reads as Cell.
        if (m_row > -1 && m_col > -1)
          return TableHitTestType.Cell;
        return TableHitTestType.None;
      }
    }
  }

  /// <summary>
  /// This class provides the interface for interaction with Table DBObject.
  /// </summary>
  [Wrapper("AcDbTable")]
  public class Table : BlockReference
  {
    private CellRange m_cells;
    private ColumnsCollection m_columns;
    private RowsCollection m_rows;

    #region Constructor
    public unsafe Table() : this(new IntPtr(OdDbTable.createObject()), true) { }
    protected internal Table(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete) { }
    #endregion

    #region Methods
    internal unsafe OdDbTable * GetImpObj()
    {
      return (OdDbTable*)UnmanagedObject.ToPointer();
    }

    #endregion

    #region Properties

    /// <summary>
    /// Returns CellRange of all cells, including column heading, row heading and title  (if enabled). That is, it includes all the cells of the entire table.
    /// </summary>
    public CellRange Cells
    {
      get
      {
        // Built once and cached, so rows or columns added later are not reflected in this range.
        if (null == m_cells)
        {
          int rowCount, colCount;
          // Bounds are inclusive last indices: 3 rows and 4 columns give (0,0) to (2,3), and an
          // empty table gives -1.
          colCount = this.Columns.Count - 1;
          rowCount = this.Rows.Count - 1;
          m_cells = CellRange.Create(this, 0, 0, rowCount, colCount);
        }
        return m_cells;
      }
    }
    /// <summary>
    /// Returns a columns collection of all columns in table, avoiding the need to retrieve columns by number.
    /// </summary>
    public ColumnsCollection Columns
    {
      get
      {
        // Created on first use; its Count asks the engine on every read, so it stays current.
        if (null == m_columns)
        {
          m_columns = new ColumnsCollection(this);
        }
        return m_columns;
      }
    }
    /// <summary>
    /// Returns a rows collection of all rows in table, avoiding the need to retrieve rows by number.
    /// </summary>
    public RowsCollection Rows
    {
      get
      {
        if (null == m_rows)
        {
          m_rows = new RowsCollection(this);
        }
        return m_rows;
      }
    }
    #endregion
  }// End of Table class
}
