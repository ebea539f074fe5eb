/*
 * Event data that hands one PromptDoubleResult, fixed at construction, to event subscribers.
 */
using System;

namespace LanlaZa.EditorInput
{
	public class PromptDoubleResultEventArgs : EventArgs
	{
		private PromptDoubleResult m_result;
		internal PromptDoubleResultEventArgs(PromptDoubleResult result) { m_result = result; }

		public PromptDoubleResult Result { get { return m_result; } }
	}
}
