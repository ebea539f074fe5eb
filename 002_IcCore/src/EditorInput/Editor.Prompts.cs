namespace LanlaZa.EditorInput {
	#region using statements
	using System;
	using System.Collections;

	using Teigha.Geometry;
	#endregion

	// The prompting half of the Editor: asking the host's command line for values, entities and selections.
	public sealed partial class Editor {
		//------------------------------
		// prompts for a value
		//------------------------------

		private PromptDoubleResult DoPrompt(PromptAngleOptions options) {
			// Each typed overload pairs its Prompting and Prompted events with the options' own
			// DoIt; the generic overload below sets the order.
			return DoPrompt(() => FirePromptingForAngle(new PromptAngleOptionsEventArgs(options)), options.DoIt, r => FirePromptedForAngle(new PromptDoubleResultEventArgs(r)));
		}

		private PromptPointResult DoPrompt(PromptCornerOptions options) {
			// Corner handlers take point options. Corner options that are not already point
			// options are copied into new ones from the base point, formatted prompt, get flags
			// and keyword list, so handlers see a different object from the one DoIt reads.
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
			// The guard is a stack local, so its address stays fixed between the set and restore
			// calls.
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
			return DoPrompt(() => FirePromptingForEntity(new PromptEntityOptionsEventArgs(options)), options.DoIt, r => FirePromptedForEntity(new PromptEntityResultEventArgs(r)));
		}

		private PromptNestedEntityResult DoPrompt(PromptNestedEntityOptions options) {
			return DoPrompt(() => FirePromptingForNestedEntity(new PromptNestedEntityOptionsEventArgs(options)), options.DoIt, r => FirePromptedForNestedEntity(new PromptNestedEntityResultEventArgs(r)));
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
			// With no mode, Select asks as the options say. Only this path raises the selection
			// events; SelectAll and the Select helpers below do not.
			return DoPrompt(() => FirePromptingForSelection(new PromptSelectionOptionsEventArgs(options)), () => Select(null, null, filter, options, false), r => FirePromptedForSelection(new PromptSelectionResultEventArgs(r)));
		}

		/// <summary>
		/// Prompts user to indicate a selection set.
		/// </summary>
		/// <param name="filter">Given filter for indicated entities.</param>
		/// <returns>Indicated selection set info.</returns>
		public PromptSelectionResult GetSelection(SelectionFilter filter) {
			return GetSelection(new PromptSelectionOptions(), filter);
		}

		/// <summary>
		/// Prompts user to indicate a selection set by selecting all visible objects.
		/// </summary>
		/// <param name="filter">Given filter for indicated entities.</param>
		/// <returns>Indicated selection set info.</returns>
		public PromptSelectionResult SelectAll(SelectionFilter filter) {
			// X passes no points, so the corner array stays null.
			return Select("X", null, filter, null, false);
		}

		/// <summary>
		/// Prompts user to indicate a selection set by indicating a crossing polygon.
		/// </summary>
		/// <param name="polygon">Coordinates of the crossing polygon selection set indication frame in WCS.</param>
		/// <param name="filter">Given filter for indicated entities.</param>
		/// <returns>Indicated selection set info.</returns>
		public PromptSelectionResult SelectCrossingPolygon(Point3dCollection polygon, SelectionFilter filter) {
			return Select("CP", polygon, filter, null, false);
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
			// This is the only mode that passes forceSubEntitySelection; the others always pass
			// false.
			return Select("C", new[] { pt1, pt2 }, filter, null, forceSubEntitySelection);
		}

		/// <summary>
		/// Prompts user to indicate a selection set by indicating a fence.
		/// </summary>
		/// <param name="fence">Coordinates of the fence selection set indication frame in WCS.</param>
		/// <param name="filter">Given filter for indicated entities.</param>
		/// <returns>Indicated selection set info.</returns>
		public PromptSelectionResult SelectFence(Point3dCollection fence, SelectionFilter filter) {
			return Select("F", fence, filter, null, false);
		}

		/// <summary>
		/// Prompts user to indicate a selection set by indicating a window.
		/// </summary>
		/// <param name="pt1">The first corner of the window selection set indication frame in WCS.</param>
		/// <param name="pt2">The second corner of the window selection set indication frame in WCS.</param>
		/// <param name="filter">Given filter for indicated entities.</param>
		/// <returns>Indicated selection set info.</returns>
		public PromptSelectionResult SelectWindow(Point3d pt1, Point3d pt2, SelectionFilter filter) {
			return Select("W", new[] { pt1, pt2 }, filter, null, false);
		}

		/// <summary>
		/// Prompts user to indicate a selection set by indicating a window polygon.
		/// </summary>
		/// <param name="polygon">Coordinates of the window polygon selection set indication frame in WCS.</param>
		/// <param name="filter">Given filter for indicated entities.</param>
		/// <returns>Indicated selection set info.</returns>
		public PromptSelectionResult SelectWindowPolygon(Point3dCollection polygon, SelectionFilter filter) {
			return Select("WP", polygon, filter, null, false);
		}

		// Selects through the host by mode (X, W, C, WP, CP, F) with the points, or, with no mode, asks as the options say
		// (their keywords raising KeywordInput); the host's picks become the result's selection set.
		private unsafe PromptSelectionResult Select(string mode, IList points, SelectionFilter filter, PromptSelectionOptions options, bool forceSubEntitySelection) {
			Point3d[] corners = null;
			if (points != null) {
				// Each element must be a Point3d or the unboxing cast throws InvalidCastException;
				// an empty list gives an empty array.
				corners = new Point3d[points.Count];
				for (int i = 0; i < corners.Length; i++)
					corners[i] = (Point3d)points[i];
			}
			// With no options the prompt is null. With options but no MessageForAdding it is the
			// default text. Otherwise it is the normalized message with ": " appended.
			string prompt = options == null ? null : options.MessageForAdding == null ? "Select objects: " : PromptSelectionOptions.NormalizeMessage(options.MessageForAdding) + ": ";
			MakeSafeCurrentPromptSelectionOptions guard;
			// Makes the options current for the length of the host call; the outer finally
			// restores them even when icedSSGet or the result constructor throws.
			Module1.SetPromptSelectionOptionsSafe(&guard, options);
			try {
				IcDwgSelectionSetResultInterface* result;
				// An explicit mode wins over the options' controls. A null filter or null options
				// passes null for that argument.
				int status = Module1.icedSSGet(mode ?? GetControls(options), corners, filter?.GetFilter(), prompt, options?.Keywords.GetKeywordList(), &result);
				try {
					// Every flag is false without options. Sub-entity selection is forced by
					// either the argument or ForceSubSelections.
					return new PromptSelectionResult(status, options != null && options.AllowDuplicates, options != null && options.AllowSubSelections, forceSubEntitySelection || options != null && options.ForceSubSelections, options != null && options.PrepareOptionalDetails, result);
				} finally {
					// The native result is freed as soon as the constructor returns, even if it
					// throws, so the managed result must not keep the pointer.
					Module1.icedSSFree(result);
				}
			} finally {
				Module1.RestorePromptSelectionOptions(&guard);
			}
		}

		// The selection controls of the options, as the options' internal constructor reads them.
		private static string GetControls(PromptSelectionOptions options) {
			// Flags are appended in a fixed order: AllowDuplicates and SingleOnly alone give
			// ":D:S". With none set the string is empty.
			return (options.AllowDuplicates ? ":D" : "") + (options.SinglePickInSpace ? ":A" : "") + (options.SelectEverythingInAperture ? ":E" : "")
				+ (options.PrepareOptionalDetails ? ":N" : "") + (options.SingleOnly ? ":S" : "") + (options.AllowSubSelections ? ":U" : "")
				+ (options.ForceSubSelections ? ":V" : "") + (options.RejectObjectsOnLockedLayers ? ":L" : "")
				+ (options.RejectObjectsFromNonCurrentSpace ? ":C" : "") + (options.RejectPaperspaceViewport ? ":P" : "");
		}
	}
}
