using System;
using Teigha.DatabaseServices;

namespace LanlaZa.EditorInput
{
	/// <summary>
	/// A class used by the Editor class during prompting.
	/// </summary>
	///	<remarks>
	///	The cancel, none, modeless and OK result codes are mapped to a PromptStatus; any other code is reported as an error.
	///	</remarks>
	/// <seealso cref="LanlaZa.EditorInput.Editor" />
	public class PromptSelectionResult : IDisposable
	{
		#region Private Data Members
		/// <summary />
		private PromptStatus m_status;
		/// <summary />
    private SelectionSet m_value;
    #endregion

		#region Constructors
		/// <summary />
		private void CommonInit(int intCode)
		{
			// Only four codes are mapped; Keyword, Other and unknown codes all become Error here.
			m_status = PromptStatus.Error;
			switch (intCode)
			{
				case (int)PromptStatus.Cancel:
					m_status = PromptStatus.Cancel;
					break;
				case (int)PromptStatus.None:
					m_status = PromptStatus.None;
					break;
				case (int)PromptStatus.Modeless:
					m_status = PromptStatus.Modeless;
					break;
				case (int)PromptStatus.OK:
					m_status = PromptStatus.OK;
					break;
				default: break;
			}
    }
    /// <summary />
    unsafe internal PromptSelectionResult(int intStatus, bool allowDuplication, bool allowSubSelection, bool forceSubSelections, bool optionalDetails, IcDwgSelectionSetResultInterface* result)
		{
			CommonInit (intStatus);
			// Value stays null for every status except OK.
			m_value = null;
			// A set is built only for OK with a non-null host result; OK with a null result keeps
			// a null Value.
			if (m_status == PromptStatus.OK && result != null)
			{
				// The host's result is wrapped together with the four option flags that shaped the
				// selection.
				SelectionSetDelayMarshalled returnedPicks = new SelectionSetDelayMarshalled(allowDuplication, allowSubSelection, forceSubSelections, optionalDetails, result);
				m_value = returnedPicks;
				// the nearPoint did not select anything
				if (returnedPicks != null && 0 < returnedPicks.Count)
					m_status = PromptStatus.OK;
				else
				{
					m_status = PromptStatus.None;
					m_value = null;
				}
			}
		}
		#endregion

		#region Properties
		/// <summary>
		/// The status of the PromptResult.
		/// </summary>
		public PromptStatus Status
		{
			get { return m_status; }
		}
		/// <summary>
		/// The data returned from the user during prompting.
		/// </summary>
    public SelectionSet Value
		{
			get { return m_value; }
		}
		#endregion

		#region IDisposable
		/// <summary />
		protected virtual void Dispose(bool disposing)
		{
		}

		/// <summary />
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		#endregion
	}
}
