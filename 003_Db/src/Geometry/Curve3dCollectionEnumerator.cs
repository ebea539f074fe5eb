/*
 * Steps through a Curve3dCollection by index so the collection can be used in foreach. Each
 * element read creates a new Curve3d wrapper. Construction and Reset both put the cursor at -1,
 * before the first element.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Teigha.Geometry
{
  internal class Curve3dCollectionEnumerator : IEnumerator
  {
    protected internal Curve3dCollectionEnumerator(Curve3dCollection collection)
        {
            m_col = collection;
            m_i = -1;
        }

        public virtual bool MoveNext()
        {
            m_i++;
            return m_i < m_col.Count;
        }
        public virtual void Reset()
        {
            m_i = -1;
        }
        unsafe public virtual object Current
        {
            get
            {
                // Before the first MoveNext, or once MoveNext has returned false, this check fails
                // and the getter throws InvalidOperationException.
                if(m_i >= 0 && m_i < m_col.Count)
                {
                  IntPtr p;
                  unsafe
                  {
                    OdGeCurve3d** obj = Module1.GetCurve3dAt(m_col.GetImpObj(), (uint)m_i);
                    p = new IntPtr(*(long*)obj);
                  }
                  // autoDelete is false, so this wrapper is not marked to delete the curve that
                  // the collection's array still holds.
                  var result = Curve3d.Create(p, false);
                  GC.KeepAlive(this);
                  return result;
                }
                else
                    throw new InvalidOperationException();
            }
        }

        private Curve3dCollection m_col;
        private int m_i;
    }
}
