namespace Teigha.Geometry;

using System;
using System.Collections;

/// <summary>
/// The list members of Curve3dCollection, over the engine's array of OdGeCurve3d pointers.
/// </summary>
public sealed partial class Curve3dCollection
{
    /// <summary>
    /// An empty collection over a new engine array; it refers to the curves added, it does not own them.
    /// </summary>
    public unsafe Curve3dCollection()
        : this(new IntPtr(CurvePtrArrayHandle3d.create()), true)
    {
    }

    public unsafe int Count => CurvePtrArrayHandle3d.length(GetImpObj());

    public unsafe Curve3d this[int index]
    {
        // Returns a wrapper with autoDelete false over the pointer stored in that slot.
        get => Curve3d.Create(*(IntPtr*)Module1.GetCurve3dAt(GetImpObj(), (uint)index), false);
        // Overwrites the slot with the curve's pointer; the collection refers to it and does not
        // take ownership.
        set => *(IntPtr*)Module1.GetCurve3dAt(GetImpObj(), (uint)index) = value.UnmanagedObject;
    }

    /// <summary>
    /// Appends at the end and returns the new last index: on a list of 2 it returns 2.
    /// </summary>
    public unsafe int Add(Curve3d value)
    {
        CurvePtrArrayHandle3d.insertAt(GetImpObj(), Count, value.UnmanagedObject);
        return Count - 1;
    }

    public unsafe void Clear() => CurvePtrArrayHandle3d.clear(GetImpObj());

    public bool Contains(Curve3d value) => IndexOf(value) >= 0;

    /// <summary>
    /// Matches by engine pointer, so only the same curve object is found, not an equal copy.
    /// </summary>
    public unsafe int IndexOf(Curve3d value)
    {
        for (int i = 0; i < Count; i++)
        {
            if (*(IntPtr*)Module1.GetCurve3dAt(GetImpObj(), (uint)i) == value.UnmanagedObject)
                return i;
        }
        return -1;
    }

    public unsafe void Insert(int index, Curve3d value) => CurvePtrArrayHandle3d.insertAt(GetImpObj(), index, value.UnmanagedObject);

    public void Remove(Curve3d value)
    {
        int index = IndexOf(value);
        // Removing a curve that is absent does nothing.
        if (index >= 0)
            RemoveAt(index);
    }

    public unsafe void RemoveAt(int index) => CurvePtrArrayHandle3d.removeAt(GetImpObj(), index);

    void ICollection.CopyTo(Array array, int index)
    {
        // Element i goes to array slot index + i.
        for (int i = 0; i < Count; i++)
            array.SetValue(this[i], i + index);
    }
}
