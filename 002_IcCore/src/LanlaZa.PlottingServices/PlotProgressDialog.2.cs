using System;

namespace LanlaZa.PlottingServices
{
	public sealed partial class PlotProgressDialog
	{
		private string getPlotMsgString(PlotMessageIndex index)
		{
			throw new NotImplementedException("Plotting");
		}

		private void setPlotMsgString(PlotMessageIndex index, string message)
		{
			throw new NotImplementedException("Plotting");
		}
	}
}
