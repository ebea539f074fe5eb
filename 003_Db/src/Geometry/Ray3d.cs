/*
 * Linear 3D entity over an unmanaged pointer; Create and the internal constructor pass the pointer
 * and autoDelete flag to the base, and GetImpObj retypes the pointer for internal code.
 */
using Teigha.Runtime;
using System;


namespace Teigha.Geometry
{
/// <summary>
/// 3D Ray class.
/// </summary>
[Wrapper("OdGeRay3d")]
public sealed class Ray3d : LinearEntity3d
{
  unsafe internal OdGeRay3d* GetImpObj()
      {
          return (OdGeRay3d*)UnmanagedObject.ToPointer();
      }

      internal Ray3d(IntPtr unmanagedPointer, bool autoDelete)
          : base(unmanagedPointer, autoDelete)
      {
      }
      static public Ray3d Create(IntPtr unmanagedPointer, bool autoDelete)
      {
          return new Ray3d(unmanagedPointer, autoDelete);
      }
}
}
