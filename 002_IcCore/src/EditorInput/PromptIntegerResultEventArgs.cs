/*
 * Event data that hands one PromptIntegerResult, fixed at construction, to event subscribers.
 */
using System;

namespace LanlaZa.EditorInput
{
	public class PromptIntegerResultEventArgs : EventArgs
	{
		private PromptIntegerResult m_result;
		internal PromptIntegerResultEventArgs(PromptIntegerResult result) { m_result = result; }

		public PromptIntegerResult Result { get { return m_result; } }
	}
}
