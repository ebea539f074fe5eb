namespace Teigha.Geometry;

using System;

/// <summary>
/// The copy of an engine Entity2d.
/// </summary>
public abstract partial class Entity2d
{
    public object Clone() => throw new NotImplementedException("Geometry queries");
}
