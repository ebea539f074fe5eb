namespace Teigha.Geometry;

using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// A collection of pointer-sized integer (IntPtr) values, held in managed memory.
/// </summary>
public class IntPtrCollection : IList
{
    private readonly List<IntPtr> m_list = new List<IntPtr>();

    public IntPtrCollection()
    {
    }

    public int Count => m_list.Count;

    public IntPtr this[int index]
    {
        get => m_list[index];
        set => m_list[index] = value;
    }

    public int Add(IntPtr value)
    {
        m_list.Add(value);
        return m_list.Count - 1;
    }

    public void Clear() => m_list.Clear();

    public void Insert(int index, IntPtr value) => m_list.Insert(index, value);

    public void RemoveAt(int index) => m_list.RemoveAt(index);

    public bool IsFixedSize => false;

    public bool IsReadOnly => false;

    public bool IsSynchronized => false;

    public object SyncRoot => this;

    public IEnumerator GetEnumerator() => new IntPtrCollectionEnumerator(this);

    object IList.this[int index]
    {
        get => this[index];
        set => this[index] = (IntPtr)value;
    }

    int IList.Add(object value) => Add((IntPtr)value);

    bool IList.Contains(object value) => value is IntPtr v && m_list.Contains(v);

    int IList.IndexOf(object value) => value is IntPtr v ? m_list.IndexOf(v) : -1;

    void IList.Insert(int index, object value) => Insert(index, (IntPtr)value);

    void IList.Remove(object value)
    {
        if (value is IntPtr v)
            m_list.Remove(v);
    }

    void ICollection.CopyTo(Array array, int index) => ((ICollection)m_list).CopyTo(array, index);
}
