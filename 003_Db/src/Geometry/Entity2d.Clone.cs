namespace Teigha.Geometry;

using System;
using Runtime;

/// <summary>
/// The copy of an engine Entity2d.
/// </summary>
public abstract partial class Entity2d
{
    public unsafe object Clone() => RXObject.Create(new IntPtr(OdGeEntity2d.copy(GetImpObj())), true);
}
