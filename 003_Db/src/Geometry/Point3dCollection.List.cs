namespace Teigha.Geometry;

using System;
using System.Collections;

/// <summary>
/// The list members of Point3dCollection, over the engine's OdGePoint3dArray.
/// </summary>
public sealed partial class Point3dCollection
{
    /// <summary>
    /// An empty collection over a new engine array.
    /// </summary>
    public unsafe Point3dCollection()
        : this(new IntPtr(NativePoint3dArray.create()), true)
    {
    }

    protected override unsafe void DeleteUnmanagedObject() => NativePoint3dArray.__delete(GetImpObj());

    public unsafe int Count => NativePoint3dArray.length(GetImpObj());

    public unsafe Point3d this[int index]
    {
        get => *NativePoint3dArray.at(GetImpObj(), index);
        set => *NativePoint3dArray.at(GetImpObj(), index) = value;
    }

    public unsafe int Add(Point3d value)
    {
        NativePoint3dArray.insertAt(GetImpObj(), Count, value);
        return Count - 1;
    }

    public unsafe void Clear() => NativePoint3dArray.clear(GetImpObj());

    public bool Contains(Point3d value) => IndexOf(value) >= 0;

    public int IndexOf(Point3d value)
    {
        for (int i = 0; i < Count; i++)
        {
            if (this[i] == value)
                return i;
        }
        return -1;
    }

    public unsafe void Insert(int index, Point3d value) => NativePoint3dArray.insertAt(GetImpObj(), index, value);

    public void Remove(Point3d value)
    {
        int index = IndexOf(value);
        if (index >= 0)
            RemoveAt(index);
    }

    public unsafe void RemoveAt(int index) => NativePoint3dArray.removeAt(GetImpObj(), index);

    int IList.Add(object value) => Add((Point3d)value);

    bool IList.Contains(object value) => value is Point3d p && Contains(p);

    int IList.IndexOf(object value) => value is Point3d p ? IndexOf(p) : -1;

    void IList.Insert(int index, object value) => Insert(index, (Point3d)value);

    void IList.Remove(object value) => Remove((Point3d)value);
}
