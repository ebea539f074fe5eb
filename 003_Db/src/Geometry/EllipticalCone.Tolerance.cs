namespace Teigha.Geometry;

using System;

/// <summary>
/// The EllipticalCone queries that take an explicit tolerance; the engine computes them.
/// </summary>
public sealed partial class EllipticalCone
{
    public unsafe bool IsClosed(Tolerance tolerance) => OdGeSurface.isClosed(GetImpObj(), tolerance);
}
