using System;
using System.Collections;

namespace Teigha.Geometry
{
  /// <summary>
  /// Represents a typed enumerator for IntPtrCollection class.
  /// </summary>
  public class IntPtrCollectionEnumerator : IEnumerator
  {
    private IntPtrCollection m_col;
    private int m_i;

    /// <summary>
    /// Creates new instance of IntPtrCollectionEnumerator class.
    /// </summary>
    /// <param name="col">Parent collection.</param>
    internal IntPtrCollectionEnumerator(IntPtrCollection col)
    {
			m_col = col;
			// Starts before the first element; the first MoveNext moves to index 0.
			m_i   = -1;
    } 

    /// <summary>
    /// Moves to next element.
    /// </summary>
    /// <returns>True if enumerator is valid, false otherwise.</returns>
    public bool MoveNext()
    {
			m_i++;
      // Count is re-read each step, so the enumerator follows changes to the live collection.
      return m_i < m_col.Count;
    }

    /// <summary>
    /// Resets enumerator position to beginning.
    /// </summary>
    public void Reset()
    {
			m_i = -1;
    }

		/// <summary>
		/// Gets typed object in current position.
		/// </summary>
		public IntPtr Current
		{
			get
      {
        return m_col[m_i];
      }
		}

		object IEnumerator.Current
		{
			get
      {
        // Reads through the collection indexer each time rather than caching the value.
        return m_col[m_i];
      }
		}
  }
}
