using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;
using Teigha.DatabaseServices;

namespace LanlaZa.PlottingServices
{
	/// <summary>
	/// <para>Access plotting info.</para>
	/// </summary>
	///
	/// <remarks>
	/// <para>This class provides a standard container to set up plotting information
	/// along with methods to validate it.</para>
	/// </remarks>
	public sealed class PlotInfo : RXObject
	{
		/// <remarks>
		/// <para>Never call the PlotInfo constructor directly. Obtain it from the PlotEngine.GetPlotInfo() method.</para>
		/// </remarks>
		internal PlotInfo(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer,autoDelete)
		{
		}

		/// <summary>
		/// Reinterprets the base pointer. Callers keep the wrapper reachable with GC.KeepAlive
		/// around native use.
		/// </summary>
		internal unsafe IcPlPlotInfo* GetImpObj()
		{
			return (IcPlPlotInfo*)UnmanagedObject.ToPointer();
		}

		/// <summary>
		/// <para>Retrieves a value indicating whether the two PlotInfo objects have the same printer settings.</para>
		/// </summary>
		/// <param name="info">Another PlotInfo object to compare with this one. Passed by reference.</param>
		/// <returns>true if other PlotInfo objects have the same printer settings as this one; false if not.</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsCompatibleDocument(PlotInfo info)
		{
			// info must be non-null because its native pointer is read before the call.
			bool retval; retval = IcPlPlotInfo.isCompatibleDocument(GetImpObj(), info.GetImpObj()); GC.KeepAlive(this); return retval;
		}

		/// <summary>
		/// <para>Sets layout information from another layout.</para>
		/// </summary>
		/// <value> A PlotConfig object to be set.</value>
		///
		/// <remarks>
		/// <para>SetDeviceOverride builds four overrides with a PlotConfig using PlotSettings::SetPlotConfig.
		/// This method sets the override flags for four properties:</para>
		/// <list type="bullet">
		/// <item><description>PlotSettings.PlotPlotStyles</description></item>
		/// <item><description>PlotSettings.PlotRotation</description></item>
		/// <item><description>PlotSettings.PlotType</description></item>
		/// <item><description>PlotSettings.PlotViewportBorders</description></item>
		/// </list>
		/// </remarks>
		public unsafe PlotConfig DeviceOverride
		{
			// Write-only; value must be non-null because its native pointer is read
			// unconditionally.
			set{ IcPlPlotInfo.setDeviceOverride(GetImpObj(), value.GetImpObj()); GC.KeepAlive(this); }
		}

		/// <summary>
		/// <para>Determines whether print settings have been validated or not. Use to make sure you have valid plot settings before performing other functions that may assume the plot settings are valid.</para>
		/// </summary>
		/// <value>True if plot info has been validated, otherwise false.</value>
		///
		/// <remarks>
		/// <para>PlotEngine::plotPageInfo calls this function to ensure valid print settings are being used.</para>
		/// </remarks>
		public unsafe bool IsValidated
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get{ bool retval; retval = IcPlPlotInfo.isValidated(GetImpObj()); GC.KeepAlive(this); return retval; }
		}

		/// <summary>
		/// <para>Returns whether the information in this PlotInfo object has been modified with respect to its original values.</para>
		/// </summary>
		///
		/// <value>true if the plot info has been modified; false if it was not.</value>
		public unsafe int MergeStatus
		{
			// The native value is unsigned and the cast is unchecked, so 4294967295 reads as -1.
			// The property is an int, not a bool.
			get{ uint retval = IcPlPlotInfo.mergeStatus(GetImpObj()); GC.KeepAlive(this); return (int) retval; }
		}

		/// <summary>
		/// <para>Control information in AcDbPlotSettings objects associated with this PlotInfo object.</para>
		/// </summary>
		///
		/// <value>
		/// <para>AcDbPlotSettings object from a layout or a plotsettings dictionary object.</para>
		/// </value>
		/// 
		/// <remarks>
		/// <para>Any overrides specified in PlotInfo will overwrite values in AcDbPlotSettings when we call PlotEngine::plotPageInfo.</para>
		/// </remarks>
		public unsafe PlotSettings OverrideSettings
		{
			// Write-only; value must be non-null. Only its native OdDbPlotSettings pointer is
			// handed over.
			set{ IcPlPlotInfo.setOverrideSettings(GetImpObj(), (OdDbPlotSettings*)value.UnmanagedObject.ToPointer()); GC.KeepAlive(this); }
		}
	}
}
