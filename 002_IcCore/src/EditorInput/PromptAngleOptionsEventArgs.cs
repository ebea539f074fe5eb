/*
 * Event data that hands one PromptAngleOptions instance, set at construction, to subscribers.
 */
using System;

namespace LanlaZa.EditorInput
{
	public class PromptAngleOptionsEventArgs : EventArgs
	{
		private PromptAngleOptions m_options;
		internal PromptAngleOptionsEventArgs(PromptAngleOptions options) { m_options = options; }

		public PromptAngleOptions Options { get { return m_options; } }
	}
}
