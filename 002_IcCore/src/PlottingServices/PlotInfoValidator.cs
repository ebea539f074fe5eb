using System;
using System.Runtime.InteropServices;

namespace LanlaZa.PlottingServices
{
    /// <summary>
    /// <para>Provides a mechanism to control validation criteria when querying for the confrmation of plot styles and pagesetups.</para>
    /// </summary>
    /// 
    /// <remarks>
    /// <para>Basic media-dependent validation criteria are scored, and configurations
    /// are selected based on total scores. Every criteria has a corresponding score. If
    /// a configuration meets the criteria, its score is added to the total score. Once all
    /// configurations are examined, the configuration with the highest score is deemed
    /// the best and will be returned to the caller.</para>
    /// <para>This score-based configuration selection mechanism allows you to decide the
    /// relative importance of a media-size match over a media-name match while
    /// selecting for a new configuration to suit changes in the paper size.</para>
    /// <para>The following criteria determine a configuration's score:</para>
    /// 	media size
    /// 	media name
    /// 	media-dependent information such as printableBounds and MediaBounds
    /// 	 
    /// <para>Additional criteria may apply when device transparency is on. As with media
    /// dimensions, these all have their respective scores as well.</para>
    /// </remarks>
    public class PlotInfoValidator
    {
        /// <summary>
        /// Unlike the RXObject wrappers in this namespace, this class stores the native pointer
        /// itself.
        /// </summary>
        private IntPtr mUnmanagedPointer;

