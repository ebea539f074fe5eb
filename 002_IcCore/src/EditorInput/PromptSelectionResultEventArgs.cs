/*
 * Event data that hands one PromptSelectionResult, fixed at construction, to event subscribers.
 */
using System;

namespace LanlaZa.EditorInput
{
	public class PromptSelectionResultEventArgs : EventArgs
	{
		private PromptSelectionResult m_result;
		internal PromptSelectionResultEventArgs(PromptSelectionResult result) { m_result = result; }

		public PromptSelectionResult Result { get { return m_result; } }
	}
}
