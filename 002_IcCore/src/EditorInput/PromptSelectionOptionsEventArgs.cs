/*
 * Event data that hands one PromptSelectionOptions instance, fixed at construction, to event
 * subscribers.
 */
using System;

namespace LanlaZa.EditorInput
{
	public class PromptSelectionOptionsEventArgs : EventArgs
	{
		private PromptSelectionOptions m_options;
		internal PromptSelectionOptionsEventArgs(PromptSelectionOptions options) { m_options = options; }

		public PromptSelectionOptions Options { get { return m_options; } }
	}
}
