/*
 * Describes a drag of a selection set and runs it through the native drag call. Both constructors
 * validate the selection and callback through CommonInit, and dispose the base options if that
 * throws. DoIt copies the callback to the static s_dragCallback and wraps the static Sample in a
 * delegate. It passes that delegate's function pointer to icedDragGen, together with the object
 * ids, prompt text, get flags, keywords and cursor. The native status, keyword text and final
 * point come back as a PromptPointResult. Because the callback sits in one static field, a drag
 * started while another is running replaces it.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

using Teigha.DatabaseServices;
using Teigha.Geometry;

namespace LanlaZa.EditorInput
{
	public class PromptDragOptions : PromptEditorOptions
	{
		private DragCallback m_callback;
		private DragCursor m_cursor;
		private SelectionSet m_selection;

		/// <summary>
		/// A null selection or callback throws ArgumentNullException before either field is
		/// assigned.
		/// </summary>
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
			// okay stays false if CommonInit throws, so the finally block disposes the base
			// options before the exception leaves the constructor.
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

		/// <summary>
		/// The empty try only guarantees that base.Dispose(true) runs; this class has nothing of
		/// its own to release.
		/// </summary>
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

		internal unsafe PromptResult DoIt()
		{
			// Set before the native call because Sample is static and reads the callback only from
			// this field.
			s_dragCallback = m_callback;
			DragSamplerType sampler = new DragSamplerType(Sample);
			Point3d value;
			string result;
			int status = Module1.icedDragGen(m_selection.GetObjectIds(), base.FormatPrompt(), base.GetInitGetFlags(), base.Keywords.GetKeywordList(), (int)m_cursor, Marshal.GetFunctionPointerForDelegate(sampler), out value, out result);
			// Keeps the delegate alive until icedDragGen returns; otherwise the collector could
			// reclaim it while native code still holds its function pointer.
			GC.KeepAlive(sampler);
			return new PromptPointResult(status, result, value);
		}

		// The drag's sampler: the callback's answer for the point, its matrix written back: moved (PromptStatus.OK), no change (PromptStatus.None) or cancel (PromptStatus.Cancel).
		unsafe private static int Sample(double* pt, DragSampleInfo* mt)
		{
			// The native sample info is reinterpreted as a Matrix3d and passed by ref, so the
			// callback's matrix changes land directly in native memory.
			SamplerStatus status = s_dragCallback(new Point3d(pt[0], pt[1], pt[2]), ref *(Matrix3d*)mt);
			return status == SamplerStatus.OK ? (int)PromptStatus.OK : status == SamplerStatus.NoChange ? (int)PromptStatus.None : (int)PromptStatus.Cancel;
		}

		unsafe private delegate int DragSamplerType(double* pt, DragSampleInfo* mt);
		/// <summary>
		/// Shared by every instance and thread; only the callback from the latest DoIt is in
		/// effect.
		/// </summary>
		unsafe internal static DragCallback s_dragCallback = null;
	}
}
