namespace Teigha.Geometry;

using System;

/// <summary>
/// The EllipticalCone queries that take an explicit tolerance; the engine computes them.
/// </summary>
public sealed partial class EllipticalCone
{
    public bool IsClosed(Tolerance tolerance) => throw new NotImplementedException("Geometry queries");
}
