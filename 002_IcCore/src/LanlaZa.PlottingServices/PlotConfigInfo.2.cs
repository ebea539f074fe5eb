using System;

namespace LanlaZa.PlottingServices
{
	public sealed partial class PlotConfigInfoCollection
	{
		public int Count => throw new NotImplementedException("Plotting");

		public PlotConfigInfo this[int index] => throw new NotImplementedException("Plotting");
	}
}
