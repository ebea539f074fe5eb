using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;

namespace LanlaZa.PlottingServices
{
	/// <summary>
	/// <para>Provides all the necessary plotting functions. The PlotEngine is central to the plotting process.</para>
	/// </summary>
	///
	/// <remarks>
	/// <para>The PlotEngine object instance is the center of each plotting operation.
	/// PlotEngine object methods prepare a plot, send pages to the spooler, direct
	/// the verification process and notification of errors and warnings, help
	/// with cleanup, and perform plotting preparation.</para>
	/// </remarks>
	public sealed class PlotEngine : DisposableWrapper
	{
		/// <summary>
		/// This holds the wrapper that PlotFactory allocated with the native engine pointer in its
		/// first field. It is destroyed in DeleteUnmanagedObject.
		/// </summary>
		private unsafe PlotEngineWrapper* mPlotEngineWrapper;

		internal unsafe PlotEngine(PlotEngineWrapper* wrapper, IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
			// If storing the wrapper throws, Dispose(true) releases the native object already
			// handed to the base.
			bool success = false;
			try
			{
				this.mPlotEngineWrapper = wrapper;
				success = true;
			}
			finally
			{
				if (!success)
					Dispose(true);
			}
		}

		internal unsafe IcPlPlotEngine* GetImpObj()
		{
			return (IcPlPlotEngine*)UnmanagedObject.ToPointer();
		}

		/// <summary>
		/// Destroys the wrapper that PlotFactory allocated.
		/// </summary>
		protected sealed override unsafe void DeleteUnmanagedObject()
		{
			Module1.DestroyPlotEngineWrapper(mPlotEngineWrapper, 1u);
			// The field is cleared after destruction so it never keeps a freed pointer.
			mPlotEngineWrapper = null;
		}

		/// <summary>
		/// <para>Start a plot, reporting its progress to the given PlotProgress.</para>
		/// </summary>
		/// <param name="plotProgress">The PlotProgress (dialog) of the plot.</param>
		/// <param name="parameters">
		/// <para>Reserved for future use.</para>
		/// </param>
		public unsafe void BeginPlot(PlotProgress plotProgress, object parameters)
		{
			// A null plotProgress reaches native code as a null pointer instead of throwing.
			IcPlPlotEngine.beginPlot(GetImpObj(), plotProgress != null ? plotProgress.GetImpObj() : null); GC.KeepAlive(this);
		}

		/// <summary>
		/// <para>Start a document of the plot; its pages go to the named file.</para>
		/// </summary>
		/// <param name="plotInfo">The validated PlotInfo of the document.</param>
		/// <param name="documentName">Name of the document.</param>
		/// <param name="parameters">
		/// <para>Reserved for future use.</para>
		/// </param>
		/// <param name="copies">Number of copies.</param>
		/// <param name="plotToFile">True to plot to the file named by fileName.</param>
		/// <param name="fileName">Name of the output file.</param>
		public unsafe void BeginDocument(PlotInfo plotInfo, string documentName, object parameters, int copies, [MarshalAs(UnmanagedType.U1)] bool plotToFile, string fileName)
		{
			// plotInfo is dereferenced here, so it must be non-null. BeginPage, by contrast,
			// accepts null for both info objects.
			IcPlPlotEngine.beginDocument(GetImpObj(), plotInfo.GetImpObj(), documentName, copies, plotToFile, fileName); GC.KeepAlive(this);
		}

