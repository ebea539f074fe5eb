/*
 * Holds the settings for asking the user for a keyword and sends the request through
 * Module1.icedGetKword. AllowArbitraryInput and AllowNone are kept in the base class. DoIt gets
 * only a status and a string back, with no separate value, so it returns a plain PromptResult.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace LanlaZa.EditorInput
{
	public class PromptKeywordOptions : PromptEditorOptions
	{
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

		public PromptKeywordOptions(string messageAndKeywords, string globalKeywords) : base(messageAndKeywords, globalKeywords)
		{
		}

		public PromptKeywordOptions(string message) : base(message)
		{
		}

		/// <summary>
		/// Builds from a prompt string, a flag word and a keyword string; no state of its own is
		/// set.
		/// </summary>
		internal PromptKeywordOptions(string promptString, int initGetFlags, string keywords) : base(promptString, initGetFlags, keywords)
		{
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
				base.AllowArbitraryInput = value;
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

		private void DisposeManaged()
		{
		}

		/// <summary>
		/// Asks the host for one of the keywords; the result is OK with the keyword's global name.
		/// </summary>
		internal PromptResult DoIt()
		{
			string result;
			// The chosen keyword comes back in the string result; there is no value out parameter.
			int status = Module1.icedGetKword(base.FormatPrompt(), base.GetInitGetFlags(), base.Keywords.GetKeywordList(), base.Keywords.Default, out result);
			return new PromptResult(status, result);
		}
	}
}
