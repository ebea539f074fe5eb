/*
 * Event data that hands one PromptNestedEntityOptions instance, fixed at construction, to event
 * subscribers.
 */
using System;

namespace LanlaZa.EditorInput
{
	public class PromptNestedEntityOptionsEventArgs : EventArgs
	{
		private PromptNestedEntityOptions m_options;
		internal PromptNestedEntityOptionsEventArgs(PromptNestedEntityOptions options) { m_options = options; }

		public PromptNestedEntityOptions Options { get { return m_options; } }
	}
}
