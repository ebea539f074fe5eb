/*
 * Event data that hands one PromptPointResult, fixed at construction, to subscribers.
 */
using System;

namespace LanlaZa.EditorInput
{
	public class PromptPointResultEventArgs : EventArgs
	{
		private PromptPointResult m_result;
		internal PromptPointResultEventArgs(PromptPointResult result) { m_result = result; }

		public PromptPointResult Result { get { return m_result; } }
	}
}
