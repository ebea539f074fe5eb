using System;
using System.Runtime.InteropServices;
using Teigha.DatabaseServices;

namespace LanlaZa.PlottingServices
{
	/// <summary>
	/// Global Factory for accessing PlotEngine state, constructing PlotPageInfo and PlotProgressDialog, and PlotInfoValidator object instances.
	/// </summary>
	/// <remarks>
	/// <para>
	/// The PlotEngine object methods are primarily techniques for implementing
	/// various modes of plotting activities, such as background plotting.
	/// PlotEngine object methods are also involved in controlling plot printing.
	/// </para>
	/// </remarks>
	public sealed class PlotFactory
	{
		/// <summary>
		/// The private constructor means the class is used only through its static members.
		/// </summary>
		private PlotFactory()
		{
		}

		/// <summary>
		/// <para>Reports if plotting is going on, or not.</para>
		/// </summary>
		public static ProcessPlotState ProcessPlotState
		{
			get
			{
				// The native state is cast by numeric value, so both enums must keep matching
				// members.
				return (ProcessPlotState)IcPlPlotFactory.processPlotState();
			}
		}

		/// <summary>
		/// <para>Creates a plot engine on the host's plot device.</para>
		/// </summary>
		public static unsafe PlotEngine CreatePublishEngine()
		{
			// Allocates a 16-byte native wrapper and stores the new engine pointer in its first 8
			// bytes. The PlotEngine returned below takes ownership and destroys the wrapper.
			PlotEngineWrapper* wrapper = (PlotEngineWrapper*)Module1.@new(16uL);
			*(IcPlPlotEngine**)wrapper = IcPlPlotFactory.createPublishEngine();
			return new PlotEngine(wrapper, (IntPtr)Module1.GetPlotEngine((PlotEnginePtr*)wrapper), true);
		}

		/// <summary>
		/// <para>Creates a PlotInfo for the current layout of the current drawing.</para>
		/// </summary>
		public static unsafe PlotInfo CreatePlotInfo()
		{
			// With autoDelete true, the returned wrapper owns the new native object. The same
			// holds for the other Create methods.
			return new PlotInfo((IntPtr)IcPlPlotFactory.createPlotInfo(), true);
		}

		/// <summary>
		/// <para>Creates a PlotPageInfo, which the PlotEngine fills at BeginPage.</para>
		/// </summary>
		public static unsafe PlotPageInfo CreatePlotPageInfo()
		{
			return new PlotPageInfo((IntPtr)IcPlPlotFactory.createPlotPageInfo(), true);
		}

		/// <summary>
		/// <para>Creates a PlotProgressDialog for a plot of the given number of sheets.</para>
		/// </summary>
		/// <param name="isPreview">True for a plot preview.</param>
		/// <param name="numberOfSheets">Number of sheets the plot has.</param>
		/// <param name="showCancelSheetButton">True to show the button that cancels the current sheet.</param>
		public static unsafe PlotProgressDialog CreatePlotProgressDialog([MarshalAs(UnmanagedType.U1)] bool isPreview, int numberOfSheets, [MarshalAs(UnmanagedType.U1)] bool showCancelSheetButton)
		{
			return new PlotProgressDialog((IntPtr)IcPlPlotFactory.createPlotProgressDialog(isPreview, numberOfSheets, showCancelSheetButton), true);
		}

		/// <summary>
		/// <para>Creates a PlotInfoValidator with the default weights and policy.</para>
		/// </summary>
		public static unsafe PlotInfoValidator CreatePlotInfoValidator()
		{
			return new PlotInfoValidator((IntPtr)IcPlPlotFactory.createPlotInfoValidator(), true);
		}
	}
}
