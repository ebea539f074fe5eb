using System.Runtime.InteropServices;

namespace LanlaZa.EditorInput
{
	/// <summary>
	/// Base class of the options of the Editor's prompts: the input controls shared by the prompts.
	/// </summary>
	/// <remarks>
	/// Options built from a prompt the host issues take these controls from its initget-style flags:
	/// 1 no null input, 8 no limits checking, 32 dashed rubber band, 128 arbitrary input accepted.
	/// </remarks>
	public abstract class PromptEditorOptions : PromptOptions
	{
		/// <summary>
		/// These four controls are the whole state behind GetInitGetFlags.
		/// </summary>
		private bool m_allowArbitraryInput;
		private bool m_allowNone;
		private bool m_limitsChecked;
		private bool m_useDashedLine;

		/// <summary>
		/// Public construction checks limits by default; the other three controls start false.
		/// </summary>
		protected internal PromptEditorOptions(string message) : base(message)
		{
			this.m_limitsChecked = true;
		}

		protected internal PromptEditorOptions(string messageAndKeywords, string globalKeywords) : base(messageAndKeywords, globalKeywords)
		{
			this.m_limitsChecked = true;
		}

		internal PromptEditorOptions(string promptString, int initGetFlags, string keywords) : this(promptString, initGetFlags, keywords, null)
		{
		}

		/// <summary>
		/// Some bits are inverted. A set bit 1 refuses null input, so AllowNone is its negation,
		/// and a set bit 8 turns limit checks off. Flags 33 (1|32), for example, give AllowNone
		/// false, LimitsChecked true, UseDashedLine true and AllowArbitraryInput false.
		/// </summary>
		private protected PromptEditorOptions(string promptString, int initGetFlags, string keywords, object defaultValue) : base(promptString, keywords, defaultValue)
		{
			this.m_allowNone = (initGetFlags & 1) == 0;
			this.m_limitsChecked = (initGetFlags & 8) == 0;
			this.m_useDashedLine = (initGetFlags & 32) != 0;
			this.m_allowArbitraryInput = (initGetFlags & 128) != 0;
		}

		/// <summary>
		/// The initget-style flags the host's prompt takes from these options (the bits the internal constructor reads).
		/// </summary>
		internal virtual int GetInitGetFlags()
		{
			// Inverse of the flag-reading constructor. Only these four bits survive the round
			// trip; any other bit given to it is not kept. The public constructors' defaults give
			// 1.
			return (this.m_allowNone ? 0 : 1) | (this.m_limitsChecked ? 0 : 8) | (this.m_useDashedLine ? 32 : 0) | (this.m_allowArbitraryInput ? 128 : 0);
		}

		/// <summary>
		/// Indicates whether input other than the prompt's value and keywords is accepted and given back as a string.
		/// </summary>
		protected internal bool AllowArbitraryInput
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return this.m_allowArbitraryInput;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				this.m_allowArbitraryInput = value;
			}
		}

		/// <summary>
		/// Indicates whether an empty input is accepted (status None).
		/// </summary>
		protected internal bool AllowNone
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return this.m_allowNone;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				this.m_allowNone = value;
			}
		}

		/// <summary>
		/// Indicates whether points outside the drawing limits are rejected (when the drawing checks its limits).
		/// </summary>
		protected internal bool LimitsChecked
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return this.m_limitsChecked;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				this.m_limitsChecked = value;
			}
		}

		/// <summary>
		/// Indicates whether the rubber band from the base point is drawn dashed.
		/// </summary>
		protected internal bool UseDashedLine
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return this.m_useDashedLine;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				this.m_useDashedLine = value;
			}
		}
	}
}
