/*
 * Presents a native array of 3d curve pointers as a non-generic IList of Curve3d; the typed
 * members are in another part of this partial class. The object-typed IList members cast and
 * forward to those typed overloads. Enumeration goes through Curve3dCollectionEnumerator, which
 * reads elements by index.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using Teigha.Runtime;

namespace Teigha.Geometry
{
  public sealed partial class Curve3dCollection : DisposableWrapper, IList
  {
    /// <summary>
    /// Obtains pointer to unmanaged container object (internal use)
    /// </summary>
    unsafe internal CurvePtrArrayHandle3d* GetImpObj()
    {
        return (CurvePtrArrayHandle3d*)UnmanagedObject.ToPointer();
    }

    #region Constructors

    /// Not intended to be used directly (internal).
    internal Curve3dCollection(System.IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    #endregion

    unsafe protected sealed override void DeleteUnmanagedObject()
    {
      // Clear runs first, while the native handle still exists. After that the array is destroyed
      // and its block is released.
      Clear();
      CurvePtrArrayHandle3d* p = GetImpObj();
      // If the handle pointer is null, no native release happens.
      if (p != null)
      {
        Module1.DestroyCurve3dArray(p);
        Module1.delete((void*)p, 8UL);
      }
      GC.KeepAlive(this);
    }

    public IEnumerator GetEnumerator()
    {
      return new Curve3dCollectionEnumerator(this);
    }

    /// <summary>
    /// Each of these casts throws InvalidCastException for an argument that is neither null nor a
    /// Curve3d.
    /// </summary>
    int IList.Add(object value) { return Add((Curve3d)value); }
    bool IList.Contains(object value) { return Contains((Curve3d)value); }
    int IList.IndexOf(object value) { return IndexOf((Curve3d)value); }
    void IList.Insert(int index, object value) { Insert(index, (Curve3d)value); }
    void IList.Remove(object value) { Remove((Curve3d)value); }
    /// <summary>
    /// IsFixedSize and IsReadOnly are both false, so callers may add and remove items.
    /// </summary>
    public bool IsFixedSize { get { return false; } }

    public bool IsReadOnly { get { return false; } }
    bool ICollection.IsSynchronized { get { return false; } }

    object IList.this[int index] { get { return this[index]; } set { this[index] = (Curve3d)value; } }
    /// <summary>
    /// SyncRoot is the collection itself.
    /// </summary>
    object ICollection.SyncRoot { get { return this; } }
  }
}
