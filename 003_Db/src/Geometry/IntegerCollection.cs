namespace Teigha.Geometry;

using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// A collection of integer values, held in managed memory; its members are virtual so that
/// a read-only collection over other storage can derive from it.
/// </summary>
public class IntegerCollection : IList
{
    private readonly List<int> m_list = new List<int>();

    public IntegerCollection()
    {
    }

    public virtual int Count => m_list.Count;

    public virtual int this[int index]
    {
        get => m_list[index];
        set => m_list[index] = value;
    }

    public virtual int Add(int value)
    {
        m_list.Add(value);
        return m_list.Count - 1;
    }

    public virtual void AddRange(int[] range) => m_list.AddRange(range);

    public virtual void Clear() => m_list.Clear();

    public virtual void CopyTo(int[] array, int index) => m_list.CopyTo(array, index);

    public virtual void Insert(int index, int value) => m_list.Insert(index, value);

    public virtual void RemoveAt(int index) => m_list.RemoveAt(index);

    public virtual int[] ToArray() => m_list.ToArray();

    public virtual void TrimToSize() => m_list.TrimExcess();

    public virtual int Capacity
    {
        get => m_list.Capacity;
        set => m_list.Capacity = value;
    }

    public virtual bool IsFixedSize => false;

    public virtual bool IsReadOnly => false;

    public virtual bool IsSynchronized => false;

    public virtual object SyncRoot => this;

    public IEnumerator GetEnumerator() => new IntegerCollectionEnumerator(this);

    object IList.this[int index]
    {
        get => this[index];
        set => this[index] = (int)value;
    }

    int IList.Add(object value) => Add((int)value);

    bool IList.Contains(object value) => ((IList)this).IndexOf(value) >= 0;

    int IList.IndexOf(object value)
    {
        if (value is int v)
        {
            for (int i = 0; i < Count; i++)
            {
                if (this[i] == v)
                    return i;
            }
        }
        return -1;
    }

    void IList.Insert(int index, object value) => Insert(index, (int)value);

    void IList.Remove(object value)
    {
        int index = ((IList)this).IndexOf(value);
        if (index >= 0)
            RemoveAt(index);
    }

    void ICollection.CopyTo(Array array, int index)
    {
        for (int i = 0; i < Count; i++)
            array.SetValue(this[i], i + index);
    }
}
