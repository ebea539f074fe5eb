using System.Collections;

namespace Teigha.Geometry
{
  /// <summary>
  /// Represents a typed enumerator for Int32Collection class.
  /// </summary>
  public class Int32CollectionEnumerator : IEnumerator
  {
    private Int32Collection m_col;
    private int m_i;

    /// <summary>
    /// Creates new instance of Int32CollectionEnumerator class.
    /// </summary>
    /// <param name="col">Parent collection.</param>
    internal Int32CollectionEnumerator(Int32Collection col)
    {
			m_col = col;
			// Starts before the first element. Reading Current now asks for index -1, and the list
			// indexer throws ArgumentOutOfRangeException.
			m_i   = -1;
    } 

    /// <summary>
    /// Moves to next element.
    /// </summary>
    /// <returns>True if enumerator is valid, false otherwise.</returns>
    public bool MoveNext()
    {
			m_i++;
      // Count is read live, so items added during enumeration are visited. There is no version
      // check.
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
		public int Current
		{
			get
      {
        // Past the end, this also throws ArgumentOutOfRangeException from the list.
        return m_col[m_i];
      }
		}

		object IEnumerator.Current
		{
			get
      {
        return m_col[m_i];
      }
		}
  }
}
