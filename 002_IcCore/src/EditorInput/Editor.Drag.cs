namespace LanlaZa.EditorInput {
	#region using statements
	using System;
	#endregion

	// The dragging half of the Editor: a jig dragged through the host.
	public sealed partial class Editor {
		/// <summary>
		/// Drags the jig: its sampler takes each sample the user gives, its update and drawing follow, until the user ends the drag.
		/// </summary>
		/// <param name="jig">The jig to drag.</param>
		/// <returns>The result of the jig's last prompt, with the status the drag ended with.</returns>
		public unsafe PromptResult Drag(Jig jig) {
			// This editor is current for the whole drag; the finally restores it even if drag
			// throws.
			MakeSafeCurrentEditor guard;
			Module1.SetCurrentEditorSafe(&guard, this);
			try {
				IcEdJig.DragStatus status = IcEdJig.drag(jig.CreateImp());
				// A jig that recorded no prompt result yields a Cancel result with a null value.
				PromptResult result = jig.Prompts.Result ?? new PromptResult(PromptStatus.Cancel, null);
				// A cancelled drag overrides the last prompt's status but keeps its value.
				if (status == IcEdJig.DragStatus.Cancel)
					result.SetStatus(PromptStatus.Cancel);
				return result;
			}
			finally {
				Module1.RestoreCurrentEditor(&guard);
			}
		}
	}
}
