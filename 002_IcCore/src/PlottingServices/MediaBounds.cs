using System;
using System.Runtime.InteropServices;
using Teigha.Geometry;

namespace LanlaZa.PlottingServices
{
	/// <summary>
	/// Represents a structure that defines the page size and printable area of a media.
	/// </summary>
	/// <remarks>
	/// <para>
	/// All the values are in inch. The use of a structure is more efficient because it does not require an extra memory access.
	/// </para>
	/// </remarks>
	public struct MediaBounds
	{
		/// <summary>
		/// Nothing here checks that the printable corners lie inside the page or that lower left is
		/// below upper right. Any values are stored as given.
		/// </summary>
		private Point2d m_lowerLeftPrintableArea;
		private Point2d m_pageSize;
		private Point2d m_upperRightPrintableArea;
		/// <summary>
		/// Constructs an instance of a MediaBounds structure.
		/// </summary>
		/// <remarks>
		/// All the values are in inches.
		/// </remarks>
		/// <param name="pageSize">Size of the page in inches</param>
		/// <param name="lowerLeftPrintableArea">Co-ordinate of the lower left printable area in inches.</param>
		/// <param name="upperRightPrintableArea">Co-ordinate of the upper right printable area in inches</param>
		public MediaBounds(Point2d pageSize, Point2d lowerLeftPrintableArea, Point2d upperRightPrintableArea)
		{
			// The constructor takes the page size first, which is also the order IsEqualTo
			// compares and ToString prints.
			this.m_pageSize = pageSize;
			this.m_lowerLeftPrintableArea = lowerLeftPrintableArea;
			this.m_upperRightPrintableArea = upperRightPrintableArea;
		}

		/// <summary>
		/// <para>Returns a value indicating whether this instance is equal to a specified MediaBounds instance, using the specified tolerance in the comparison.</para>
		/// </summary>
		/// <param name="a">The MediaBounds object to compare to this instance.</param>
		/// <param name="tolerance">The tolerance to use in the comparison.</param>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool IsEqualTo(MediaBounds a, Tolerance tolerance)
		{
			// All three points must match within the one tolerance. The check stops at the first
			// point that differs.
			if (this.m_pageSize.IsEqualTo(a.m_pageSize, tolerance) && this.m_lowerLeftPrintableArea.IsEqualTo(a.m_lowerLeftPrintableArea, tolerance) && this.m_upperRightPrintableArea.IsEqualTo(a.m_upperRightPrintableArea, tolerance))
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// <para>Returns a value indicating whether this instance is equal to a specified MediaBounds instance, using the global tolerance in the comparison.</para>
		/// </summary>
		/// <param name="a">The MediaBounds object to compare to this instance.</param>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool IsEqualTo(MediaBounds a)
		{
			// The result depends on whatever Tolerance.Global holds at the moment of the call.
			return this.IsEqualTo(a, Tolerance.Global);
		}

		public string ToString(IFormatProvider provider)
		{
			// The output order is page size, lower left, then upper right, which matches the
			// constructor arguments rather than the field order.
			return string.Format(provider, "({0},{1},{2})", new object[] { this.m_pageSize, this.m_lowerLeftPrintableArea, this.m_upperRightPrintableArea });
		}

		public override string ToString()
		{
			// A null provider makes string.Format use the current culture, so decimal separators
			// vary by machine.
			return this.ToString(null);
		}

		/// <summary>
		/// <para>Gets or sets the lower left printable area in inches.</para>
		/// </summary>
		/// <value>The coordinates of the lower left printable area in inches.</value>
		public Point2d LowerLeftPrintableArea
		{
			get
			{
				return this.m_lowerLeftPrintableArea;
			}
			set
			{
				// This is a struct, so setting a property on a copy (for example one returned by
				// another property) leaves the original unchanged.
				this.m_lowerLeftPrintableArea = value;
			}
		}

		/// <summary>
		/// <para>Gets or sets the page size in inches.</para>
		/// </summary>
		/// <value>size of the page in inches.</value>
		public Point2d PageSize
		{
			get
			{
				return this.m_pageSize;
			}
			set
			{
				this.m_pageSize = value;
			}
		}

		/// <summary>
		/// <para>Gets or sets the coordinates of the upper right printable area in inches.</para>
		/// </summary>
		/// <value>Coordinates of the upper right printable area in inches.</value>
		public Point2d UpperRightPrintableArea
		{
			get
			{
				return this.m_upperRightPrintableArea;
			}
			set
			{
				this.m_upperRightPrintableArea = value;
			}
		}
	}
}
