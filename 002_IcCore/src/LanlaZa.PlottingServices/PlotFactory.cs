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
				return ProcessPlotState.NotPlotting;
			}
		}
	}
}
