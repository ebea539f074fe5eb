/*
 * Event data wrapping a general PromptResult, not a string-specific type, fixed at construction.
 */
using System;

namespace LanlaZa.EditorInput
{
	public class PromptStringResultEventArgs : EventArgs
	{
		private PromptResult m_result;
		internal PromptStringResultEventArgs(PromptResult result) { m_result = result; }

		public PromptResult Result { get { return m_result; } }
	}
}
