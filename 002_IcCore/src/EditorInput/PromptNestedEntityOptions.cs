/*
 * Holds the settings for picking one entity that may sit inside other objects and sends the
 * request through Module1.icedNEntSelP. A fixed pick point can be used instead of asking the user;
 * it is passed only when UseNonInteractivePickPoint is true. DoIt returns a
 * PromptNestedEntityResult holding the picked id and point, the transform matrix and the container
 * ids the host reports.
 */
using System.Runtime.InteropServices;
using Teigha.DatabaseServices;
using Teigha.Geometry;

namespace LanlaZa.EditorInput
{
	public sealed class PromptNestedEntityOptions : PromptEditorOptions
	{
		/// <summary>
		/// Used only while m_useNonInteractivePickPoint is true; otherwise its value is ignored by
		/// DoIt.
		/// </summary>
		private Point3d m_nonInteractivePickPoint;

		private bool m_useNonInteractivePickPoint;

		public PromptNestedEntityOptions(string message) : base(message)
		{
			bool flag = false;
			try
			{
				this.m_useNonInteractivePickPoint = false;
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

		public PromptNestedEntityOptions(string messageAndKeywords, string globalKeywords) : base(messageAndKeywords, globalKeywords)
		{
			bool flag = false;
			try
			{
				this.m_useNonInteractivePickPoint = false;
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

		internal PromptNestedEntityOptions(string promptString, [MarshalAs(UnmanagedType.U1)] bool useNonInteractivePickPoint, int initGetFlags, string pKeywords) : base(promptString, initGetFlags, pKeywords)
		{
			bool flag = false;
			try
			{
				// Stores the flag through the property, which has no read-only check, so building
				// never throws from it.
				this.UseNonInteractivePickPoint = useNonInteractivePickPoint;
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
				base.AllowNone = value;
			}
		}

		public bool UseNonInteractivePickPoint
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return this.m_useNonInteractivePickPoint;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				this.m_useNonInteractivePickPoint = value;
			}
		}

		public Point3d NonInteractivePickPoint
		{
			get
			{
				return this.m_nonInteractivePickPoint;
			}
			set
			{
				this.m_nonInteractivePickPoint = value;
			}
		}

		/// <summary>
		/// Asks the host for an entity, or picks at the non-interactive pick point; the result holds its id, the picked point,
		/// the transform from the entity to the world and its containers, or the keyword's global name.
		/// </summary>
		internal PromptNestedEntityResult DoIt()
		{
			ObjectId id;
			Point3d picked;
			Matrix3d xform;
			ObjectId[] containers;
			string result;
			// A null point asks the user interactively. The host fills the id, the picked point,
			// the matrix and the container array together with the status.
			int status = Module1.icedNEntSelP(base.FormatPrompt(), base.GetInitGetFlags(), base.Keywords.GetKeywordList(), base.Keywords.Default, this.m_useNonInteractivePickPoint ? this.m_nonInteractivePickPoint : (Point3d?)null, out id, out picked, out xform, out containers, out result);
			return new PromptNestedEntityResult((PromptStatus)status, result, id, picked, xform, containers);
		}
	}
}
