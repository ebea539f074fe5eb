/*
 * Holds the settings for asking the user for an integer and sends the request through
 * Module1.icedGetInt. The request includes a lower and an upper limit, which default to the full
 * int range so no value falls outside them. The default value is a boxed int in
 * DefaultValueWorker. DoIt passes the limits and the optional default, then wraps the status,
 * keyword string and number in a PromptIntegerResult.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace LanlaZa.EditorInput
{
	public sealed class PromptIntegerOptions : PromptNumericalOptions
	{
		/// <summary>
		/// Together with m_upperLimit, this is the range sent to the host;
		/// int.MinValue..int.MaxValue unless a constructor or setter narrows it.
		/// </summary>
		private int m_lowerLimit;

		private int m_upperLimit;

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
		/// Stores the limits as given; the constructor does no ordering check between them.
		/// </summary>
		public PromptIntegerOptions(string messageAndKeywords, string globalKeywords, int lowerLimit, int upperLimit) : base(messageAndKeywords, globalKeywords)
		{
			bool flag = false;
			try
			{
				this.m_lowerLimit = lowerLimit;
				this.m_upperLimit = upperLimit;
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

		public PromptIntegerOptions(string messageAndKeywords, string globalKeywords) : base(messageAndKeywords, globalKeywords)
		{
			bool flag = false;
			try
			{
				this.m_lowerLimit = int.MinValue;
				this.m_upperLimit = int.MaxValue;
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

		public PromptIntegerOptions(string message) : base(message)
		{
			bool flag = false;
			try
			{
				this.m_lowerLimit = int.MinValue;
				this.m_upperLimit = int.MaxValue;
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

		/// <summary>
		/// The default goes to the base constructor; the limits are set to the full int range.
		/// </summary>
		internal PromptIntegerOptions(int defaultValue, string promptString, int initGetFlags, string keywords) : base(promptString, initGetFlags, keywords, defaultValue)
		{
			this.m_lowerLimit = int.MinValue;
			this.m_upperLimit = int.MaxValue;
		}

		public int DefaultValue
		{
			get
			{
				// Unboxing to int: an unset default throws NullReferenceException.
				return (int)base.DefaultValueWorker;
			}
			set
			{
				base.DefaultValueWorker = value;
			}
		}

		public int LowerLimit
		{
			get
			{
				return this.m_lowerLimit;
			}
			set
			{
				this.m_lowerLimit = value;
			}
		}

		public int UpperLimit
		{
			get
			{
				return this.m_upperLimit;
			}
			set
			{
				this.m_upperLimit = value;
			}
		}

		private void DisposeManaged()
		{
		}

		/// <summary>
		/// Asks the host for the integer; the host asks again for one outside LowerLimit..UpperLimit.
		/// </summary>
		internal PromptIntegerResult DoIt()
		{
			int value;
			string result;
			// PromptDefault is unboxed to int?, so a null default sends no default to the host.
			int status = Module1.icedGetInt(base.FormatPrompt(), base.GetInitGetFlags(), base.Keywords.GetKeywordList(), base.Keywords.Default, this.m_lowerLimit, this.m_upperLimit, (int?)base.PromptDefault, out value, out result);
			return new PromptIntegerResult(status, result, value);
		}
	}
}
