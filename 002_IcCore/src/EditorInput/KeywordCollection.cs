using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;

namespace LanlaZa.EditorInput
{
	/// <summary>
	/// A keyword accepted at a prompt.
	/// </summary>
	/// <remarks>
	/// The global name is what the program receives, the local name is what the user types,
	/// and the display name is what the prompt shows between the brackets.
	/// </remarks>
	public sealed class Keyword
	{
		#region Private Data Members
		private string m_globalName;
		private string m_localName;
		private string m_displayName;
		private bool m_visible;
		#endregion

		#region Constructors
		internal Keyword(string globalName, string localName, string displayName, bool visible)
		{
			m_globalName = globalName;
			m_localName = localName;
			m_displayName = displayName;
			m_visible = visible;
		}
		#endregion

		#region Properties
		/// <summary>
		/// The language-independent name given back as the prompt's string result.
		/// </summary>
		public string GlobalName
		{
			get { return m_globalName; }
		}
		/// <summary>
		/// The name the user types.
		/// </summary>
		public string LocalName
		{
			get { return m_localName; }
		}
		/// <summary>
		/// The text shown for the keyword in the prompt.
		/// </summary>
		public string DisplayName
		{
			get { return m_displayName; }
		}
		/// <summary>
		/// Indicates whether the keyword is shown in the prompt. A hidden keyword is still accepted.
		/// </summary>
		public bool Visible
		{
			get { return m_visible; }
			// Can change after Add; GetDisplayString reads it each time.
			set { m_visible = value; }
		}
		#endregion
	}

	/// <summary>
	/// The keywords accepted at a prompt.
	/// </summary>
	///
	/// <seealso cref="LanlaZa.EditorInput.PromptOptions" />
	public sealed class KeywordCollection : IEnumerable
	{
		#region Private Data Members
		/// <summary>
		/// Kept in insertion order. That order is used by the display string and the keyword list,
		/// and a keyword drag status indexes into it.
		/// </summary>
		private List<Keyword> m_keywords = new List<Keyword>();
		/// <summary>
		/// Holds a global name in the casing of the matching keyword, or null.
		/// </summary>
		private string m_default;
		#endregion

		#region Constructors
		internal KeywordCollection()
		{ }
		#endregion

		#region Public Member Functions
		/// <summary>
		/// Adds a keyword whose local and display names equal its global name.
		/// </summary>
		/// <exception cref="System.ArgumentException"></exception>
		public void Add(string globalName)
		{
			Add(globalName, globalName, globalName, true);
		}
		/// <summary>
		/// Adds a keyword whose display name equals its local name.
		/// </summary>
		/// <exception cref="System.ArgumentException"></exception>
		public void Add(string globalName, string localName)
		{
			Add(globalName, localName, localName, true);
		}
		/// <summary>
		/// Adds a visible keyword.
		/// </summary>
		/// <exception cref="System.ArgumentException"></exception>
		public void Add(string globalName, string localName, string displayName)
		{
			Add(globalName, localName, displayName, true);
		}
		/// <summary>
		/// Adds a keyword.
		/// </summary>
		/// <param name="globalName">The name given back as the prompt's string result; no blanks or '/'.</param>
		/// <param name="localName">The name the user types; no blanks or '/'.</param>
		/// <param name="displayName">The text shown in the prompt; no '/'.</param>
		/// <param name="visible">Whether the keyword is shown in the prompt.</param>
		/// <exception cref="System.ArgumentException">A name is empty or invalid, or a keyword with that global or local name exists.</exception>
		public void Add(string globalName, string localName, string displayName, bool visible)
		{
			CheckName(globalName, "globalName");
			CheckName(localName, "localName");
			// Unlike the two names, the display name may contain blanks.
			if (string.IsNullOrEmpty(displayName) || displayName.IndexOf('/') >= 0)
				throw new ArgumentException("Invalid keyword display name.", "displayName");
			// Global and local names are checked separately and case-insensitively: with "Yes"
			// present, adding global "yes" or local "YES" throws. A new global name may still
			// equal another keyword's local name.
			for (int i = 0; i < m_keywords.Count; i++)
			{
				Keyword keyword = m_keywords[i];
				if (string.Equals(keyword.GlobalName, globalName, StringComparison.OrdinalIgnoreCase)
					|| string.Equals(keyword.LocalName, localName, StringComparison.OrdinalIgnoreCase))
					throw new ArgumentException("Duplicate keyword: " + localName);
			}
			m_keywords.Add(new Keyword(globalName, localName, displayName, visible));
		}

