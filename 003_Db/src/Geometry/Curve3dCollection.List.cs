namespace Teigha.Geometry;

using System;
using System.Collections;

/// <summary>
/// The list members of Curve3dCollection, over the engine's array of OdGeCurve3d pointers.
/// </summary>
public sealed partial class Curve3dCollection
{
    public int Count => throw new NotImplementedException("Geometry collections");

    public Curve3d this[int index]
    {
        get => throw new NotImplementedException("Geometry collections");
        set => throw new NotImplementedException("Geometry collections");
    }

    public int Add(Curve3d value) => throw new NotImplementedException("Geometry collections");

    public void Clear() => throw new NotImplementedException("Geometry collections");

    public bool Contains(Curve3d value) => throw new NotImplementedException("Geometry collections");

    public int IndexOf(Curve3d value) => throw new NotImplementedException("Geometry collections");

    public void Insert(int index, Curve3d value) => throw new NotImplementedException("Geometry collections");

    public void Remove(Curve3d value) => throw new NotImplementedException("Geometry collections");

    public void RemoveAt(int index) => throw new NotImplementedException("Geometry collections");

    void ICollection.CopyTo(Array array, int index)
    {
        for (int i = 0; i < Count; i++)
            array.SetValue(this[i], i + index);
    }
}
