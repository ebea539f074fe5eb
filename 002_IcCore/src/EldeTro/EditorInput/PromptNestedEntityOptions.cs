using System.Runtime.InteropServices;
using Teigha.Geometry;

namespace LanlaZa.EditorInput
{
	public sealed class PromptNestedEntityOptions : PromptEditorOptions
	{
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

		internal PromptNestedEntityOptions(string promptString, [MarshalAs(UnmanagedType.U1)] bool pickFlag, int initGetFlags, string pKeywords) : base(promptString, initGetFlags, pKeywords)
		{
			bool flag = false;
			try
			{
				this.UseNonInteractivePickPoint = pickFlag;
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
	}
}
