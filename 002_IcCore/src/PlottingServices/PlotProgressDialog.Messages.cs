using System;

namespace LanlaZa.PlottingServices
{
	public sealed partial class PlotProgressDialog
	{
		private unsafe string GetPlotMsgString(PlotMessageIndex index)
		{
			// The enum is passed as its integer value, 0 to 7.
			string retval = IcPlPlotProgressDialog.getPlotMsgString(GetImpObj(), (int)index); GC.KeepAlive(this); return retval;
		}

		private unsafe void SetPlotMsgString(PlotMessageIndex index, string message)
		{
			// A false native result becomes InvalidOperationException, so no message is stored for
			// that index.
			if (!IcPlPlotProgressDialog.setPlotMsgString(GetImpObj(), (int)index, message))
				throw new InvalidOperationException("Cannot set value to an invalid index");
			GC.KeepAlive(this);
		}
	}
}
