/*
 * Event data that hands one PromptNestedEntityResult, fixed at construction, to event subscribers.
 */
using System;

namespace LanlaZa.EditorInput
{
	public class PromptNestedEntityResultEventArgs : EventArgs
	{
		private PromptNestedEntityResult m_result;
		internal PromptNestedEntityResultEventArgs(PromptNestedEntityResult result) { m_result = result; }

		public PromptNestedEntityResult Result { get { return m_result; } }
	}
}
