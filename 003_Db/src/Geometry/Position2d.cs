/*
 * 2D point entity over an unmanaged pointer, built only through Create because its constructor is
 * private; GetImpObj returns the stored pointer retyped for internal unsafe calls.
 */
using Teigha.Runtime;
using System;


namespace Teigha.Geometry
{
/// <summary>
/// Position2d class
/// </summary>
[Wrapper("OdGePosition2d")]
public sealed class Position2d : PointEntity2d
{
  unsafe internal OdGePosition2d* GetImpObj()
    {
      return (OdGePosition2d*)UnmanagedObject.ToPointer();
    }
    private Position2d(IntPtr unmanagedPointer, bool autoDelete)
		:base(unmanagedPointer, autoDelete)
    {
    }
		static public Position2d Create(IntPtr unmanagedPointer, bool autoDelete)
		{
			return new Position2d(unmanagedPointer, autoDelete);
		}
}
}
