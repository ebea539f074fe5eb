using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;

namespace LanlaZa.PlottingServices
{
	/// <summary>
	/// <para>Provides statistics per page about entities, gradients, OLE objects, rasters and other objects.</para>
	/// </summary>
	///
	/// <remarks>
	/// <para>After constructing a PlotPageInfo object and after filling it with
	/// plotting information, pass the PlotInfo to the PlotEngine.
	/// The PlotEngine calls a number of methods to get information from this
	/// structure, including GetEntityCount, GetGradientCount, GetOleCount,
	/// and GetRasterCount.</para>
	/// <para>Never call the constructor directly. Call PlotFactory.CreatePlotInfo() to
	/// initiate a PlotInfo object instance.</para>
	/// <para>Only the initiation methods (PlotFactory.ProcessPlotState, PlotFactory.CreatePlotInfo,
	/// PlotFactory.CreatePlotProgressDialog, and PlotFactory.CreatePlotInfoValidator) are 
	/// public SetMethods. All get methods are public.</para>
	/// </remarks>
	public sealed class PlotPageInfo : RXObject
	{
		/// <summary>
		/// Wraps an existing native page-info object. The base uses autoDelete to decide whether
		/// disposing this wrapper also frees that object.
		/// </summary>
		internal PlotPageInfo(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}
	
		/// <summary>
		/// Reads the wrapped handle as the native page-info pointer. It is only valid while this
		/// wrapper is alive.
		/// </summary>
		internal unsafe IcPlPlotPageInfo* GetImpObj()
		{
			return (IcPlPlotPageInfo*)UnmanagedObject.ToPointer();
		}

		/// <summary>Gets the number of entities objects in this plot page.</summary>
		///
		/// <value>Entity count.</value>
		public unsafe int EntityCount
		{
			// GC.KeepAlive keeps the wrapper reachable until the native call returns, so the
			// native object cannot be finalized mid-call. Every getter below follows the same
			// pattern.
			get{ int retval; retval = IcPlPlotPageInfo.entityCount(GetImpObj()); GC.KeepAlive(this); return retval; }
		}

		/// <summary>Gets the number of gradient objects in this plot page.</summary>
		///
		/// <value>Gradient Count.</value>
		public unsafe int GradientCount
		{
			get{ int retval; retval = IcPlPlotPageInfo.gradientCount(GetImpObj()); GC.KeepAlive(this); return retval; }
		}

		/// <summary>Gets the number of ole objects in this plot page.</summary>
		///
		/// <value>Ole object count.</value>
		public unsafe int OleObjectCount
		{
			get{ int retval; retval = IcPlPlotPageInfo.oleObjectCount(GetImpObj()); GC.KeepAlive(this); return retval; }
		}

		/// <summary>Gets the number of raster objects in this plot page.</summary>
		///
		/// <value>Raster count.</value>
		///
		public unsafe int RasterCount
		{
			get{ int retval; retval = IcPlPlotPageInfo.rasterCount(GetImpObj()); GC.KeepAlive(this); return retval; }
		}

		/// <summary>Gets the type of shaded viewport in this plot page.</summary>
		///
		/// <value>Shaded Viewport Type.</value>
		///
		/// <remarks>
		/// <para>A viewport flag can represent more than one SHADEPLOT flag in AcDbViewportClass.
		/// For example, SHADEPLOT_AS_DISPLAYED is 0, so does SHADEPLOT_WIREFRAME
		/// | (AcDbViewport::kRenderMode2dOptimized | AcDbViewport::kRenderMode3dOptimized) ==
		/// ShapdeCountPlotInfo::kAsDisplayedFlag.</para>
		/// </remarks>
		public unsafe int ShadedViewportType
		{
			// Returns the raw native flag value. As the remarks say, one value can stand for
			// several shade-plot settings.
			get{ int retval; retval = IcPlPlotPageInfo.shadedViewportType(GetImpObj()); GC.KeepAlive(this); return retval; }
		}
	}
}
