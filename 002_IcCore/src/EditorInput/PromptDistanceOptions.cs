/*
 * Holds the settings for asking the user for a distance and sends the request through
 * Module1.icedGetDist. The default value is kept as a boxed double in the base class's
 * DefaultValueWorker. GetDefaultValueString turns that default into prompt text in the current
 * distance unit format. DoIt adds the base point only when UseBasePoint is set, plus the optional
 * default, and wraps the status, keyword string and number in a PromptDoubleResult.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using LanlaZa.Runtime;
using Teigha.Geometry;

namespace LanlaZa.EditorInput
{
	public class PromptDistanceOptions : PromptNumericalOptions
	{
		private Point3d m_basePoint;

		private bool m_useBasePoint;

		/// <summary>
		/// Stores the base point and its flag; if either store throws, the finally disposes the
		/// base before the exception leaves.
		/// </summary>
		internal PromptDistanceOptions(Point3d basePoint, [MarshalAs(UnmanagedType.U1)] bool useBasePoint, string promptString, int initGetFlags, string keywords) : base(promptString, initGetFlags, keywords)
		{
			bool flag = false;
			try
			{
				this.m_useBasePoint = useBasePoint;
				this.m_basePoint = basePoint;
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					base.Dispose(true);
				}
			}
		}

		public bool Only2d
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return base.Only2d;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				base.Only2d = value;
			}
		}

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
				base.UseDashedLine = value;
			}
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (!disposing)
			{
				base.Dispose(false);
				return;
			}
			try
			{
				this.DisposeManaged();
			}
			finally
			{
				base.Dispose(true);
			}
		}

		private void DisposeManaged()
		{
		}

		/// <summary>
		/// Public constructors leave the base point at its default value and UseBasePoint false.
		/// </summary>
		public PromptDistanceOptions(string messageAndKeywords, string globalKeywords) : base(messageAndKeywords, globalKeywords)
		{
		}

		public PromptDistanceOptions(string message) : base(message)
		{
		}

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

		protected internal override string GetDefaultValueString()
		{
			object defaultValueWorker = base.DefaultValueWorker;
			if (defaultValueWorker == null)
			{
				// The explicit check replaces the bare NullReferenceException that unboxing null
				// would raise with one that names the unset default.
				throw new NullReferenceException("DefaultValue is not set.");
			}
			double num = (double)defaultValueWorker;
			return Converter.DistanceToString(num, DistanceUnitFormat.Current, -1);
		}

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

		public double DefaultValue
		{
			get
			{
				// Unboxing: reading this before any default is set throws NullReferenceException.
				return (double)base.DefaultValueWorker;
			}
			set
			{
				base.DefaultValueWorker = value;
			}
		}

		/// <summary>
		/// Asks the host for the distance: typed, or from the base point to a typed point when UseBasePoint is set.
		/// </summary>
		internal PromptDoubleResult DoIt()
		{
			double value;
			string result;
			// When UseBasePoint is false, null goes in place of the point. PromptDefault is
			// unboxed to double?, so a null default sends no default.
			int status = Module1.icedGetDist(base.FormatPrompt(), base.GetInitGetFlags(), base.Keywords.GetKeywordList(), base.Keywords.Default, this.m_useBasePoint ? (Point3d?)this.m_basePoint : null, (double?)base.PromptDefault, out value, out result);
			return new PromptDoubleResult(status, result, value);
		}
	}
}
