using System;
using System.Runtime.InteropServices;

namespace LanlaZa.PlottingServices
{
	/// <summary>
	/// <para>Controls the charactistics of a dialog box while plotting is in progress.</para>
	/// </summary>
	///
	/// <remarks>
	/// <para>This subclass of PlotProgress adds only a way of setting text to the dialog box.
	/// Call PlotFactory.CreatePlotProgressDialog to initiate a instance of a
	/// PlotProgressDialog.</para>
	/// </remarks>
	public sealed partial class PlotProgressDialog : PlotProgress
	{
		internal PlotProgressDialog(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}

		/// <summary>
		/// Sealed and empty, so neither this class nor a subclass frees the native dialog on
		/// dispose.
		/// </summary>
		protected sealed override void DeleteUnmanagedObject()
		{
		}

		/// <summary>
		/// Hides the base GetImpObj with the dialog's native type. Both read the same handle.
		/// </summary>
		internal unsafe IcPlPlotProgressDialog* GetImpObj()
		{
			return (IcPlPlotProgressDialog*)UnmanagedObject.ToPointer();
		}

	    /// <summary>
	    /// <para>Gets a Plot Message String from the specified index.</para>
	    /// </summary>
	    ///
	    /// <param name="index">Index of PlotMessageIndex enumeration type.</param>
	    /// <value>Formatted plot message string without the index.</value>
	    /// <seealso cref="GetPlotMsgString(PlotMessageIndex)"/>
	    /// <seealso cref="SetPlotMsgString(PlotMessageIndex, String)"/>
	    [System.Runtime.CompilerServices.SpecialName]
	    public string get_Item(PlotMessageIndex index)
	    {
		    // The indexer below is named PlotMsgString, so its accessors are get_PlotMsgString and
		    // set_PlotMsgString. That leaves get_Item and set_Item free for these explicit
		    // methods. All routes reach the same native message table.
		    return GetPlotMsgString(index);
	    }


	    /// <summary>
	    /// <para>Sets a Plot Message String to the specified index.</para>
	    /// </summary>
	    ///
	    /// <param name="index">Index of PlotMessageIndex enumeration type.</param>
	    /// <param name="strMessage">Plot message string to set.</param>
	    /// <exception cref="InvalidOperationException">Cannot set value to an invalid index</exception>
	    /// <seealso cref="GetPlotMsgString"/>
	    /// <seealso cref="SetPlotMsgString"/>
	    [System.Runtime.CompilerServices.SpecialName]
	    public void set_Item(PlotMessageIndex index, string strMessage)
	    {
		    // Throws InvalidOperationException when the native side rejects the index.
		    SetPlotMsgString(index, strMessage);
	    }


	    /// <summary>
	    /// <para>Gets or sets a Plot Message String to the specified index.</para>
	    /// </summary>
	    ///
	    /// <value>Formatted plot message string without the index.</value>
	    /// <seealso cref="GetPlotMsgString(PlotMessageIndex)"/>
	    /// <seealso cref="SetPlotMsgString(PlotMessageIndex, String)"/>
	    [System.Runtime.CompilerServices.IndexerName("PlotMsgString")]
	    public string this[PlotMessageIndex index] {
		    get {
			    return GetPlotMsgString(index);
		    }
		    set {
			    // Same path as set_Item, so a rejected index throws out of a plain property
			    // assignment.
			    SetPlotMsgString(index, value);
		    }
	    }
    }
}
