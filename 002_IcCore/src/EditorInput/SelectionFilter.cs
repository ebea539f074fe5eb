using System;
using Teigha.DatabaseServices;

namespace LanlaZa.EditorInput
{
	/// <summary>
	/// A class used as part of the input dataset for the SelectionSet class.
	/// </summary>
	public class SelectionFilter : IDisposable
	{
		#region Private Data Members
    private TypedValue[] m_value;
		#endregion

		#region Constructors
		/// <summary>
		/// .NET non-shared constructor.
		/// </summary>
    public SelectionFilter(TypedValue[] objValue)
		{
      // The array reference is kept as given, not copied, so later changes by the caller show
      // through GetFilter.
      m_value = objValue;
		}
		#endregion

		#region Public Member Functions
    /// <summary />
    public TypedValue[] GetFilter()
    {
      // Returns that same array, or null if the filter was built with null.
      return m_value;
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
