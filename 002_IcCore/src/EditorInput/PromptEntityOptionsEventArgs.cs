/*
 * Event data that hands one PromptEntityOptions instance, set at construction, to subscribers.
 */
using System;

namespace LanlaZa.EditorInput
{
	public class PromptEntityOptionsEventArgs : EventArgs
	{
		private PromptEntityOptions m_options;
		internal PromptEntityOptionsEventArgs(PromptEntityOptions options) { m_options = options; }

		public PromptEntityOptions Options { get { return m_options; } }
	}
}
