/*
 * Event data that hands one PromptDoubleOptions instance, set at construction, to subscribers.
 */
using System;

namespace LanlaZa.EditorInput
{
	public class PromptDoubleOptionsEventArgs : EventArgs
	{
		private PromptDoubleOptions m_options;
		internal PromptDoubleOptionsEventArgs(PromptDoubleOptions options) { m_options = options; }

		public PromptDoubleOptions Options { get { return m_options; } }
	}
}
