namespace LanlaZa.EditorInput {
	#region using statements
	using System;

	using Teigha.Geometry;
	#endregion

	// The prompting half of the Editor: asking the host's command line for values, entities and selections.
	public sealed partial class Editor {
		//------------------------------
		// prompts for a value
		//------------------------------

		private PromptDoubleResult DoPrompt(PromptAngleOptions options) {
			throw new NotImplementedException("Editor prompts");
		}

		private PromptPointResult DoPrompt(PromptCornerOptions options) {
			throw new NotImplementedException("Editor prompts");
		}

		private PromptDoubleResult DoPrompt(PromptDistanceOptions options) {
			throw new NotImplementedException("Editor prompts");
		}

		private PromptDoubleResult DoPrompt(PromptDoubleOptions options) {
			throw new NotImplementedException("Editor prompts");
		}

		private PromptIntegerResult DoPrompt(PromptIntegerOptions options) {
			throw new NotImplementedException("Editor prompts");
		}

		private PromptResult DoPrompt(PromptKeywordOptions options) {
			throw new NotImplementedException("Editor prompts");
		}

		private PromptPointResult DoPrompt(PromptPointOptions options) {
			throw new NotImplementedException("Editor prompts");
		}

		private PromptResult DoPrompt(PromptStringOptions options) {
			throw new NotImplementedException("Editor prompts");
		}

		//------------------------------
		// entity picks
		//------------------------------

		private PromptEntityResult DoPrompt(PromptEntityOptions options) {
			throw new NotImplementedException("Entity picks");
		}

		private PromptNestedEntityResult DoPrompt(PromptNestedEntityOptions options) {
			throw new NotImplementedException("Entity picks");
		}

		//------------------------------
		// selection
		//------------------------------

		/// <summary>
		/// Prompts user to indicate a selection set.
		/// </summary>
		/// <param name="options">Optional parameters of user promt.</param>
		/// <param name="filter">Given filter for indicated entities.</param>
		/// <returns>Indicated selection set info.</returns>
		public PromptSelectionResult GetSelection(PromptSelectionOptions options, SelectionFilter filter) {
			throw new NotImplementedException("Selection");
		}

		/// <summary>
		/// Prompts user to indicate a selection set.
		/// </summary>
		/// <param name="filter">Given filter for indicated entities.</param>
		/// <returns>Indicated selection set info.</returns>
		public PromptSelectionResult GetSelection(SelectionFilter filter) {
			throw new NotImplementedException("Selection");
		}

		/// <summary>
		/// Prompts user to indicate a selection set by selecting all visible objects.
		/// </summary>
		/// <param name="filter">Given filter for indicated entities.</param>
		/// <returns>Indicated selection set info.</returns>
		public PromptSelectionResult SelectAll(SelectionFilter filter) {
			throw new NotImplementedException("Selection");
		}

		/// <summary>
		/// Prompts user to indicate a selection set by indicating a crossing polygon.
		/// </summary>
		/// <param name="polygon">Coordinates of the crossing polygon selection set indication frame in WCS.</param>
		/// <param name="filter">Given filter for indicated entities.</param>
		/// <returns>Indicated selection set info.</returns>
		public PromptSelectionResult SelectCrossingPolygon(Point3dCollection polygon, SelectionFilter filter) {
			throw new NotImplementedException("Selection");
		}

		/// <summary>
		/// Prompts user to indicate a selection set by indicating a crossing window.
		/// </summary>
		/// <param name="pt1">The first corner of the crossing window selection set indication frame in WCS.</param>
		/// <param name="pt2">The second corner of the crossing window selection set indication frame in WCS.</param>
		/// <param name="filter">Given filter for indicated entities.</param>
		/// <param name="forceSubEntitySelection">Select subentities.</param>
		/// <returns>Indicated selection set info.</returns>
		public PromptSelectionResult SelectCrossingWindow(Point3d pt1, Point3d pt2, SelectionFilter filter, bool forceSubEntitySelection) {
			throw new NotImplementedException("Selection");
		}

		/// <summary>
		/// Prompts user to indicate a selection set by indicating a fence.
		/// </summary>
		/// <param name="fence">Coordinates of the fence selection set indication frame in WCS.</param>
		/// <param name="filter">Given filter for indicated entities.</param>
		/// <returns>Indicated selection set info.</returns>
		public PromptSelectionResult SelectFence(Point3dCollection fence, SelectionFilter filter) {
			throw new NotImplementedException("Selection");
		}

		/// <summary>
		/// Prompts user to indicate a selection set by indicating a window.
		/// </summary>
		/// <param name="pt1">The first corner of the window selection set indication frame in WCS.</param>
		/// <param name="pt2">The second corner of the window selection set indication frame in WCS.</param>
		/// <param name="filter">Given filter for indicated entities.</param>
		/// <returns>Indicated selection set info.</returns>
		public PromptSelectionResult SelectWindow(Point3d pt1, Point3d pt2, SelectionFilter filter) {
			throw new NotImplementedException("Selection");
		}

		/// <summary>
		/// Prompts user to indicate a selection set by indicating a window polygon.
		/// </summary>
		/// <param name="polygon">Coordinates of the window polygon selection set indication frame in WCS.</param>
		/// <param name="filter">Given filter for indicated entities.</param>
		/// <returns>Indicated selection set info.</returns>
		public PromptSelectionResult SelectWindowPolygon(Point3dCollection polygon, SelectionFilter filter) {
			throw new NotImplementedException("Selection");
		}
	}
}
