using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;

namespace LanlaZa.PlottingServices
{
	/// <summary>
	/// <para>Access the display properties of a PlotConfig object instance.</para>
	/// </summary>
	///
	/// <remarks>
	/// <para>Provides information about active PlotConfig objects.</para>
	/// <para>Use a PlotConfigInfo instance to read the display properties of a PlotConfig object.
	/// Use them to check a particular PlotConfig instance to see if it is
	/// the desired one (or not). A PlotConfigInfo instance is the key to the list of
	/// available PlotConfig-s.</para>
	/// 
	/// <para>Call PlotEngineWrapper.GetPlotConfigInfoCollection to get the
	/// CollectionPlotConfigInfo object. Use ICollection object methods to get the
	/// elements of this collection.</para>
	/// 
	/// <para>Each element of this collection returns a PlotConfigInfo. Iterate through
	/// each, using PlotConfigInfo.GetConfigLocalName method (and others) assign the
	/// various PlotConfigInfo.*Properties* to examine their values.</para>
	/// 
	/// <para>When the desired PlotConfigInfo is found, call its GetConfigOdName to
	/// retrieve the corresponding PlotConfig name. Then, to set the printer device:
	///  <br>1) Pass the PlotConfig name to PlotInfo.OverrideSettings.SetPlotConfigName();
	///  <br>2) Call PlotInfo.SetValidated().</br></br></para>
	/// <para>This two step method ensures PlotInfo is ready to plot to the selected printer
	/// device.</para>
	/// </remarks>
	public sealed class PlotConfig : RXObject
	{
		/// <summary>
		/// Only this assembly can create one. It wraps an existing native IcPlPlotConfig pointer
		/// and passes autoDelete unchanged to the RXObject base.
		/// </summary>
		internal PlotConfig(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer,autoDelete)
		{
		}

		/// <summary>
		/// This reinterprets the base's unmanaged pointer. It is usable only while this wrapper
		/// stays reachable, which is why native calls here are followed by GC.KeepAlive.
		/// </summary>
		internal unsafe IcPlPlotConfig* GetImpObj()
		{
			return (IcPlPlotConfig*)UnmanagedObject.ToPointer();
		}
	}
}
