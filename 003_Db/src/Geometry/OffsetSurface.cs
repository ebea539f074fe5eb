/*
 * Holds an unmanaged pointer as a surface; Create builds one from a raw pointer, and GetImpObj
 * returns it retyped for internal unsafe code.
 */
using Teigha.Runtime;
using System;


namespace Teigha.Geometry
{
/// <summary>
/// OffsetSurface class.
/// </summary>
[Wrapper("OdGeOffsetSurface")]
public sealed class OffsetSurface : Surface
{
      unsafe internal OdGeOffsetSurface* GetImpObj()
      {
          return (OdGeOffsetSurface*)UnmanagedObject.ToPointer();
      }

      private OffsetSurface(IntPtr unmanagedPointer, bool autoDelete)
          : base(unmanagedPointer, autoDelete)
      {
      }
      /// <summary>
      /// The only way to build one, since the constructor is private.
      /// </summary>
      static public OffsetSurface Create(IntPtr unmanagedPointer, bool autoDelete)
      {
          return new OffsetSurface(unmanagedPointer, autoDelete);
      }
}
}
