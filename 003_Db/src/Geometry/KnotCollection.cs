namespace Teigha.Geometry;

using System;
using System.Collections;
using Runtime;

/// <summary>
/// The knots of a spline, over the engine's OdGeKnotVector.
/// </summary>
[Wrapper("OdGeKnotVector")]
public sealed class KnotCollection : DisposableWrapper, IEnumerable
{
    internal KnotCollection(IntPtr unmanagedPointer, bool autoDelete)
        : base(unmanagedPointer, autoDelete)
    {
    }

    internal unsafe OdGeKnotVector* GetImpObj() => (OdGeKnotVector*)UnmanagedObject.ToPointer();

    public unsafe int Count => OdGeKnotVector.length(GetImpObj());

    public IEnumerator GetEnumerator() => new KnotCollectionEnumerator(this);
}
