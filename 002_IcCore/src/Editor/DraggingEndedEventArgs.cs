using System;

namespace LanlaZa.EditorInput
{
	public class DraggingEndedEventArgs : EventArgs
	{
		private ValueType m_offset;
		private ValueType m_pickPoint;
		private PromptStatus m_status;

		public ValueType Offset { get { return m_offset; } }
		public ValueType PickPoint { get { return m_pickPoint; } }
		public PromptStatus Status { get { return m_status; } }
	}
}
