namespace Teigha.Geometry;

using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// A collection of double values, held in managed memory.
/// </summary>
public class DoubleCollection : IList
{
    private readonly List<double> m_list = new List<double>();

    public DoubleCollection()
    {
    }

    public int Count => m_list.Count;

    public double this[int index]
    {
        get => m_list[index];
        set => m_list[index] = value;
    }

    public int Add(double value)
    {
        m_list.Add(value);
        return m_list.Count - 1;
    }

    public void Clear() => m_list.Clear();

    public void Insert(int index, double value) => m_list.Insert(index, value);

    public void RemoveAt(int index) => m_list.RemoveAt(index);

    public bool IsFixedSize => false;

    public bool IsReadOnly => false;

    public bool IsSynchronized => false;

    public object SyncRoot => this;

    public IEnumerator GetEnumerator() => new DoubleCollectionEnumerator(this);

    object IList.this[int index]
    {
        get => this[index];
        set => this[index] = (double)value;
    }

    int IList.Add(object value) => Add((double)value);

    bool IList.Contains(object value) => value is double v && m_list.Contains(v);

    int IList.IndexOf(object value) => value is double v ? m_list.IndexOf(v) : -1;

    void IList.Insert(int index, object value) => Insert(index, (double)value);

    void IList.Remove(object value)
    {
        if (value is double v)
            m_list.Remove(v);
    }

    void ICollection.CopyTo(Array array, int index) => ((ICollection)m_list).CopyTo(array, index);
}
