/*
 * Event data that hands one PromptIntegerOptions instance, set at construction, to subscribers.
 */
using System;

namespace LanlaZa.EditorInput
{
	public class PromptIntegerOptionsEventArgs : EventArgs
	{
		private PromptIntegerOptions m_options;
		internal PromptIntegerOptionsEventArgs(PromptIntegerOptions options) { m_options = options; }

		public PromptIntegerOptions Options { get { return m_options; } }
	}
}
