/*
 * Event data that hands one PromptPointOptions instance, set at construction, to subscribers.
 */
using System;

namespace LanlaZa.EditorInput
{
	public class PromptPointOptionsEventArgs : EventArgs
	{
		private PromptPointOptions m_options;
		internal PromptPointOptionsEventArgs(PromptPointOptions options) { m_options = options; }

		public PromptPointOptions Options { get { return m_options; } }
	}
}
