/*
 * Event data that hands one PromptStringOptions instance, set at construction, to subscribers.
 */
using System;

namespace LanlaZa.EditorInput
{
	public class PromptStringOptionsEventArgs : EventArgs
	{
		private PromptStringOptions m_options;
		internal PromptStringOptionsEventArgs(PromptStringOptions options) { m_options = options; }

		public PromptStringOptions Options { get { return m_options; } }
	}
}
