using System;
using System.Runtime.InteropServices;
using LanlaZa.Runtime;
using Teigha.Geometry;

namespace LanlaZa.EditorInput
{
	/// <summary>
	/// The options of the Editor's GetAngle prompt.
	/// </summary>
	///
	/// <seealso cref="LanlaZa.EditorInput.Editor" />
	public sealed class PromptAngleOptions : PromptNumericalOptions
	{
		/// <summary>
		/// Sent to the host only while m_useBasePoint is set; otherwise the prompt gets null and no
		/// base point, whatever this holds.
		/// </summary>
		private Point3d m_basePoint;

		private bool m_useBasePoint;

		private bool m_useAngleBase;

		public PromptAngleOptions(string messageAndKeywords, string globalKeywords) : base(messageAndKeywords, globalKeywords)
		{
		}

		public PromptAngleOptions(string message) : base(message)
		{
		}

		/// <summary>
		/// Indicates whether the angle is measured from the base point, the user picking only its second point.
		/// </summary>
		public bool UseBasePoint
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return this.m_useBasePoint;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				base.throwIfReadOnly();
				this.m_useBasePoint = value;
			}
		}

		/// <summary>
		/// The first point of the angle when UseBasePoint is set.
		/// </summary>
		public Point3d BasePoint
		{
			get
			{
				return this.m_basePoint;
			}
			set
			{
				base.throwIfReadOnly();
				this.m_basePoint = value;
			}
		}

		/// <summary>
		/// Indicates whether the angle is measured from the drawing's base angle (ANGBASE) rather than from the X axis.
		/// </summary>
		public bool UseAngleBase
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return this.m_useAngleBase;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				base.throwIfReadOnly();
				this.m_useAngleBase = value;
			}
		}

		/// <summary>
		/// Indicates whether the rubber band from the base point is drawn dashed.
		/// </summary>
		public bool UseDashedLine
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return base.UseDashedLine;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				base.throwIfReadOnly();
				base.UseDashedLine = value;
			}
		}

		/// <summary>
		/// The default angle, in radians.
		/// </summary>
		public double DefaultValue
		{
			get
			{
				// Unboxes the stored object, so with no default set this throws
				// NullReferenceException.
				return (double)base.DefaultValueWorker;
			}
			set
			{
				base.DefaultValueWorker = value;
			}
		}

		/// <summary>
		/// Shows the default in the drawing's current angular unit format. It throws its own
		/// NullReferenceException when no default is set, so the message says why.
		/// </summary>
		protected internal override string GetDefaultValueString()
		{
			object defaultValueWorker = base.DefaultValueWorker;
			if (defaultValueWorker == null)
			{
				throw new NullReferenceException("DefaultValue is not set.");
			}
			// The stored object must be a boxed double; a boxed int or float here throws
			// InvalidCastException.
			double num = (double)defaultValueWorker;
			return Converter.AngleToString(num, AngularUnitFormat.Current, -1);
		}

		/// <summary>
		/// Asks the host for the angle, in radians: typed in degrees, or toward a typed point from the base point when UseBasePoint is set;
		/// measured from ANGBASE when UseAngleBase is set.
		/// </summary>
		internal PromptDoubleResult DoIt()
		{
			double value;
			string result;
			// A null PromptDefault becomes a null double?, so the host offers no default. The base
			// point goes as null unless UseBasePoint is set.
			int status = Module1.icedGetAngle(base.FormatPrompt(), base.GetInitGetFlags(), base.Keywords.GetKeywordList(), base.Keywords.Default, this.m_useBasePoint ? (Point3d?)this.m_basePoint : null, this.m_useAngleBase, (double?)base.PromptDefault, out value, out result);
			return new PromptDoubleResult(status, result, value);
		}
	}
}