        internal PlotInfoValidator(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
        {
            // Stores the pointer as given; autoDelete is not recorded.
            mUnmanagedPointer = unmanagedPointer;
        }

        internal unsafe IcPlPlotInfoValidator* GetImpObj()
        {
            return (IcPlPlotInfoValidator*)this.mUnmanagedPointer.ToPointer();
        }

        /// <summary>
        /// <para>Validates the PlotInfo: finds the device media for its layout's paper, by name or by the matching policy.</para>
        /// </summary>
        /// <param name="info">The PlotInfo to validate.</param>
        public unsafe void Validate(PlotInfo info)
        {
            // info must be non-null because its native pointer is read before the call.
            IcPlPlotInfoValidator.validate(GetImpObj(), info.GetImpObj());
            GC.KeepAlive(this);
        }

        /// <summary>
        /// <para>Unit plotting: Dimensional weight score.</para>
        /// </summary>
        /// <value>
        /// <para>Default is 1.</para>
        /// </value>
        /// <remarks>
        /// <para>Use this score to adjust the percentage (score) for plotter.</para>
        /// </remarks>
        public unsafe int DimensionalWeight
        {
            get
            {
                uint num;
                // This reads the same pointer that GetImpObj returns. The unsigned result is cast
                // to int without a check.
                num = IcPlPlotInfoValidator.dimensionalWeight((IcPlPlotInfoValidator*)this.mUnmanagedPointer.ToPointer());
                GC.KeepAlive(this);
                return (int)num;
            }
            set
            {
                // (uint)value is an unchecked cast. For example, -1 is stored as 4294967295 and
                // reads back as -1, so negative weights are not rejected here. The same applies to
                // every weight setter in this class.
                IcPlPlotInfoValidator.setDimensionalWeight((IcPlPlotInfoValidator*)this.mUnmanagedPointer.ToPointer(), (uint)value);
                GC.KeepAlive(this);
            }
        }


        /// <summary>
        /// <para>Media bounds weight.</para>
        /// </summary>
        /// <value>
        /// <para>Default is 1.</para>
        /// </value>
        public unsafe int MediaBoundsWeight
        {
            get
            {
                uint num;
                num = IcPlPlotInfoValidator.mediaBoundsWeight((IcPlPlotInfoValidator*)this.mUnmanagedPointer.ToPointer());
                GC.KeepAlive(this);
                return (int)num;
            }
            set
            {
                IcPlPlotInfoValidator.setMediaBoundsWeight((IcPlPlotInfoValidator*)this.mUnmanagedPointer.ToPointer(), (uint)value);
                GC.KeepAlive(this);
            }
        }


        /// <summary>
        /// <para>Media group weight</para>
        /// </summary>
        /// <value>
        /// <para>Default is 2.</para>
        /// </value>
        public unsafe int MediaGroupWeight
        {
            get
            {
                uint num;
                num = IcPlPlotInfoValidator.mediaGroupWeight((IcPlPlotInfoValidator*)this.mUnmanagedPointer.ToPointer());
                GC.KeepAlive(this);
                return (int)num;
            }
            set
            {
                IcPlPlotInfoValidator.setMediaGroupWeight((IcPlPlotInfoValidator*)this.mUnmanagedPointer.ToPointer(), (uint)value);
                GC.KeepAlive(this);
            }
        }


        /// <summary>
        /// <para>Media matching policy.</para>
        /// </summary>
        /// <value>
        /// <para>Default is PERCENT.</para>
        /// </value>
        public unsafe MatchingPolicy MediaMatchingPolicy
        {
            get
            {
                IcPlPlotInfoValidator.MatchingPolicy num;
                // The native enum is cast by numeric value, so MatchingPolicy must keep the same
                // members as IcPlPlotInfoValidator.MatchingPolicy.
                num = IcPlPlotInfoValidator.mediaMatchingPolicy((IcPlPlotInfoValidator*)this.mUnmanagedPointer.ToPointer());
                GC.KeepAlive(this);
                return (MatchingPolicy)num;
            }
            set
            {
                // The cast is by number, so any int, including one that names no member, is passed
                // through unchanged.
                IcPlPlotInfoValidator.setMediaMatchingPolicy((IcPlPlotInfoValidator*)this.mUnmanagedPointer.ToPointer(), (IcPlPlotInfoValidator.MatchingPolicy)value);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// <para>Media match threshold</para>
        /// </summary>
        /// <value>
        /// <para>Default is 25.</para>
        /// </value>
        /// <remarks>
        /// <para>Use mediaMatchThreshold in the mediaMatchingPolicy case to adjust the
        /// percentage difference between the requested and found media dimensions
        /// that is acceptable.</para>
        /// <para>Use this score to adjust the percentage (score) for plotter. For example
        /// call SetMediaMatchThreshold(50) to set 50% match for plotter.</para>
        /// </remarks>
        public unsafe int MediaMatchingThreshold
        {
            get
            {
                uint num;
                num = IcPlPlotInfoValidator.mediaMatchingThreshold((IcPlPlotInfoValidator*)this.mUnmanagedPointer.ToPointer());
                GC.KeepAlive(this);
                return (int)num;
            }
            set
            {
                // Same unchecked uint cast as the weights. A threshold of -5 is stored as
                // 4294967291.
                IcPlPlotInfoValidator.setMediaMatchingThreshold((IcPlPlotInfoValidator*)this.mUnmanagedPointer.ToPointer(), (uint)value);
                GC.KeepAlive(this);
            }
        }


        /// <summary>
        /// <para>Printable bounds weight.</para>
        /// </summary>
        /// <value>
        /// <para>Default is 1.</para>
        /// </value>
        public unsafe int PrintableBoundsWeight
        {
            get
            {
                uint num;
                num = IcPlPlotInfoValidator.printableBoundsWeight((IcPlPlotInfoValidator*)this.mUnmanagedPointer.ToPointer());
                GC.KeepAlive(this);
                return (int)num;
            }
            set
            {
                IcPlPlotInfoValidator.setPrintableBoundsWeight((IcPlPlotInfoValidator*)this.mUnmanagedPointer.ToPointer(), (uint)value);
                GC.KeepAlive(this);
            }
        }


        /// <summary>
        /// <para>Sheet dimensional weight</para>
        /// </summary>
        /// <value>
        /// <para>Default is 8.</para>
        /// </value>
        /// <remarks>
        /// <para>Use this score to adjust the percentage score for plotter.</para>
        /// </remarks>
        public unsafe int SheetDimensionalWeight
        {
            get
            {
                uint num;
                num = IcPlPlotInfoValidator.sheetDimensionalWeight((IcPlPlotInfoValidator*)this.mUnmanagedPointer.ToPointer());
                GC.KeepAlive(this);
                return (int)num;
            }
            set
            {
                IcPlPlotInfoValidator.setSheetDimensionalWeight((IcPlPlotInfoValidator*)this.mUnmanagedPointer.ToPointer(), (uint)value);
                GC.KeepAlive(this);
            }
        }


        /// <summary>
        /// <para>Sheet media group weight</para>
        /// </summary>
        /// <value>
        /// <para>Default is 4.</para>
        /// </value>
        public unsafe int SheetMediaGroupWeight
        {
            get
            {
                uint num;
                num = IcPlPlotInfoValidator.sheetMediaGroupWeight((IcPlPlotInfoValidator*)this.mUnmanagedPointer.ToPointer());
                GC.KeepAlive(this);
                return (int)num;
            }
            set
            {
                IcPlPlotInfoValidator.setSheetMediaGroupWeight((IcPlPlotInfoValidator*)this.mUnmanagedPointer.ToPointer(), (uint)value);
                GC.KeepAlive(this);
            }
        }

    }
}
