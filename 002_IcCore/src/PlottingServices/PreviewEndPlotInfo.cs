/*
 * Wraps an unmanaged preview end-plot record; PlotEngine.EndPage passes the record on when it
 * receives one of these.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;

namespace LanlaZa.PlottingServices
{
	public sealed class PreviewEndPlotInfo : DisposableWrapper
	{
		internal PreviewEndPlotInfo(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}

		protected sealed override unsafe void  DeleteUnmanagedObject()
		{
			// KeepAlive keeps this wrapper reachable until the delete call that uses its pointer
			// returns.
			Module1.@delete(GetImpObj(), 0);
			GC.KeepAlive(this);
		}

		internal unsafe ICPL_PREVIEWENDPLOT* GetImpObj()
		{
			return (ICPL_PREVIEWENDPLOT*)UnmanagedObject.ToPointer();
		}

		public unsafe PreviewEndPlotStatus Status
		{
			get
			{
				// Reads the record's first 32-bit field as the status.
				return (PreviewEndPlotStatus)(*(int*)GetImpObj());
			}
		}
	}
}
