/*
 * Carries the text typed at a selection prompt to KeywordInput handlers, raised through
 * PromptSelectionOptions.FireKeywordInput; a handler answers either with object ids or with an
 * error message.
 */
using System;
using Teigha.DatabaseServices;

namespace LanlaZa.EditorInput
{
	public sealed class SelectionTextInputEventArgs : EventArgs
	{
    #region Private Data Members
    private ObjectId[] m_ids;
    private string m_input;
    private string m_errorMessage;
    #endregion
    #region Constructors
    internal SelectionTextInputEventArgs(string input)
    {
      m_input = input;
    }
		#endregion
    #region Public Member Functions
    public void AddObjects(ObjectId[] ids)
    {
      // Objects and an error message exclude each other, so setting one after the other throws; a
      // null ids array leaves m_ids unset.
      if (null != m_errorMessage)
        throw new InvalidOperationException();
      m_ids = ids;
    }
    public void SetErrorMessage(string errorMessage)
    {
      if (null != m_ids)
        throw new InvalidOperationException();
      m_errorMessage = errorMessage;
    }
    #endregion
    #region Properties
    public string Input
    {
      get { return m_input; }
    }
    internal ObjectId[] Objects
    {
      get { return m_ids; }
    }
    internal string ErrorMessage
    {
      get { return m_errorMessage; }
    }
    #endregion
  }
}
