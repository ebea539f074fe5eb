using System;
using System.Globalization;
using Teigha.Geometry;

namespace LanlaZa.EditorInput
{
	/// <summary>
	/// Base class of the options of the Editor's prompts and of the jig prompts: the message shown to the user,
	/// the keywords accepted at the prompt and the default value.
	/// </summary>
	///
	/// <seealso cref="LanlaZa.EditorInput.Editor" />
	public abstract class PromptOptions : IDisposable
	{
		#region Private Data Members
		private string m_message;
		private KeywordCollection m_keywords;
		private bool m_appendKeywordsToMessage;
		private bool m_isReadOnly;
		private bool m_useDefaultValue;
		private object m_defaultValue;
		#endregion

		#region Constructors
		/// <summary>
		/// Options with a message; keywords added later are appended to the message when the prompt is shown.
		/// </summary>
		/// <param name="message">Text displayed to the user as a prompt.</param>
		protected internal PromptOptions(string message)
		{
			m_message = message;
			// Keywords added later are formatted into the prompt by FormatPrompt.
			m_appendKeywordsToMessage = true;
		}

		/// <summary>
		/// Options with a message that already shows its keywords, as in "Enter an option [Yes/No] &lt;Yes&gt;: ".
		/// The keywords in brackets are the local keywords; a keyword named in angle brackets after them is the default keyword.
		/// The message is shown as given, so the keywords are not appended to it.
		/// </summary>
		/// <param name="messageAndKeywords">Text displayed to the user as a prompt, with the local keywords in brackets, separated by '/'.</param>
		/// <param name="globalKeywords">The global names of the keywords, separated by spaces, in the order of the local keywords; null or empty if they equal the local ones.</param>
		/// <exception cref="System.ArgumentException"></exception>
		protected internal PromptOptions(string messageAndKeywords, string globalKeywords)
		{
			// Parse throws ArgumentException on an unbalanced bracket, an empty keyword or a
			// global count that differs from the local count. The full text is stored as the
			// message, because it is shown as given.
			PromptParser parser = new PromptParser();
			parser.Parse(messageAndKeywords, globalKeywords);
			m_message = messageAndKeywords;
			m_keywords = parser.Keywords;
			m_appendKeywordsToMessage = false;
		}

		/// <summary>
		/// Options describing a prompt the host issues: the prompt as displayed, an initget-style keyword list
		/// ("Local1 Local2 _Global1 Global2") and the default value. They are read-only.
		/// </summary>
		private protected PromptOptions(string promptString, string keywordList, object defaultValue)
		{
			m_message = promptString;
			m_appendKeywordsToMessage = false;
			// A null list leaves m_keywords null; the Keywords getter creates an empty collection
			// on first access.
			if (keywordList != null)
			{
				PromptParser parser = new PromptParser();
				parser.ParseKeywordList(keywordList);
				m_keywords = parser.Keywords;
			}
			m_defaultValue = defaultValue;
			// Any non-null default turns on its use, including a boxed zero.
			m_useDefaultValue = defaultValue != null;
			m_isReadOnly = true;
		}
		#endregion

		#region Utility Methods
		/// <summary>
		/// Removes the trailing blanks and colons of a message; the prompt adds its own ": ".
		/// </summary>
		internal static string TrimTrailingCharacters(string message)
		{
			if (message == null)
				return null;
			// Any mix of these characters is removed from the end: "Pick point: \n" becomes "Pick
			// point", and "Ratio ::" becomes "Ratio".
			return message.TrimEnd(' ', '\t', '\r', '\n', ':');
		}

		/// <summary>
		/// Throws when the options are read-only (options describing a prompt the host issues).
		/// </summary>
		/// <exception cref="System.InvalidOperationException"></exception>
		protected internal void throwIfReadOnly()
		{
			if (m_isReadOnly)
				throw new InvalidOperationException("The prompt options are read-only.");
		}

