namespace Teigha.Geometry;

using System;
using System.Linq;
using Runtime;

/// <summary>
/// The CurveBoundary members that set and copy the engine boundary.
/// </summary>
public sealed partial class CurveBoundary
{
    public unsafe void Set(int numElements, Entity3d[] curve3ds, Curve2d[] curve2ds, bool orientation3d, bool orientation2d) =>
        OdGeCurveBoundary.set(GetImpObj(), Enumerable.Range(0, numElements).Select(i => curve3ds[i].UnmanagedObject).ToArray(),
            Enumerable.Range(0, numElements).Select(i => curve2ds[i].UnmanagedObject).ToArray(), orientation3d, orientation2d);

    public unsafe object Clone() => Create(new IntPtr(OdGeEntity3d.copy(GetImpObj())), true);
}
