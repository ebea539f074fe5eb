namespace Teigha.Geometry;

using System;
using Runtime;

/// <summary>
/// The copy of an engine Entity3d.
/// </summary>
public abstract partial class Entity3d
{
    public unsafe object Clone() => RXObject.Create(new IntPtr(OdGeEntity3d.copy(GetImpObj())), true);
}
