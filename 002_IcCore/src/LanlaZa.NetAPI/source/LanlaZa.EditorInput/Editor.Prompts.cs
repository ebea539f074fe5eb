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
			return DoPrompt(() => FirePromptingForAngle(new PromptAngleOptionsEventArgs(options)), options.DoIt, r => FirePromptedForAngle(new PromptDoubleResultEventArgs(r)));
		}

		private PromptPointResult DoPrompt(PromptCornerOptions options) {
			return DoPrompt(() => FirePromptingForCorner(new PromptPointOptionsEventArgs(options as PromptPointOptions ?? new PromptPointOptions(options.BasePoint, true, options.FormatPrompt(), options.GetInitGetFlags(), options.Keywords.GetKeywordList()))), options.DoIt, r => FirePromptedForCorner(new PromptPointResultEventArgs(r)));
		}

		private PromptDoubleResult DoPrompt(PromptDistanceOptions options) {
			return DoPrompt(() => FirePromptingForDistance(new PromptDistanceOptionsEventArgs(options)), options.DoIt, r => FirePromptedForDistance(new PromptDoubleResultEventArgs(r)));
		}

		private PromptDoubleResult DoPrompt(PromptDoubleOptions options) {
			return DoPrompt(() => FirePromptingForDouble(new PromptDoubleOptionsEventArgs(options)), options.DoIt, r => FirePromptedForDouble(new PromptDoubleResultEventArgs(r)));
		}

		private PromptIntegerResult DoPrompt(PromptIntegerOptions options) {
			return DoPrompt(() => FirePromptingForInteger(new PromptIntegerOptionsEventArgs(options)), options.DoIt, r => FirePromptedForInteger(new PromptIntegerResultEventArgs(r)));
		}

		private PromptResult DoPrompt(PromptKeywordOptions options) {
			return DoPrompt(() => FirePromptingForKeyword(new PromptKeywordOptionsEventArgs(options)), options.DoIt, r => FirePromptedForKeyword(new PromptStringResultEventArgs(r)));
		}

		private PromptPointResult DoPrompt(PromptPointOptions options) {
			return DoPrompt(() => FirePromptingForPoint(new PromptPointOptionsEventArgs(options)), options.DoIt, r => FirePromptedForPoint(new PromptPointResultEventArgs(r)));
		}

		private PromptResult DoPrompt(PromptStringOptions options) {
			return DoPrompt(() => FirePromptingForString(new PromptStringOptionsEventArgs(options)), options.DoIt, r => FirePromptedForString(new PromptStringResultEventArgs(r)));
		}

		// With this editor current: raises the Prompting event, asks through the options, raises the Prompted event with the result.
		private unsafe TResult DoPrompt<TResult>(Action prompting, Func<TResult> doIt, Action<TResult> prompted) {
			MakeSafeCurrentEditor guard;
			Module1.SetCurrentEditorSafe(&guard, this);
			try {
				prompting();
				TResult result = doIt();
				prompted(result);
				return result;
			}
			finally {
				Module1.RestoreCurrentEditor(&guard);
			}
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
