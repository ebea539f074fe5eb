using System;
using System.Collections;
using Teigha.DatabaseServices;

namespace LanlaZa.EditorInput
{
	/// <summary>
	/// Represents a set of selected objects.
	/// </summary>
	///
	/// <seealso cref="LanlaZa.EditorInput.Editor" />
	public abstract class SelectionSet : ICollection, IDisposable
	{
		#region Constructors
		/// <summary>
		/// Protected constructor. Can not create an instance of this class.
		/// </summary>
		///
		/// <remarks>
		/// This class must be the result of a method call that returns an object of type SelectionSet.
		/// Being protected, the constructor remains usable for inheritance.
		/// </remarks>
		protected SelectionSet()
		{ }
		#endregion

		internal virtual AdsName GetAdsName()
		{
			return null;
		}

		internal AdsName GetAdsNameCopy()
		{
			// Not virtual itself, so overriding GetAdsName also changes what this returns.
			return GetAdsName();
		}
    /// <summary>
    /// Create a selection set based on a set of objects. The resultant selection set will be modelspace only.
    /// </summary>
    /// <param name="ids">Array of object ids to select.</param>
    /// <returns>A selection set object containing the specified objects.</returns>
    public static SelectionSet FromObjectIds(ObjectId[] ids)
    {
      // A null array yields a null set rather than an exception; an empty array still produces a
      // set.
      if (ids == null)
        return null;
      return new SelectionSetDelayMarshalled(ids);
    }
		#region Methods
		/// <summary>
		/// Indicates the number of objects in the selection set.
		/// </summary>
		public virtual int Count
		{
			// With this base value of 0, both CopyTo overloads copy nothing unless a subclass
			// overrides Count.
			get { return 0; }
		}
		/// <summary>
		/// Copies the SelectedObject items from the selection set to the destination array at the indicated start position..
		/// </summary>
		/// <param name="items">The array to copy items to.</param>
		/// <param name="index">The index at which to start copying items.</param>
		/// <exception cref="System.ArgumentOutOfRangeException"></exception>
		/// <exception cref="System.ArgumentNullException"></exception>
		/// <exception cref="System.ArgumentException"></exception>
    public void CopyTo(SelectedObject[] items, int index)
    {
      // Items and index are not checked first, so a null or too short array fails on the first
      // write, and only when Count is above 0. For example, index 2 with Count 3 fills items[2] to
      // items[4], so items needs a length of at least 5.
      for (int i = 0; i < Count; ++i)
      {
        SelectedObject mySelectedObj = this[i];
        items[i + index] = mySelectedObj;
      }
    }
    /// <summary>
    /// Copies the SelectedObject items from the selection set to the destination array at the indicated start position.
    /// </summary>
    /// <param name="items">The array to copy items to.</param>
    /// <param name="index">The index at which to start copying items.</param>
    /// <exception cref="System.ArgumentOutOfRangeException"></exception>
    /// <exception cref="System.ArgumentNullException"></exception>
    /// <exception cref="System.ArgumentException"></exception>
    public virtual void CopyTo(Array items, int index)
    {
			for (int i = 0; i < Count; ++i)
      {
        // SetValue checks the element type at run time, so an incompatible array throws
        // InvalidCastException and a multi-dimensional one throws ArgumentException.
        items.SetValue(this[i], i + index);
      }
    }
		/// <summary>
		/// Returns an object to be used to synchronize the SelectionSet.
		/// </summary>
		public virtual object SyncRoot
		{
			// Returns the set itself, so locking SyncRoot locks this instance.
			get { return this; }
		}
		/// <summary>
		/// Indicates if the SelectionSet is synchronized.
		/// </summary>
		public virtual bool IsSynchronized
		{
			get { return false; }
		}
    /// <summary>
    /// Gets an IEnumerator interface to the SelectionSet.
    /// </summary>
    /// <returns>An IEnumerator interface to the SelectionSet.</returns>
    /// <remarks>
    /// The semantics of this enumerator is undefined in the presence of modifications to the selection set.
    /// </remarks>
    public virtual IEnumerator GetEnumerator()
    {
      return null;
    }
    /// <summary />
    public virtual ObjectId[] GetObjectIds()
    {
      return null;
    }
    /// <summary>
    /// Returns the SelectedObject at the specified index.
    /// </summary>
    public virtual SelectedObject this[int index]
    {
      get { return null; }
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
