/*
 * Event data that hands one PromptDistanceOptions instance, fixed at construction, to subscribers.
 */
using System;

namespace LanlaZa.EditorInput
{
	public class PromptDistanceOptionsEventArgs : EventArgs
	{
		private PromptDistanceOptions m_options;
		internal PromptDistanceOptionsEventArgs(PromptDistanceOptions options) { m_options = options; }

		public PromptDistanceOptions Options { get { return m_options; } }
	}
}
