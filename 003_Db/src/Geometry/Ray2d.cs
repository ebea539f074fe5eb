/*
 * Linear 2D entity over an unmanaged pointer; Create passes the pointer and autoDelete flag to the
 * base, and GetImpObj gives internal code the pointer retyped.
 */
using Teigha.Runtime;
using System;


namespace Teigha.Geometry
{
/// <summary>
/// 2D Ray class.
/// </summary>
[Wrapper("OdGeRay2d")]
public sealed class Ray2d : LinearEntity2d
{
  unsafe internal OdGeRay2d* GetImpObj()
      {
          return (OdGeRay2d*)UnmanagedObject.ToPointer();
      }

      protected Ray2d(IntPtr unmanagedPointer, bool autoDelete)
          : base(unmanagedPointer, autoDelete)
      {
      }
      static public Ray2d Create(IntPtr unmanagedPointer, bool autoDelete)
      {
          return new Ray2d(unmanagedPointer, autoDelete);
      }
}
}
