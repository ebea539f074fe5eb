using System;

namespace LanlaZa.EditorInput
{
	/// <summary>
	/// The result of a prompt: its status and the string the user entered (or the global name of the keyword).
	/// </summary>
	///	<remarks>
	///	The OK, none, keyword, cancel, modeless and other result codes are mapped to a PromptStatus; any other code is reported as an error.
	///	</remarks>
	/// <seealso cref="LanlaZa.EditorInput.Editor" />
	public class PromptResult : IDisposable
	{
		#region Private Data Members
		/// <summary />
		private PromptStatus m_status;
		/// <summary />
		private string m_stringResult;
		#endregion

		#region Constructors
		/// <summary />
		internal PromptResult(int retcode, string result)
		{
			// Host codes are compared against the PromptStatus values, so those values must equal
			// the host's codes. Any unknown code becomes Error.
			switch (retcode)
			{
				case (int)PromptStatus.OK:
					m_status = PromptStatus.OK;
					break;
				case (int)PromptStatus.None:
					m_status = PromptStatus.None;
					break;
				case (int)PromptStatus.Keyword:
					m_status = PromptStatus.Keyword;
					break;
				case (int)PromptStatus.Cancel:
					m_status = PromptStatus.Cancel;
					break;
				case (int)PromptStatus.Modeless:
					m_status = PromptStatus.Modeless;
					break;
				case (int)PromptStatus.Other:
					m_status = PromptStatus.Other;
					break;
				default:
					m_status = PromptStatus.Error;
					break;
			}
			m_stringResult = result;
		}
		/// <summary />
		internal PromptResult(PromptStatus status, string result)
		{
			m_status = status;
			m_stringResult = result;
		}
		#endregion

		#region Internal Member Functions
		internal void SetStatus(PromptStatus status)
		{
			m_status = status;
		}
		internal void SetStringResult(string result)
		{
			m_stringResult = result;
		}
		/// <summary>
		/// Sets the value of the result; the base result holds a string.
		/// </summary>
		internal virtual void SetValue(object value)
		{
			// A null value sets a null string, and a value of any other type throws
			// InvalidCastException. Derived results override this for their own value types.
			m_stringResult = (string)value;
		}
		#endregion

		#region ToString()
		/// <summary>
		/// Outputs the status and the string result as "(status,string)".
		/// </summary>
		/// <param name="provider">Culture information.</param>
		/// <returns>A string representation of the object.</returns>
		public string ToString(IFormatProvider provider)
		{
			// A null provider means the current culture. The status shows by name, and a null
			// string leaves the second field empty, as in "(Cancel,)".
			return string.Format(provider, "({0},{1})", m_status, m_stringResult);
		}
		/// <summary>
		/// Outputs the status and the string result as "(status,string)".
		/// </summary>
		/// <returns>A string representation of the object.</returns>
		public override string ToString()
		{
			return ToString(null);
		}
		#endregion

		#region Properties
		/// <summary>
		/// The status of the prompt.
		/// </summary>
		public PromptStatus Status
		{
			get { return m_status; }
		}
		/// <summary>
		/// The string entered by the user, or the global name of the keyword when the status is Keyword.
		/// </summary>
		public string StringResult
		{
			get { return m_stringResult; }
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
