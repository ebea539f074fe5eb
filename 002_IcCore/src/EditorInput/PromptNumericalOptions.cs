using System.Runtime.InteropServices;

namespace LanlaZa.EditorInput
{
	/// <summary>
	/// Base class of the options of the prompts for a number: angle, distance, double and integer.
	/// </summary>
	/// <remarks>
	/// Options built from a prompt the host issues take these controls from its initget-style flags:
	/// 2 no zero, 4 no negative value, 64 two-dimensional input only.
	/// </remarks>
	public abstract class PromptNumericalOptions : PromptEditorOptions
	{
		private bool m_allowZero;
		private bool m_allowNegative;
		private bool m_only2d;

		protected internal PromptNumericalOptions(string message) : base(message)
		{
			// Zero and negative values are accepted by default; Only2d starts false.
			this.m_allowZero = true;
			this.m_allowNegative = true;
		}

		protected internal PromptNumericalOptions(string messageAndKeywords, string globalKeywords) : base(messageAndKeywords, globalKeywords)
		{
			this.m_allowZero = true;
			this.m_allowNegative = true;
		}

		internal PromptNumericalOptions(string promptString, int initGetFlags, string keywords) : this(promptString, initGetFlags, keywords, null)
		{
		}

		/// <param name="defaultValue">The default value, boxed as the prompt's value type (double or int); null if none.</param>
		internal PromptNumericalOptions(string promptString, int initGetFlags, string keywords, object defaultValue) : base(promptString, initGetFlags, keywords, defaultValue)
		{
			// A set bit forbids, a clear bit allows; for example flags 6 give AllowZero and
			// AllowNegative false and Only2d false.
			this.m_allowZero = (initGetFlags & 2) == 0;
			this.m_allowNegative = (initGetFlags & 4) == 0;
			this.m_only2d = (initGetFlags & 64) != 0;
		}

		internal override int GetInitGetFlags()
		{
			// This reverses the constructor's decoding: flags 70 decode to no zero, no negative
			// and 2D only, and encode back to 2|4|64 = 70. The bits are OR-ed onto the base flags,
			// so a bit the base sets stays set whatever these properties say.
			return base.GetInitGetFlags() | (this.m_allowZero ? 0 : 2) | (this.m_allowNegative ? 0 : 4) | (this.m_only2d ? 64 : 0);
		}

		/// <summary>
		/// Indicates whether an empty input is accepted (status None).
		/// </summary>
		public new bool AllowNone
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return base.AllowNone;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				// Options describing a host-issued prompt are read-only, so this throws
				// InvalidOperationException for them.
				base.throwIfReadOnly();
				base.AllowNone = value;
			}
		}

		/// <summary>
		/// Indicates whether zero is accepted.
		/// </summary>
		public bool AllowZero
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return this.m_allowZero;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				base.throwIfReadOnly();
				this.m_allowZero = value;
			}
		}

		/// <summary>
		/// Indicates whether a negative value is accepted.
		/// </summary>
		public bool AllowNegative
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return this.m_allowNegative;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				base.throwIfReadOnly();
				this.m_allowNegative = value;
			}
		}

		/// <summary>
		/// Indicates whether a value measured between two picked points ignores their Z coordinates.
		/// </summary>
		protected internal bool Only2d
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return this.m_only2d;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				this.m_only2d = value;
			}
		}
	}
}
