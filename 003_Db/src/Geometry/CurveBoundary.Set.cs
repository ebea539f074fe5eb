namespace Teigha.Geometry;

using System;

/// <summary>
/// The CurveBoundary members that set and copy the engine boundary.
/// </summary>
public sealed partial class CurveBoundary
{
    public void Set(int numElements, Entity3d[] curve3ds, Curve2d[] curve2ds, bool orientation3d, bool orientation2d) => throw new NotImplementedException("Geometry queries");

    public object Clone() => throw new NotImplementedException("Geometry queries");
}
