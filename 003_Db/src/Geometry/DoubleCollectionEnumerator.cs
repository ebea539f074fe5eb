/*
 * Enumerates a DoubleCollection by index and offers a typed double Current next to the boxed
 * IEnumerator.Current. The cursor begins at -1, so MoveNext must run before either Current is
 * read.
 */
using System.Collections;

namespace Teigha.Geometry
{
  public class DoubleCollectionEnumerator : IEnumerator
  {
    internal DoubleCollectionEnumerator(DoubleCollection col) { m_col = col; m_i = -1; }

    public bool MoveNext()
    {
      m_i++;
      return m_i < m_col.Count;
    }
    public void Reset() { m_i = -1; }
    public double Current
    {
      get { return m_col[m_i]; }
    }
    object IEnumerator.Current
    {
      get
      {
        return m_col[m_i];
      }
    }

    private DoubleCollection m_col;
    private int m_i;
  }
}
