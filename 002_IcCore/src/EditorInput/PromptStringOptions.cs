/*
 * Holds the settings for asking the user for text and sends the request through
 * Module1.icedGetString. AllowSpaces is kept here, while UseDefaultValue and the string default
 * live in the base class. DoIt sends no keyword list and returns a plain PromptResult whose string
 * is the text entered.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace LanlaZa.EditorInput
{
	public sealed class PromptStringOptions : PromptEditorOptions
	{
		private bool m_allowSpaces;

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

		public PromptStringOptions(string message) : base(message)
		{
			// Spaces are off unless AllowSpaces is set later; the internal constructor leaves the
			// field at its false default too.
			this.m_allowSpaces = false;
		}

		/// <summary>
		/// Passes null keywords, since a string request takes none.
		/// </summary>
		internal PromptStringOptions(string promptString, int initGetFlags) : base(promptString, initGetFlags, null)
		{
		}

		public bool AllowSpaces
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return this.m_allowSpaces;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				base.throwIfReadOnly();
				this.m_allowSpaces = value;
			}
		}

		public bool UseDefaultValue
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return base.UseDefaultValue;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				base.UseDefaultValue = value;
			}
		}

		public string DefaultValue
		{
			get
			{
				return (string)base.DefaultValueWorker;
			}
			set
			{
				base.DefaultValueWorker = value;
			}
		}

		private void DisposeManaged()
		{
		}

		/// <summary>
		/// Asks the host for the string.
		/// </summary>
		internal PromptResult DoIt()
		{
			string result;
			// PromptDefault is cast to string, so a null default sends no default to the host.
			int status = Module1.icedGetString(base.FormatPrompt(), base.GetInitGetFlags(), this.m_allowSpaces, (string)base.PromptDefault, out result);
			return new PromptResult(status, result);
		}
	}
}
