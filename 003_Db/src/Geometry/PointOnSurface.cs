/*
 * Point entity over an unmanaged pointer; Create and the internal constructor both pass the
 * pointer and autoDelete flag to the base unchanged.
 */
using Teigha.Runtime;
using System;


namespace Teigha.Geometry
{
/// <summary>
/// 3D PointOnSurface class
/// </summary>
[Wrapper("OdGePointOnSurface")]
public sealed class PointOnSurface : PointEntity3d
{
  unsafe internal OdGePointOnSurface* GetImpObj()
    {
      return (OdGePointOnSurface*)UnmanagedObject.ToPointer();
    }
    internal PointOnSurface(IntPtr unmanagedPointer, bool autoDelete)
		:base(unmanagedPointer, autoDelete)
    {
    }
		/// <summary>
		/// Public counterpart of the internal constructor.
		/// </summary>
		static public PointOnSurface Create(IntPtr unmanagedPointer, bool autoDelete)
		{
			return new PointOnSurface(unmanagedPointer, autoDelete);
		}
}
}
