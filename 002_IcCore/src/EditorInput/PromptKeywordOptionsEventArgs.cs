/*
 * Event data that hands one PromptKeywordOptions instance, set at construction, to subscribers.
 */
using System;

namespace LanlaZa.EditorInput
{
	public class PromptKeywordOptionsEventArgs : EventArgs
	{
		private PromptKeywordOptions m_options;
		internal PromptKeywordOptionsEventArgs(PromptKeywordOptions options) { m_options = options; }

		public PromptKeywordOptions Options { get { return m_options; } }
	}
}
