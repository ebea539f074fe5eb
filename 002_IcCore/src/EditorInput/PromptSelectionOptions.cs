using System;
using Teigha.DatabaseServices;

namespace LanlaZa.EditorInput
{
	/// <summary>
	/// A class defining the user input for the Editor's GetSelection method.
	/// </summary>
	///
	/// <seealso cref="LanlaZa.EditorInput.Editor" />
  public sealed class PromptSelectionOptions
	{
		#region Private Data Members
		private bool m_allowDuplicates = false;
    private bool m_allowSubSelections = false;
    private bool m_everythingInAperture = false;
    private bool m_forceSubSelections = false;
		private KeywordCollection m_keywords = null;
		/// <summary />
    private string m_msgAdding = null;
		/// <summary />
    private string m_msgRemoval = null;
    private bool m_prepareOptionalDetails = false;
		private bool m_rejectObjectInNonCurrentSpace = false;
		private bool m_rejectObjectsOnLockedLayers = false;
		private bool m_rejectPaperspaceViewport = false;
    private bool m_singleOnly = false;
		private bool m_singlePickInSpace = false;
		#endregion

		#region Constructors
		/// <summary>
		/// .NET non-shared constructor.
		/// </summary>
    public PromptSelectionOptions()
    { }

    /// <summary>
    /// The selectionModes text must not be null. Each ":X" code found anywhere in it turns on one
    /// option, in any order; for example, ":S:L" sets SingleOnly and RejectObjectsOnLockedLayers.
    /// Unlisted codes are ignored.
    /// </summary>
    internal PromptSelectionOptions(string pPrompt, int initGetFlags, string pKeywords, string selectionModes)
		{
			// The prompt text is parsed by SetKeywords, so it throws ArgumentException if text
			// remains outside the bracketed list.
			if (pKeywords != null)
				this.SetKeywords(pPrompt, pKeywords);
      if (selectionModes.IndexOf(":D") >= 0)
        this.m_allowDuplicates = true;
      if (selectionModes.IndexOf(":A") >= 0)
        this.m_singlePickInSpace = true;
      if (selectionModes.IndexOf(":E") >= 0)
        this.m_everythingInAperture = true;
      if (selectionModes.IndexOf(":N") >= 0)
        this.m_prepareOptionalDetails = true;
      if (selectionModes.IndexOf(":S") >= 0)
        this.m_singleOnly = true;
      if (selectionModes.IndexOf(":U") >= 0)
        this.m_allowSubSelections = true;
      if (selectionModes.IndexOf(":V") >= 0)
        this.m_forceSubSelections = true;
			if (selectionModes.IndexOf (":L") >= 0)
				this.m_rejectObjectsOnLockedLayers = true;
			if (selectionModes.IndexOf (":C") >= 0)
				this.m_rejectObjectInNonCurrentSpace = true;
			if (selectionModes.IndexOf (":P") >= 0)
				this.m_rejectPaperspaceViewport = true;
		}
	  #endregion
    #region Utility Methods
	  internal static string NormalizeMessage(string message)
    {
      if (message == null)
        return null;
      return PromptOptions.TrimTrailingCharacters(message);
    }
    /// <summary>
    /// One static slot is shared by all instances and threads.
    /// </summary>
    internal static PromptSelectionOptions g_currentPromptSelectionOptions;
		#endregion

		#region Events
		/// <summary>
		/// Documents interest in keyword input event.
		/// </summary>
    public event SelectionTextInputEventHandler KeywordInput;
    internal void FireKeywordInput(SelectionTextInputEventArgs e)
    {
      // Copying the delegate first means a handler removed between the check and the call cannot
      // cause a null invocation.
      SelectionTextInputEventHandler multi = KeywordInput;
      if (multi != null)
        multi(this, e);
		}
		#endregion
	  #region Public Member Functions
	  /// <summary>
	  /// Set the applicable keywords. Should only use to the string after the final "/" character in the prompt string.
	  /// </summary>
	  /// <param name="keywords">A string containing a set of keywords separated by a space character.</param>
	  /// <param name="globalKeywords">A keyword will get this global name if typed at the prompt.</param>
	  /// <exception cref="System.ArgumentException"></exception>
	  public void SetKeywords(string keywords, string globalKeywords)
	  {
		  // The text must be a bracketed list, optionally with a default: "[Window/Crossing]
		  // <Window>" parses. "Select [Window/Crossing]" and the unbracketed "Window Crossing"
		  // leave prompt text and throw.
		  PromptParser parser = new PromptParser();
		  parser.Parse(keywords, globalKeywords);
		  if (parser.Prompt.Length > 0)
			  throw new System.ArgumentException("Cannot set a prompt in PromptSelectionOptions");
		  // Each call replaces the whole collection, so a collection obtained earlier from
		  // Keywords no longer affects these options.
		  m_keywords = parser.Keywords;
	  }
	  #endregion

    #region Properties
    /// <summary>
    /// Indicates whether duplicate objects are allowed in the selection set.
    /// </summary>
    public bool AllowDuplicates
    {
      get { return m_allowDuplicates; }
      set { m_allowDuplicates = value; }
    }
    /// <summary />
    public bool AllowSubSelections
    {
      get { return m_allowSubSelections; }
      set { m_allowSubSelections = value; }
    }
    /// <summary />
    public bool ForceSubSelections
    {
      get { return m_forceSubSelections; }
      set { m_forceSubSelections = value; }
    }
    /// <summary>
    /// The keywords accepted at the prompt.
    /// </summary>
    public KeywordCollection Keywords
    {
      get
      {
        // The collection is created once and kept, so keywords added to it are the ones the prompt
        // uses.
        if (m_keywords == null)
          m_keywords = new KeywordCollection();
        return m_keywords;
      }
    }
    /// <summary />
    public string MessageForAdding
    {
      get { return m_msgAdding; }
      set { m_msgAdding = value; }
    }
    /// <summary />
    public string MessageForRemoval
    {
      get { return m_msgRemoval; }
      set { m_msgRemoval = value; }
    }
    /// <summary>
    /// Indicates whether a SelectionDetails is also obtained.
    /// </summary>
    public bool PrepareOptionalDetails
    {
      get => m_prepareOptionalDetails;
      set => m_prepareOptionalDetails = value;
    }
    /// <summary />
    public bool RejectObjectsFromNonCurrentSpace
    {
      get { return this.m_rejectObjectInNonCurrentSpace; }
      set { this.m_rejectObjectInNonCurrentSpace = value; }
    }
    /// <summary>
    /// Indicates whether it is allowed to select objects on locked layers.
    /// </summary>
    public bool RejectObjectsOnLockedLayers
    {
      get { return m_rejectObjectsOnLockedLayers; }
      set { m_rejectObjectsOnLockedLayers = value; }
    }
    /// <summary />
    public bool RejectPaperspaceViewport
    {
      get { return m_rejectPaperspaceViewport; }
      set { m_rejectPaperspaceViewport = value; }
    }
    /// <summary />
    public bool SelectEverythingInAperture
    {
      get => m_everythingInAperture;
      set => m_everythingInAperture = value;
    }
		/// <summary />
		public bool SingleOnly
		{
      get => m_singleOnly;
      set => m_singleOnly = value;
		}
		/// <summary>
		/// Indicates whether the single selection is possible or not.
		/// </summary>
		public bool SinglePickInSpace
		{
      get => m_singlePickInSpace;
      set => m_singlePickInSpace = value;
    }
    #endregion
  }
}
