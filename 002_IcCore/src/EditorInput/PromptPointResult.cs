/*
 * Carries the outcome of a point or corner request: the base status and keyword string, plus the
 * point. The point is set by a constructor or later through SetValue. ToString joins the base text
 * and the point in parentheses.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Teigha.Geometry;

namespace LanlaZa.EditorInput
{
	public sealed class PromptPointResult : PromptResult
	{
		private Point3d m_value;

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
		/// Takes the raw int status from the host; the other constructor takes a PromptStatus. Both
		/// release the base if storing the point throws.
		/// </summary>
		internal PromptPointResult(int retcode, string result, Point3d value) : base(retcode, result)
		{
			bool flag = false;
			try
			{
				this.m_value = value;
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

		internal PromptPointResult(PromptStatus status, string result, Point3d value) : base(status, result)
		{
			bool flag = false;
			try
			{
				this.m_value = value;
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

		internal sealed override void SetValue(object value)
		{
			ref Point3d ptr = ref this.m_value;
			// Unboxes into the field through a ref local; any boxed type other than Point3d throws
			// InvalidCastException.
			ptr = (Point3d)value;
		}

		public string ToString(IFormatProvider provider)
		{
			object[] args = new object[2];
			string baseText = base.ToString(provider);
			args[0] = baseText;
			args[1] = this.m_value;
			// With base text B this gives "(B,point)", where the point is written with its own
			// ToString through the provider.
			return string.Format(provider, "({0},{1})", args);
		}

		public sealed override string ToString()
		{
			return this.ToString(null);
		}

		private void DisposeManaged()
		{
		}

		public Point3d Value
		{
			get
			{
				return this.m_value;
			}
		}
	}
}
