using System;
using System.Collections.Generic;

namespace LanlaZa.EditorInput
{
	/// <summary>
	/// Splits a prompt of the form "Message [Local1/Local2] &lt;Local1&gt;: " into its message text and its keywords.
	/// </summary>
	/// <remarks>
	/// The names between the brackets, separated by '/', are the local (and display) names of the keywords; the
	/// global keywords, separated by spaces, give their global names in the same order (when none are given, the
	/// global names equal the local ones). A keyword named between angle brackets after the list is the default keyword.
	/// </remarks>
	internal sealed class PromptParser
	{
		#region Private Data Members
		private string m_prompt = "";
		private KeywordCollection m_keywords = new KeywordCollection();
		#endregion

		#region Public Member Functions
		/// <summary>
		/// Parses a message with its keywords.
		/// </summary>
		/// <param name="messageAndKeywords">The message, with the local keywords in brackets.</param>
		/// <param name="globalKeywords">The global keywords, separated by spaces; null or empty if they equal the local ones.</param>
		/// <exception cref="System.ArgumentException">Unbalanced brackets, an empty keyword, or as many global as local keywords are not given.</exception>
		internal void Parse(string messageAndKeywords, string globalKeywords)
		{
			// Each parse starts from empty results, so a parser can be reused without keeping
			// earlier keywords.
			m_prompt = "";
			m_keywords = new KeywordCollection();
			if (messageAndKeywords == null)
				messageAndKeywords = "";

			// Runs of blanks and tabs count as one separator; null or blank input gives no global
			// keywords.
			string[] globals = SplitBlanks(globalKeywords);
			int open = messageAndKeywords.IndexOf('[');
			// Without '[', the whole text is the message. A stray ']' or any global keywords then
			// throw.
			if (open < 0)
			{
				if (messageAndKeywords.IndexOf(']') >= 0)
					throw new ArgumentException("Missing '[' in the keyword list.", "messageAndKeywords");
				if (globals.Length != 0)
					throw new ArgumentException("Global keywords are given but the message has no keyword list.", "globalKeywords");
				m_prompt = PromptOptions.TrimTrailingCharacters(messageAndKeywords);
				return;
			}
			// Only the first bracketed list is read; a second list after it stays in the message
			// text.
			int close = messageAndKeywords.IndexOf(']', open + 1);
			if (close < 0)
				throw new ArgumentException("Missing ']' in the keyword list.", "messageAndKeywords");

			// "Enter [Yes/No] <No>: " gives the locals "Yes" and "No". "[Yes//No]" and "[]" each
			// yield an empty name and throw.
			string[] locals = messageAndKeywords.Substring(open + 1, close - open - 1).Split('/');
			for (int i = 0; i < locals.Length; i++)
			{
				locals[i] = locals[i].Trim();
				if (locals[i].Length == 0)
					throw new ArgumentException("Empty keyword in the keyword list.", "messageAndKeywords");
			}
			// With no globals, each local name is also the global name; otherwise the counts must
			// match exactly.
			if (globals.Length != 0 && globals.Length != locals.Length)
				throw new ArgumentException("The number of global keywords differs from the number of keywords in the list.", "globalKeywords");
			for (int i = 0; i < locals.Length; i++)
				m_keywords.Add(globals.Length != 0 ? globals[i] : locals[i], locals[i], locals[i]);

			string before = messageAndKeywords.Substring(0, open).TrimEnd();
			string after = messageAndKeywords.Substring(close + 1);
			// Only the first "<...>" after the list is examined.
			int lt = after.IndexOf('<');
			int gt = lt < 0 ? -1 : after.IndexOf('>', lt + 1);
			if (gt > lt)
			{
				string name = after.Substring(lt + 1, gt - lt - 1).Trim();
				Keyword keyword = FindLocal(name);
				if (keyword != null)
				{
					// The default is stored by its global name. For "Enter [Yes/No] <No>: " with
					// globals "Y N", the default is "N" and the message becomes "Enter".
					m_keywords.Default = keyword.GlobalName;
					// A name that matches no keyword is left in place: "Scale [Fit/Custom] <1.0>:
					// " gives the message "Scale <1.0>".
					after = after.Substring(0, lt) + after.Substring(gt + 1);
				}
			}
			after = after.Trim();
			// A space joins the two parts unless the text after the list starts with ':'.
			if (before.Length != 0 && after.Length != 0 && after[0] != ':')
				before += " ";
			m_prompt = PromptOptions.TrimTrailingCharacters(before + after);
		}

		/// <summary>
		/// Parses an initget-style keyword list: the local names separated by spaces, then optionally the
		/// global names in the same order, the first of them prefixed by '_' ("Yes No _Yes No").
		/// </summary>
		/// <exception cref="System.ArgumentException">As many global as local keywords are not given.</exception>
		internal void ParseKeywordList(string keywords)
		{
			m_prompt = "";
			m_keywords = new KeywordCollection();
			List<string> locals = new List<string>();
			List<string> globals = new List<string>();
			string[] tokens = SplitBlanks(keywords);
			for (int i = 0; i < tokens.Length; i++)
			{
				string token = tokens[i];
				// RemoveEmptyEntries guarantees non-empty tokens, so token[0] exists. The first
				// token starting with '_' switches to global names, and later tokens keep any '_'.
				// A lone "_" is dropped and does not switch, so "Yes No _Y N" gives the globals
				// "Y" and "N".
				if (globals.Count == 0 && token[0] == '_')
				{
					if (token.Length > 1)
						globals.Add(token.Substring(1));
				}
				else if (globals.Count != 0)
					globals.Add(token);
				else
					locals.Add(token);
			}
			// When no global names are given, each local name is also the global name.
			if (globals.Count != 0 && globals.Count != locals.Count)
				throw new ArgumentException("The number of global keywords differs from the number of local keywords.", "keywords");
			for (int i = 0; i < locals.Count; i++)
				m_keywords.Add(globals.Count != 0 ? globals[i] : locals[i], locals[i], locals[i]);
		}
		#endregion

		#region Utility Methods
		private static string[] SplitBlanks(string text)
		{
			if (text == null)
				return new string[0];
			return text.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
		}

		private Keyword FindLocal(string name)
		{
			for (int i = 0; i < m_keywords.Count; i++)
			{
				Keyword keyword = m_keywords[i];
				// The comparison is ordinal and ignores case, and the first matching keyword wins.
				if (string.Equals(keyword.LocalName, name, StringComparison.OrdinalIgnoreCase)
					|| string.Equals(keyword.DisplayName, name, StringComparison.OrdinalIgnoreCase))
					return keyword;
			}
			return null;
		}
		#endregion

		#region Properties
		/// <summary>
		/// The message without its keyword list, default keyword and trailing colon.
		/// </summary>
		internal string Prompt
		{
			get { return m_prompt; }
		}
		/// <summary>
		/// The keywords of the parsed string.
		/// </summary>
		internal KeywordCollection Keywords
		{
			get { return m_keywords; }
		}
		#endregion
	}
}