		/// <summary>
		/// <para>Start printing the drawing thumbnail.</para>
		/// </summary>
		///
		/// <param name="parameters">
		/// <para>Reserved for future use.</para>
		/// </param>
		/// 
		/// <seealso cref="EndGenerateGraphics(Object)"/>
		public unsafe void BeginGenerateGraphics(object parameters)
		{
			// Native code always receives null for parameters, whatever the caller passes.
			IcPlPlotEngine.beginGenerateGraphics(GetImpObj(), null);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// <para>Arm the PlotEngine to print a single page.</para>
		/// </summary>
		///
		/// <param name="pageInfo">
		/// <para>PlotPageInfo object</para>
		/// </param>
		/// <param name="plotInfo">
		/// <para>PlotInfo object</para>
		/// </param>
		/// <param name="lastPage">True at the last page (signalling cleanup after printing), False otherwise.</param>
		/// <param name="parameters">
		/// <para>Reserved for future use.</para>
		/// </param>
		///
		/// <remarks>
		/// <para>Non-manual background jobs read parameters from plot.ini.</para>
		/// <para>Manual (non-background jobs) will need to set device and paper name
		/// parameters. If your host environment provides a UI to handle this, the
		/// UI should set them, else the plotEngine must handle it.</para>
		/// <para>Depending on the required behavior, call one or more of these methods
		/// before calling BeginPlot:</para>
		/// <list type="bullet">
		/// <item><description>PlotPageInfo.SetOverrideCustomPaper</description></item>
		/// <item><description>PlotInfo.SetOverrideDeviceName</description></item>
		/// <item><description>PlotInfoValidator.ValidateInit </description></item>
		/// <item><description>PlotPageInfo.SetRequiredMediaName</description></item>
		/// <item><description>PlotPageInfo.SetGsRenderType</description></item>
		/// </list>
		/// </remarks>
		public unsafe void BeginPage(PlotPageInfo pageInfo, PlotInfo plotInfo, [MarshalAs(UnmanagedType.U1)] bool lastPage, object parameters)
		{
			// Either info object may be null and is then passed on as a null pointer. The native
			// call takes the page info before the plot info.
			IcPlPlotEngine* pThis = GetImpObj(); IcPlPlotPageInfo* pPageInfo; IcPlPlotInfo* pPlotInfo; if (plotInfo != null) { pPlotInfo = plotInfo.GetImpObj(); } else { pPlotInfo = null; } if (pageInfo != null) { pPageInfo = pageInfo.GetImpObj(); } else { pPageInfo = null; } IcPlPlotEngine.beginPage(pThis, pPageInfo, pPlotInfo, lastPage, null); GC.KeepAlive(this);
		}

		/// <summary>
		/// <para>Release resources back to the application. Client calls this function to cleanup when finished with this interface.</para>
		/// </summary>
		public unsafe void Destroy()
		{
			IcPlPlotEngine.destroy(GetImpObj()); GC.KeepAlive(this);
		}

		/// <summary>
		/// <para>Signal end of a single document print job.</para>
		/// </summary>
		///
		/// <param name="parameters">
		/// <para>Reserved for future use.</para>
		/// </param>
		///
		/// <remarks>
		/// <para>EndDocument signals the plotEngine to clean up its data members
		/// and release memory associated with internallly held data allocated
		/// by the BeginXXX methods. In background mode jobs, this may not
		/// occur until the job is processed.</para>
		/// </remarks>
		public unsafe void EndDocument(object parameters)
		{
			IcPlPlotEngine.endDocument(GetImpObj(), null); GC.KeepAlive(this);
		}

		/// <summary>
		/// <para>End printing of the drawing thumbnail.</para>
		/// </summary>
		///
		/// <param name="parameters">
		/// <para>Reserved for future use.</para>
		/// </param>
		/// <seealso cref="BeginGenerateGraphics(Object)"/>
		public unsafe void EndGenerateGraphics(object parameters)
		{
			IcPlPlotEngine.endGenerateGraphics(GetImpObj(), null); GC.KeepAlive(this);
		}

		/// <summary>
		/// <para>End single page of plot preview data generation.</para>
		/// </summary>
		///
		/// <param name="parameters">
		/// <para>Reserved for future use.</para>
		/// </param>
		public unsafe void EndPage(object parameters)
		{
			// Only a PreviewEndPlotInfo is forwarded. Any other object, including null, reaches
			// native code as null.
			PreviewEndPlotInfo previewParams = parameters as PreviewEndPlotInfo;
			if (previewParams != null)
			{
				IcPlPlotEngine.endPage(GetImpObj(), previewParams.GetImpObj());
			}
			else
			{
				IcPlPlotEngine.endPage(GetImpObj(), null);
			}
			// Placed after both branches so the wrapper stays reachable through either native
			// call.
			GC.KeepAlive(this);
		}

		/// <summary>
		/// <para>Causes the plot engine to generate any remaining output after all pages have been rendered.</para>
		/// </summary>
		///
		/// <param name="parameters">
		/// <para>Reserved for future use.</para>
		/// </param>
		public unsafe void EndPlot(object parameters)
		{
			IcPlPlotEngine.endPlot(GetImpObj(), null); GC.KeepAlive(this);
		}

		/// <summary>Gets whether background packaging is being used by the plot engine.</summary>
		///
		/// <value>True if background packaging is being used, otherwise false.</value>
		///
		/// <remarks>
		/// <para>Currently DWF 6 packager is the only packager that supports background
		/// packaging. HPGL is the only device to use background plotting.</para>
		/// <para>Clients need to monitor the progress of the background job by requesting
		/// information from the background plotting UI object.</para>
		/// <para>Never use IsBackgroundPackaging to determine if background plotting is
		/// in progress. Partial plot processing information is buffered into
		/// PlotEngine, and the PlotProgress object is available for the background
		/// job to get information from to display in a progress box.</para>
		/// </remarks>
		public unsafe bool IsBackgroundPackaging
		{
			// Read-only; the value is queried from the native engine on each access.
			[return: MarshalAs(UnmanagedType.U1)]
			get{ bool retval; retval = IcPlPlotEngine.isBackgroundPackaging(GetImpObj()); GC.KeepAlive(this); return retval; }
		}
	}
}
