/*
 * Wraps a native render-settings object as a RenderSettings subtype; it adds only a typed pointer
 * accessor and a constructor that hands its pointer and flag to RenderSettings.
 */
using System;
using System.Runtime;
using System.Runtime.InteropServices;
using Teigha.Runtime;
using Teigha.DatabaseServices;
using Teigha.GraphicsInterface;
using static Teigha.Runtime.Interop;

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbMentalRayRenderSettings")]
  public class MentalRayRenderSettings : RenderSettings
  {
    internal unsafe OdDbMentalRayRenderSettings * GetImpObj()
    {
      return (OdDbMentalRayRenderSettings*)UnmanagedObject.ToPointer();
    }
    protected internal MentalRayRenderSettings(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) 
      : base(unmanagedPointer, autoDelete) 
    { 
    }
  }
}
