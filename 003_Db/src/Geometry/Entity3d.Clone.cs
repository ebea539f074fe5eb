namespace Teigha.Geometry;

using System;

/// <summary>
/// The copy of an engine Entity3d.
/// </summary>
public abstract partial class Entity3d
{
    public object Clone() => throw new NotImplementedException("Geometry queries");
}
