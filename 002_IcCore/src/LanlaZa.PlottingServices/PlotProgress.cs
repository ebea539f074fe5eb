using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;

namespace LanlaZa.PlottingServices
{
	/// <summary>
	/// <para>Wraps the unmanaged plot progress object.</para>
	/// </summary>
	public class PlotProgress : DisposableWrapper
	{
		internal PlotProgress(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}

		protected override void DeleteUnmanagedObject()
		{
		}

		internal unsafe IcPlPlotProgress* GetImpObj()
		{
			IntPtr pThis = this.UnmanagedObject;
			return (IcPlPlotProgress*)pThis.ToPointer();
		}
	}
}
