using System;
using System.Runtime;
using System.Runtime.InteropServices;
using Teigha.Runtime;
using static Teigha.Runtime.Interop;

namespace Teigha.Runtime
{
  /// <summary>
  /// Every member below is an empty virtual, so this base meter shows nothing. A subclass has to
  /// override them to display progress.
  /// </summary>
  [Wrapper("AcDbHostAppProgressMeter")]
  public class ProgressMeter : DisposableWrapper
  {
    /// <summary>
    /// This is protected, yet RXObject.Create can still call it, because it binds non-public
    /// (IntPtr, bool) constructors.
    /// </summary>
    protected ProgressMeter(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete) {}

    internal unsafe OdDbHostAppProgressMeter * GetImpObj()
    {
      return (OdDbHostAppProgressMeter*)UnmanagedObject.ToPointer();
    }

    /// <summary>
    /// Prompts your application to give the user a progress update.
    /// </summary>
    /// <returns>
    /// nothing.
    /// </returns>
    public virtual void MeterProgress()
    {
    }

    /// <summary>
    /// Sets the number of items (max) to process.
    /// </summary>
    /// <returns>
    /// nothing.
    /// </returns>
    public virtual void SetLimit(int max)
    {
    }

    /// <summary>
    /// This member allows your application to start the progress meter.
    /// </summary>
    /// <returns>
    /// nothing.
    /// </returns>
    public virtual void Start(string displayString)
    {
    }

    /// <summary>
    /// This member allows your application to start the progress meter.
    /// </summary>
    /// <returns>
    /// nothing.
    /// </returns>
    public virtual void Start()
    {
    }

    /// <summary>
    /// This member is inherited by the ProgressMeterGauge, it allows your application to stop the progress meter.
    /// </summary>
    /// <returns>
    /// nothing.
    /// </returns>
    public virtual void Stop()
    {
    }
  }
}
