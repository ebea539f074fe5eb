namespace Teigha.Geometry;

using System;
using System.Collections;

/// <summary>
/// The list members of Point3dCollection, over the engine's OdGePoint3dArray.
/// </summary>
public sealed partial class Point3dCollection
{
    public int Count => throw new NotImplementedException("Geometry collections");

    public Point3d this[int index]
    {
        get => throw new NotImplementedException("Geometry collections");
        set => throw new NotImplementedException("Geometry collections");
    }

    public int Add(Point3d value) => throw new NotImplementedException("Geometry collections");

    public void Clear() => throw new NotImplementedException("Geometry collections");

    public bool Contains(Point3d value) => throw new NotImplementedException("Geometry collections");

    public int IndexOf(Point3d value) => throw new NotImplementedException("Geometry collections");

    public void Insert(int index, Point3d value) => throw new NotImplementedException("Geometry collections");

    public void Remove(Point3d value) => throw new NotImplementedException("Geometry collections");

    public void RemoveAt(int index) => throw new NotImplementedException("Geometry collections");

    int IList.Add(object value) => Add((Point3d)value);

    bool IList.Contains(object value) => value is Point3d p && Contains(p);

    int IList.IndexOf(object value) => value is Point3d p ? IndexOf(p) : -1;

    void IList.Insert(int index, object value) => Insert(index, (Point3d)value);

    void IList.Remove(object value) => Remove((Point3d)value);
}
