/*
 * Point request options built on the corner options, adding a UseBasePoint flag. Public
 * constructors give Point3d.Origin as the base point; the internal one takes the base point and
 * the flag.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Teigha.Geometry;

namespace LanlaZa.EditorInput
{
	public sealed class PromptPointOptions : PromptCornerOptions
	{
		private bool m_useBasePoint;

		[HandleProcessCorruptedStateExceptions]
		protected sealed override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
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

		/// <summary>
		/// Point3d.Origin is the base point until BasePoint is set.
		/// </summary>
		public PromptPointOptions(string messageAndKeywords, string globalKeywords) : base(messageAndKeywords, globalKeywords, Point3d.Origin)
		{
		}

		public PromptPointOptions(string message) : base(message, Point3d.Origin)
		{
		}

		/// <summary>
		/// Passes the base point to the corner constructor, then stores the flag; the finally
		/// disposes the base if that store throws.
		/// </summary>
		internal PromptPointOptions(Point3d basePoint, [MarshalAs(UnmanagedType.U1)] bool useBasePoint, string promptString, int initGetFlags, string keywords) : base(basePoint, promptString, initGetFlags, keywords)
		{
			bool flag = false;
			try
			{
				this.m_useBasePoint = useBasePoint;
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
				// A read-only check runs first, as with the other base point settings.
				base.throwIfReadOnly();
				this.m_useBasePoint = value;
			}
		}

		private void DisposeManaged()
		{
		}
	}
}