		/// <summary>
		/// The default value as shown in the prompt, between angle brackets.
		/// </summary>
		/// <exception cref="System.NullReferenceException">The default value is not set.</exception>
		protected internal virtual string GetDefaultValueString()
		{
			// This reads the stored value even when UseDefaultValue is off.
			object value = m_defaultValue;
			if (value == null)
				throw new NullReferenceException("Default value is not set.");
			// Point coordinates use the current distance unit format. Other values use the
			// invariant culture, so 2.5 shows as "2.5" in every culture.
			if (value is Point3d)
			{
				Point3d point = (Point3d)value;
				return LanlaZa.Runtime.Converter.DistanceToString(point.X, LanlaZa.Runtime.DistanceUnitFormat.Current, -1) + ","
					+ LanlaZa.Runtime.Converter.DistanceToString(point.Y, LanlaZa.Runtime.DistanceUnitFormat.Current, -1) + ","
					+ LanlaZa.Runtime.Converter.DistanceToString(point.Z, LanlaZa.Runtime.DistanceUnitFormat.Current, -1);
			}
			return Convert.ToString(value, CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// The prompt as shown: the message as given when it shows its keywords itself; otherwise the message, the visible
		/// keywords, the default value between angle brackets and ": ".
		/// </summary>
		internal string FormatPrompt()
		{
			// A message that shows its own keywords gets no keywords, no default and no ": "
			// appended.
			if (!m_appendKeywordsToMessage)
				return m_message;
			// A null message gives an empty text. For example, "Radius: " with no visible keywords
			// and a default of 5.0 gives "Radius <5>: ".
			string prompt = TrimTrailingCharacters(m_message) ?? "";
			// The display string is told whether a default value will follow it.
			string keywords = Keywords.GetDisplayString(PromptDefault != null);
			if (keywords.Length != 0)
				prompt += " " + keywords;
			// PromptDefault is null when UseDefaultValue is off, so a stored value is then not
			// shown.
			if (PromptDefault != null)
				prompt += " <" + GetDefaultValueString() + ">";
			return prompt + ": ";
		}
		#endregion

		#region Properties
		/// <summary>
		/// The text displayed to the user as a prompt.
		/// </summary>
		public string Message
		{
			get { return m_message; }
			set
			{
				throwIfReadOnly();
				m_message = value;
			}
		}

		/// <summary>
		/// The keywords accepted at the prompt.
		/// </summary>
		public KeywordCollection Keywords
		{
			get
			{
				// The collection is created once and kept, so keywords added to the returned
				// collection change the prompt.
				if (m_keywords == null)
					m_keywords = new KeywordCollection();
				return m_keywords;
			}
		}

		/// <summary>
		/// Indicates whether the visible keywords are appended to the message when the prompt is shown.
		/// </summary>
		public bool AppendKeywordsToMessage
		{
			get { return m_appendKeywordsToMessage; }
			set
			{
				throwIfReadOnly();
				m_appendKeywordsToMessage = value;
			}
		}

		/// <summary>
		/// Indicates whether the options can no longer be changed.
		/// </summary>
		public bool IsReadOnly
		{
			get { return m_isReadOnly; }
		}

		/// <summary>
		/// Indicates whether an empty input gives the default value. Setting a default value turns it on.
		/// </summary>
		protected internal bool UseDefaultValue
		{
			get { return m_useDefaultValue; }
			set
			{
				throwIfReadOnly();
				m_useDefaultValue = value;
			}
		}

		/// <summary>
		/// The default value, boxed with the type of the prompt's value (double, int, Point3d or string); null if not set.
		/// </summary>
		internal object DefaultValueWorker
		{
			get { return m_defaultValue; }
			set
			{
				throwIfReadOnly();
				m_defaultValue = value;
				// Setting null turns the default off. Setting a value turns it back on, even after
				// UseDefaultValue was set to false.
				m_useDefaultValue = value != null;
			}
		}

		/// <summary>
		/// The default value an empty input gives; null if there is none.
		/// </summary>
		internal object PromptDefault
		{
			get { return m_useDefaultValue ? m_defaultValue : null; }
		}

		/// <summary>
		/// Indicates whether the keywords have a default keyword, given for an empty input.
		/// </summary>
		internal bool HasDefaultKeyword
		{
			get { return m_keywords != null && m_keywords.Default != null; }
		}
		#endregion

		#region IDisposable
		/// <summary />
		protected virtual void Dispose(bool disposing)
		{
		}

		/// <summary />
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		#endregion
	}
}
