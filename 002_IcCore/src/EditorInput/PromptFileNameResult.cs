using System;
using Teigha.DatabaseServices;

namespace LanlaZa.EditorInput
{
	/// <summary>
	/// A class used by the Editor class for both prompting and selection.
	/// </summary>
	///
	/// <seealso cref="LanlaZa.EditorInput.Editor" />
  public class PromptFileNameResult : PromptResult
  {
    #region Data Members
    private string[] m_files;
    /// <summary>
    /// Set once in the constructor and exposed only through ReadOnly.
    /// </summary>
    private bool m_readOnly;
    #endregion
    #region Constructors
    /// <summary />
    internal PromptFileNameResult(PromptStatus eStatus, string strFile, bool readOnly) : base(eStatus, strFile)
    {
      bool success = false;
      try
      {
        this.m_readOnly = readOnly;
        success = true;
      }
      finally
      {
        // If setting the fields throws, the base part is disposed here, because the caller never
        // receives the object and so cannot dispose it.
        if (!success)
          base.Dispose(true);
      }
    }
    #endregion
    #region ToString()
    /// <summary>
    /// Outputs the value as a string.
    /// </summary>
    /// <param name="provider">Culture information.</param>
    /// <returns>A string representation of the object.</returns>
    public string ToString(IFormatProvider provider)
    {
      return null;
    }
    /// <summary>
    /// Outputs the value as a string.
    /// </summary>
    /// <returns>A string representation of the object.</returns>
    public override string ToString()
    {
      return null;
    }
    #endregion
    #region Properties
    /// <summary />
    public bool ReadOnly
    {
      get { return this.m_readOnly; }
    }
    #endregion
  }
}
