/*
 * Carries the outcome of an integer request: the base status and keyword string, plus the integer.
 * The integer is set by a constructor or later through SetValue. ToString joins the base text and
 * the value in parentheses.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace LanlaZa.EditorInput
{
	public sealed class PromptIntegerResult : PromptResult
	{
		private int m_value;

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
		/// release the base if storing the value throws.
		/// </summary>
		internal PromptIntegerResult(int retcode, string stringResult, int value) : base(retcode, stringResult)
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

		internal PromptIntegerResult(PromptStatus status, string result, int value) : base(status, result)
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
			// Unboxing needs an exact int: a boxed long 5 or double 5.0 throws
			// InvalidCastException.
			this.m_value = (int)value;
		}

		public string ToString(IFormatProvider provider)
		{
			object[] args = new object[2];
			string baseText = base.ToString(provider);
			args[0] = baseText;
			args[1] = this.m_value;
			// With base text B and value 42 this gives "(B,42)"; ToString() passes null, so the
			// current culture formats it.
			return string.Format(provider, "({0},{1})", args);
		}

		public sealed override string ToString()
		{
			return this.ToString(null);
		}

		private void DisposeManaged()
		{
		}

		public int Value
		{
			get
			{
				return this.m_value;
			}
		}
	}
}
