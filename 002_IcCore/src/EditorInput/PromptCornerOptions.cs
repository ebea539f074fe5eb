/*
 * Holds the settings for asking the user for a corner point and sends the request through
 * Module1.icedGetPoint. The flag properties keep their values in the base class, while the base
 * point is kept here. Every setter in this class calls throwIfReadOnly before storing, so settings
 * change only while the base class allows it. DoIt takes the prompt text, flag word, keyword list
 * and default keyword from the base class and passes them on. It wraps the returned status,
 * keyword string and point in a PromptPointResult.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Teigha.Geometry;

namespace LanlaZa.EditorInput
{
	public class PromptCornerOptions : PromptEditorOptions
	{
		/// <summary>
		/// Base point given to every constructor; PromptPointOptions passes Point3d.Origin from its
		/// public constructors.
		/// </summary>
		private Point3d m_basePoint;

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// From a finalizer (disposing false) only the base release runs. Otherwise the empty
			// managed step runs first, and the finally still hands over to the base if that step
			// throws.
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

		public PromptCornerOptions(string messageAndKeywords, string globalKeywords, Point3d basePoint) : base(messageAndKeywords, globalKeywords)
		{
			bool flag = false;
			// If storing the base point throws, the finally releases what the base constructor set
			// up. The caller never receives a half-built object it could dispose itself.
			try
			{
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

		public PromptCornerOptions(string message, Point3d basePoint) : base(message)
		{
			bool flag = false;
			try
			{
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

		internal PromptCornerOptions(Point3d basePoint, string promptString, int initGetFlags, string keywords) : base(promptString, initGetFlags, keywords)
		{
			bool flag = false;
			try
			{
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

		public bool AllowArbitraryInput
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return base.AllowArbitraryInput;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				// The read-only check runs before the base value changes, so a refused set leaves
				// the old value in place.
				base.throwIfReadOnly();
				base.AllowArbitraryInput = value;
			}
		}

		public bool LimitsChecked
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return base.LimitsChecked;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				base.throwIfReadOnly();
				base.LimitsChecked = value;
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
				base.throwIfReadOnly();
				base.UseDashedLine = value;
			}
		}

		public bool AllowNone
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return base.AllowNone;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				base.throwIfReadOnly();
				base.AllowNone = value;
			}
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

		/// <summary>
		/// Asks the host for the point (a corner and a point are asked alike; the base point and the dashed rubber band
		/// only draw); the result holds the point, or the keyword's global name.
		/// </summary>
		internal PromptPointResult DoIt()
		{
			Point3d value;
			string result;
			// The base point and the dashed-line flag are not among the arguments; only the prompt
			// text, flags and keywords reach the host.
			int status = Module1.icedGetPoint(base.FormatPrompt(), base.GetInitGetFlags(), base.Keywords.GetKeywordList(), base.Keywords.Default, out value, out result);
			return new PromptPointResult(status, result, value);
		}
	}
}
