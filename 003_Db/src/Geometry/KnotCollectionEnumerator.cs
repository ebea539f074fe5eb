using System;
using System.Collections;

namespace Teigha.Geometry
{
  /// <summary>
  /// Represents a typed enumerator for KnotCollection class.
  /// </summary>
  internal class KnotCollectionEnumerator : IEnumerator
  {
    private KnotCollection m_col;
    private int m_i;

    /// <summary>
    /// Creates new instance of KnotCollectionEnumerator class.
    /// </summary>
    /// <param name="collection">Parent collection.</param>
    public KnotCollectionEnumerator(KnotCollection collection)
    {
			m_col = collection;
			// Starts one place before the first knot, so the first MoveNext lands on index 0 and
			// Current throws until MoveNext has been called.
			m_i = -1;
    } 

    /// <summary>
    /// Moves to next element.
    /// </summary>
    /// <returns>True if enumerator is valid, false otherwise.</returns>
    public virtual bool MoveNext()
    {
			// Count is read on every call, so the enumerator follows the collection's length at
			// that moment rather than the length it had when enumeration began.
			m_i++;
      return m_i < m_col.Count;
    }

    /// <summary>
    /// Resets enumerator position to beginning.
    /// </summary>
    public virtual void Reset()
    {
			m_i = -1;
    }

		/// <summary>
		/// Gets typed object in current position.
		/// </summary>
    unsafe public virtual object Current
    {
      get
      {
        if ((m_i >= 0) && (m_i < m_col.Count)) {
          OdGeKnotVector* knots = m_col.GetImpObj();
          {
            int id = m_i;
            Object knot = (*(*knots)[id]);
          {
            // Keeps this enumerator, and the collection it references, reachable until the knot
            // has been read from the engine's vector.
            GC.KeepAlive(this);
            return knot;
          }
          }
        }
        else
          throw new InvalidOperationException();
      }
    }
  }
}
