/*
 * Holds the outcome of a finished drag: the prompt status, plus the pick point and offset stored
 * as boxed ValueType values. All three are fixed at construction and can only be read.
 */
using System;

namespace LanlaZa.EditorInput
{
	public class DraggingEndedEventArgs : EventArgs
	{
		private ValueType m_offset;
		private ValueType m_pickPoint;
		private PromptStatus m_status;

		internal DraggingEndedEventArgs(PromptStatus status, ValueType pickPoint, ValueType offset)
		{
			m_status = status;
			m_pickPoint = pickPoint;
			m_offset = offset;
		}

		public ValueType Offset { get { return m_offset; } }
		public ValueType PickPoint { get { return m_pickPoint; } }
		public PromptStatus Status { get { return m_status; } }
	}
}
