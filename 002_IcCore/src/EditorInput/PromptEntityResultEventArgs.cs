/*
 * Event data that hands one PromptEntityResult, fixed at construction, to event subscribers.
 */
using System;

namespace LanlaZa.EditorInput
{
	public class PromptEntityResultEventArgs : EventArgs
	{
		private PromptEntityResult m_result;
		internal PromptEntityResultEventArgs(PromptEntityResult result) { m_result = result; }

		public PromptEntityResult Result { get { return m_result; } }
	}
}
