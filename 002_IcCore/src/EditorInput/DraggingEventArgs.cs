/*
 * Event data carrying one prompt string, fixed at construction and read through Prompt.
 */
using System;

namespace LanlaZa.EditorInput
{
	public class DraggingEventArgs : EventArgs
	{
		private string m_prompt;

		public DraggingEventArgs(string prompt)
		{
			m_prompt = prompt;
		}

		public string Prompt { get { return m_prompt; } }
	}
}
