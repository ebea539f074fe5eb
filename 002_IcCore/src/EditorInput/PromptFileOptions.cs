/*
 * Base for file-name prompts. It keeps the message, caption, filter, initial folder and file name,
 * plus a flag word that subclasses toggle bit by bit. DoIt turns Filter into a default extension
 * through GetExtensions, then hands it to icedGetFileD with the message, initial folder, initial
 * file name and flags. A null answer becomes a Cancel result; any other string becomes an OK
 * result with that path. DialogCaption and DialogName fall back to the message when they are not
 * set.
 */
using System;
using System.Runtime.InteropServices;
using System.IO;
using System.Text;

namespace LanlaZa.EditorInput
{
	public abstract class PromptFileOptions
	{
		private string m_caption;
		private string m_dialogName;
		private string m_filter;
		private int m_filterIndex;
		private int m_flags;
		private string m_initialDirectory;
		private string m_initialFileName;
		private string m_message;
		private bool m_showReadOnly;

		private protected PromptFileOptions(string message)
		{
			m_message = message;
			m_flags = 0;
			// FilterIndex is 1-based; DoIt treats any out-of-range value as 1.
			m_filterIndex = 1;
		}

		private protected int Flags
		{
			get { return m_flags; }
			set { m_flags = value; }
		}

		private protected bool ShowReadOnlyCore
		{
			get { return m_showReadOnly; }
			set { m_showReadOnly = value; }
		}

		public bool AllowUrls
		{
			get { throw new NotSupportedException(); }
			set { throw new NotSupportedException(); }
		}
		public string DialogCaption { get { return GetDialogCaption(); } set { m_caption = value; } }
		public string DialogName { get { return GetDialogName(); } set { m_dialogName = value; } }
		public string Filter { get { return m_filter; } set { m_filter = value; } }
		public int FilterIndex { get { return m_filterIndex; } set { m_filterIndex = value; } }
		public string InitialDirectory
		{
			get { return m_initialDirectory; }
			set
			{
				// Null clears the folder. Otherwise trailing separators are trimmed and exactly
				// one is added, so on Windows both C:\Work and C:\Work\\ become C:\Work\.
				m_initialDirectory = null;

				if (value != null)
				{
					m_initialDirectory = value.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
				}
			}
		}
		public string InitialFileName { get { return m_initialFileName; } set { m_initialFileName = value; } }
		public string Message { get { return m_message; } set { m_message = value; } }
		public bool PreferCommandLine
		{
			get { throw new NotSupportedException(); }
			set { throw new NotSupportedException(); }
		}

		internal PromptFileNameResult DoIt()
		{
			string[] extensions = GetExtensions()?.Split('|');
			// Take Filter "Drawing (*.dwg)|*.dwg;*.dxf|All (*.*)|*.*". GetExtensions yields
			// "Drawing (*.dwg)|dwg;dxf,All (*.*)|*", and splitting that on | gives three parts.
			// FilterIndex 1 picks "dwg;dxf,All (*.*)", which is cut at the comma and then at the
			// semicolon to "dwg". FilterIndex 2 gives "*". A null Filter sends an empty extension.
			string extension = extensions == null ? "" : extensions[m_filterIndex >= 1 && m_filterIndex < extensions.Length ? m_filterIndex : 1].Split(',')[0].Split(';')[0];
			string file = Module1.icedGetFileD(GetCommandLinePrompt() ?? "", m_initialDirectory ?? "", m_initialFileName ?? "", extension, m_flags);
			return file == null
				? new PromptFileNameResult(PromptStatus.Cancel, null, false)
				: new PromptFileNameResult(PromptStatus.OK, file, false);
		}

		private string GetCommandLinePrompt() { return m_message; }
		
		private string GetDescriptions()
		{
			// Emits one description for each pair whose description is not empty, followed by one
			// extra | for each extension beyond the first. For example, "Text|*.txt;*.log" gives
			// "Text|".
			if (m_filter == null) return null;

			string[] tokens = m_filter.Split('|');
			if (tokens.Length % 2 != 0)
				throw new ArgumentException("Bad filter string");

			StringBuilder sb = new StringBuilder();
			for (int i = 0; i < tokens.Length; i += 2)
			{
				if (tokens[i].Length > 0)
				{
					if (sb.Length != 0)
						sb.Append('|');
					sb.Append(tokens[i]);
					string[] exts = tokens[i + 1].Split(';');
					for (int j = 0; j < exts.Length - 1; ++j)
						sb.Append('|');
				}
			}
			return sb.ToString();
		}
		
		private string GetDialogCaption()
		{
			if (m_caption != null) return m_caption;
			return m_message;
		}

		/// <summary>
		/// Uses the explicit name first, else the caption, else the message, with spaces turned
		/// into underscores: "Select file" becomes "Select_file".
		/// </summary>
		private string GetDialogName()
		{
			if (m_dialogName != null)
			{
				return m_dialogName;
			}
			string dialogName = null;
			if (m_caption != null)
			{
				dialogName = m_caption;
			}
			else
			{
				dialogName = m_message;
			}
			if (dialogName != null)
			{
				dialogName = dialogName.Replace(" ", "_");
			}
			return dialogName;
		}

		/// <summary>
		/// Produces description|ext;ext pairs joined by commas. Each extension loses its leading
		/// spaces and any leading *.
		/// </summary>
		private string GetExtensions()
		{
			if (m_filter == null)
				return null;

			string[] tokens = m_filter.Split('|');
			int num = tokens.Length;
			// An odd number of |-separated tokens, which includes an empty Filter, throws
			// ArgumentException out of DoIt.
			if (num%2 != 0)
				throw new ArgumentException("Bad filter string");

			StringBuilder sb = new StringBuilder();
			for (int index = 1; index < num; index += 2)
			{
				if (sb.Length != 0)
					sb.Append(",");
				sb.Append(tokens[index-1]);
				sb.Append("|");
				string[] subTokens = tokens[index].Split(';');
				bool first = true;
				for (int subIndex=0; subIndex < subTokens.Length; ++subIndex)
				{
					string subToken = subTokens[subIndex];
					if (first == false)
						sb.Append(";");
					first = false;
					string trimmedToken = subToken.TrimStart(' ');
					sb.Append(trimmedToken.StartsWith("*.") ? trimmedToken.Substring(2) : trimmedToken);	// remove "*."
				}
			}
			return sb.ToString();
		}
	}
}
