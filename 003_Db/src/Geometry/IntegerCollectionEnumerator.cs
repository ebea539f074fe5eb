using System;
using System.Collections;


namespace Teigha.Geometry
{
  /// <summary>
  /// Represents a typed enumerator for IntegerCollection class.
  /// </summary>
  public sealed class IntegerCollectionEnumerator : IEnumerator
  {
    private IntegerCollection m_col;
    private int m_i;

    /// <summary>
    /// Creates new instance of IntegerCollectionEnumerator class.
    /// </summary>
    /// <param name="col">Parent collection.</param>
    public IntegerCollectionEnumerator(IntegerCollection col)
    {
        m_col = col;
        // Starts before the first element, so the first MoveNext lands on index 0.
        m_i = -1;
    } 

    /// <summary>
    /// Moves to next element.
    /// </summary>
    /// <returns>True if enumerator is valid, false otherwise.</returns>
    public bool MoveNext()
    {
        m_i++;
        // Count is re-read on every call, so items added or removed during enumeration change
        // where it stops.
        return (m_i < m_col.Count);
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
    public int Current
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
            // Same element as the typed Current, boxed.
            return m_col[m_i];
        }
    }
  }
}
