namespace Teigha.Geometry;

using System;
using System.Collections;
using Runtime;

/// <summary>
/// A collection of 2D curves over the engine's array of OdGeCurve2d pointers.
/// </summary>
public sealed class Curve2dCollection : DisposableWrapper, IEnumerable
{
    internal Curve2dCollection(IntPtr unmanagedPointer, bool autoDelete)
        : base(unmanagedPointer, autoDelete)
    {
    }

    internal unsafe CurvePtrArrayHandle2d* GetImpObj() => (CurvePtrArrayHandle2d*)UnmanagedObject.ToPointer();

    public unsafe int Count => CurvePtrArrayHandle2d.length(GetImpObj());

    public IEnumerator GetEnumerator() => new Curve2dCollectionEnumerator(this);
}