		/// <summary>
		/// The visible keywords as the prompt shows them, "[Display1/Display2]", followed by " &lt;Default&gt;"
		/// when there is a default keyword and showNoDefault is false.
		/// </summary>
		/// <param name="showNoDefault">Leave the default keyword out.</param>
		/// <returns>The display string; empty when there is nothing to show.</returns>
		public string GetDisplayString(bool showNoDefault)
		{
			StringBuilder sb = new StringBuilder();
			for (int i = 0; i < m_keywords.Count; i++)
			{
				Keyword keyword = m_keywords[i];
				if (!keyword.Visible)
					continue;
				// Example: Yes, a hidden No and Maybe, with default Yes, give "[Yes/Maybe] <Yes>".
				// A hidden default still appears between the angle brackets.
				sb.Append(sb.Length == 0 ? "[" : "/");
				sb.Append(keyword.DisplayName);
			}
			if (sb.Length != 0)
				sb.Append(']');
			if (!showNoDefault && m_default != null)
			{
				if (sb.Length != 0)
					sb.Append(' ');
				// FindGlobal cannot return null here, because the setter only keeps names found in
				// the collection and keywords are never removed.
				sb.Append('<').Append(FindGlobal(m_default).DisplayName).Append('>');
			}
			return sb.ToString();
		}

		/// <summary>
		/// The keywords as an initget-style list for the host's prompt: the local names, then the global names in the
		/// same order with the first prefixed by '_' ("Yes No _Oui Non"); empty when there are none.
		/// </summary>
		internal string GetKeywordList()
		{
			StringBuilder locals = new StringBuilder();
			StringBuilder globals = new StringBuilder();
			// Hidden keywords are listed too, so they can still be typed. A single keyword "Yes"
			// gives "Yes _Yes".
			for (int i = 0; i < m_keywords.Count; i++)
			{
				locals.Append(m_keywords[i].LocalName).Append(' ');
				globals.Append(i == 0 ? "_" : " ").Append(m_keywords[i].GlobalName);
			}
			return (locals.ToString() + globals.ToString()).Trim();
		}

		/// <summary>
		/// Gets an enumerator over the Keyword items.
		/// </summary>
		public IEnumerator GetEnumerator()
		{
			return m_keywords.GetEnumerator();
		}
		#endregion

		#region Utility Methods
		private static void CheckName(string name, string paramName)
		{
			if (string.IsNullOrEmpty(name))
				throw new ArgumentException("A keyword name cannot be empty.", paramName);
			for (int i = 0; i < name.Length; i++)
			{
				// Any char.IsWhiteSpace character is rejected, including tabs and non-breaking
				// spaces.
				if (char.IsWhiteSpace(name[i]) || name[i] == '/')
					throw new ArgumentException("Invalid keyword name: " + name, paramName);
			}
		}

		private Keyword FindGlobal(string globalName)
		{
			for (int i = 0; i < m_keywords.Count; i++)
			{
				// Matches in any casing, as the duplicate check in Add does.
				if (string.Equals(m_keywords[i].GlobalName, globalName, StringComparison.OrdinalIgnoreCase))
					return m_keywords[i];
			}
			return null;
		}
		#endregion

		#region Properties
		/// <summary>
		/// The number of keywords.
		/// </summary>
		public int Count
		{
			get { return m_keywords.Count; }
		}
		/// <summary>
		/// The keyword at the given index.
		/// </summary>
		/// <exception cref="System.ArgumentOutOfRangeException"></exception>
		public Keyword this[int index]
		{
			get { return m_keywords[index]; }
		}
		/// <summary>
		/// The global name of the keyword given for an empty input; null if there is none.
		/// </summary>
		/// <exception cref="System.ArgumentException">No keyword of the collection has that global name.</exception>
		public string Default
		{
			get { return m_default; }
			set
			{
				if (value == null)
				{
					m_default = null;
					return;
				}
				Keyword keyword = FindGlobal(value);
				if (keyword == null)
					throw new ArgumentException("The default keyword is not in the collection: " + value);
				// Stores the collection's casing, so setting "yes" reads back as "Yes".
				m_default = keyword.GlobalName;
			}
		}
		#endregion
	}
}
