using System;

namespace LanlaZa.PlottingServices
{
	public sealed partial class PlotConfigInfoCollection
	{
		// m_list is an OdArray of IcPlPlotConfigInfo pointers: its logical length is the int before the data.
		public unsafe int Count => *(int*)(*(long*)m_list - 4L);

		/// <summary>
		/// This reads the pointer at offset 8 × index, so index 3 is read at offset 24. Elements
		/// are not owned.
		/// </summary>
		public unsafe PlotConfigInfo this[int index] => new PlotConfigInfo((IntPtr)(*(long*)(*(long*)m_list + 8L * index)), false);
	}
}
