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

		/// <summary>
		/// Left empty, so disposing this wrapper never frees the native progress object, whatever
		/// autoDelete says.
		/// </summary>
		protected override void DeleteUnmanagedObject()
		{
		}

		internal unsafe IcPlPlotProgress* GetImpObj()
		{
			return (IcPlPlotProgress*)UnmanagedObject.ToPointer();
		}

		/// <summary>Gets or sets the lower end of the plot progress range.</summary>
		public unsafe int LowerPlotProgressRange
		{
			// The native call fills both ends at once. Each getter reads the pair and keeps one
			// end.
			get { int lower, upper; IcPlPlotProgress.getPlotProgressRange(GetImpObj(), &lower, &upper); GC.KeepAlive(this); return lower; }
			// The native setter takes both ends, so the current upper end is read first and passed
			// back unchanged. Setting lower and then upper makes two separate native writes.
			set { IcPlPlotProgress.setPlotProgressRange(GetImpObj(), value, UpperPlotProgressRange); GC.KeepAlive(this); }
		}

		/// <summary>Gets or sets the upper end of the plot progress range.</summary>
		public unsafe int UpperPlotProgressRange
		{
			get { int lower, upper; IcPlPlotProgress.getPlotProgressRange(GetImpObj(), &lower, &upper); GC.KeepAlive(this); return upper; }
			set { IcPlPlotProgress.setPlotProgressRange(GetImpObj(), LowerPlotProgressRange, value); GC.KeepAlive(this); }
		}

		/// <summary>Gets or sets the position of the plot progress, within its range.</summary>
		public unsafe int PlotProgressPos
		{
			// The position is passed through as is; nothing here checks it against the range.
			get { int retval = IcPlPlotProgress.plotProgressPos(GetImpObj()); GC.KeepAlive(this); return retval; }
			set { IcPlPlotProgress.setPlotProgressPos(GetImpObj(), value); GC.KeepAlive(this); }
		}

		/// <summary>Gets or sets the lower end of the sheet progress range.</summary>
		public unsafe int LowerSheetProgressRange
		{
			get { int lower, upper; IcPlPlotProgress.getSheetProgressRange(GetImpObj(), &lower, &upper); GC.KeepAlive(this); return lower; }
			// Same pattern as the plot range: the current upper sheet end is read and written back
			// with the new lower end.
			set { IcPlPlotProgress.setSheetProgressRange(GetImpObj(), value, UpperSheetProgressRange); GC.KeepAlive(this); }
		}

		/// <summary>Gets or sets the upper end of the sheet progress range.</summary>
		public unsafe int UpperSheetProgressRange
		{
			get { int lower, upper; IcPlPlotProgress.getSheetProgressRange(GetImpObj(), &lower, &upper); GC.KeepAlive(this); return upper; }
			set { IcPlPlotProgress.setSheetProgressRange(GetImpObj(), LowerSheetProgressRange, value); GC.KeepAlive(this); }
		}

		/// <summary>Gets or sets the position of the sheet progress, within its range.</summary>
		public unsafe int SheetProgressPos
		{
			get { int retval = IcPlPlotProgress.sheetProgressPos(GetImpObj()); GC.KeepAlive(this); return retval; }
			set { IcPlPlotProgress.setSheetProgressPos(GetImpObj(), value); GC.KeepAlive(this); }
		}
	}
}
