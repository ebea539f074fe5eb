using System;
using System.Runtime.ExceptionServices;

using Teigha.DatabaseServices;

namespace LanlaZa.EditorInput
{
	public class PromptDragOptions : PromptEditorOptions
	{
		private DragCallback m_callback;
		private DragCursor m_cursor;
		private SelectionSet m_selection;

		void CommonInit(SelectionSet selection, DragCallback callback)
		{
			if (selection == null)
				throw new ArgumentNullException("selection");

			if (callback == null)
				throw new ArgumentNullException("callback");

			m_selection = selection;
			m_callback = callback;
		}

		public PromptDragOptions(SelectionSet selection, string messageAndKeywords, string globalKeywords, DragCallback callback)
		: base(messageAndKeywords, globalKeywords)
		{
			bool okay = false;
			try
			{
				CommonInit(selection, callback);
				okay = true;
			}
			finally { if(!okay) Dispose(true); }
		}

		public PromptDragOptions(SelectionSet selection, string message, DragCallback callback)
		: base(message)
		{
			bool okay = false;
			try
			{
				CommonInit(selection, callback);
				okay = true;
			}
			finally { if(!okay) Dispose(true); }
		}

		new public bool AllowArbitraryInput
		{
			get { return base.AllowArbitraryInput; }
			set { base.AllowArbitraryInput = value; }
		}

		new public bool AllowNone
		{
			get { return base.AllowNone; }
			set { base.AllowNone = value; }
		}

		public DragCallback Callback { get { return m_callback; } set { m_callback = value; } }
		public DragCursor Cursor { get { return m_cursor; } set { m_cursor = value; } }
		public SelectionSet Selection { get { return m_selection; } }

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
				}
				finally { base.Dispose(true); }
			}
			else base.Dispose(disposing);
		}

		internal PromptResult DoIt()
		{
			throw new NotImplementedException("Drag and jigs");
		}

		unsafe private delegate int DragSamplerType(double* pt, DragSampleInfo* mt);
		unsafe internal static DragCallback callback = null;
	}
}
