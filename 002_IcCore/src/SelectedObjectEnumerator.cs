/*
 * Walks a SelectionSet by index. The index starts at -1, so the first MoveNext lands on 0, and
 * Current throws whenever the index is outside 0..Count-1.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using LanlaZa.EditorInput;

internal class SelectedObjectEnumerator : IEnumerator
{
	private SelectionSet m_col;
	private int m_i;

	public SelectedObjectEnumerator(SelectionSet selSet)
	{
		m_col = selSet;
		m_i = -1;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public virtual bool MoveNext()
	{
		m_i = m_i + 1;
		// Count is read on every call, so the walk follows the set's current size.
		return m_i < m_col.Count;
	}

	public virtual void Reset()
	{
		this.m_i = -1;
	}

	public virtual object Current
	{
		get
		{
			int num = this.m_i;
			if (0 <= num && num < this.m_col.Count)
			{
				return this.m_col[num];
			}
			throw new InvalidOperationException();
		}
	}
}
