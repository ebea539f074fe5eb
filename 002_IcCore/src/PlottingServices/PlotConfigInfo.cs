using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Collections;
using Teigha.Runtime;

namespace LanlaZa.PlottingServices
{
	/// <summary>
	/// <para>Provides properties to access the displayed characteristics of a PlotConfig object.</para>
	/// </summary>
	///
	/// <remarks>
	/// <para>Use a PlotConfigInfo instance to read the display properties of a
	/// PlotConfig object. Use them to check a particular PlotConfig instance to see if it is
	/// the desired one. A PlotConfigInfo instance is the key to the list of available
	/// PlotConfig objects.</para>
	/// 
	/// <para>Obtain the PlotConfigInfo collection from the PlotEngineWrapper.GetPlotConfigInfoCollection method.</para>
	/// 
	/// <para>Once the desired PlotConfigInfo is found, call its getConfigOdName to
	/// retrieve the corresponding PlotConfig name. Then, to set the printer device:
	/// <br> 1) Pass the PlotConfig name to PlotInfo.OverrideSettings.SetPlotConfigName
	/// <br> 2) Call PlotInfo.SetValidated</br></para>
	/// <para>This two-step method ensures PlotInfo is ready to plot to the selected printer device.</para>
	/// </remarks>
	public sealed class PlotConfigInfo : RXObject
	{
		/// <summary>
		/// This wraps a native IcPlPlotConfigInfo. The collection indexer passes false for
		/// autoDelete, so elements it returns do not own their native object.
		/// </summary>
		internal PlotConfigInfo(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}
		
		internal unsafe IcPlPlotConfigInfo* GetImpObj()
		{
			return (IcPlPlotConfigInfo*) UnmanagedObject.ToPointer();
		}


		/// <summary>
		/// <para>Type of the PlotConfig device.</para>
		/// </summary>
		/// 
		/// <value>
		/// A member of the DeviceType enumeration.
		/// </value>
		public unsafe DeviceType DeviceType
		{
			// The enum is cast by numeric value in both directions, so DeviceType and
			// IcPlPlotConfigInfo.DeviceType must keep the same member values. KeepAlive holds the
			// wrapper until the native call returns.
			get { DeviceType retval = (DeviceType) IcPlPlotConfigInfo.deviceType(GetImpObj()); GC.KeepAlive(this); return retval; }
			set { IcPlPlotConfigInfo.setDeviceType(GetImpObj(), (IcPlPlotConfigInfo.DeviceType)value); GC.KeepAlive(this); }
		}
	}

	/// <summary>
	/// <para>PlotConfig collection class. Class for the temporary list of available PlotConfig objects.</para>
	/// </summary>
	///
	/// <remarks>
	/// <para>Use ICollection object methods to get the elements of this collection. Use a
	/// PlotConfigInfo instance to read the display properties of a given PlotConfig
	/// object.</para>
	/// <para>PlotConfigInfo elements collection are provided by the
	/// PlotEngine.GetPlotConfigInfoCollection object method.</para>
	/// </remarks>
	/// <seealso cref="ICollection{T}"/>
	public sealed partial class PlotConfigInfoCollection : DisposableWrapper, ICollection
	{
		/// <summary>
		/// Count and the indexer read the native array directly through this pointer on every
		/// access.
		/// </summary>
		private unsafe PlotConfigInfoPtrArray* m_list;

		internal PlotConfigInfoCollection()
		{
		}

		internal unsafe PlotConfigInfoPtrArray* GetImpObj()
		{
			return m_list;
		}


		/// <summary>
		/// <para>Copies the entire collection to a compatible one-dimensional Array, starting at the specified index of the target array.</para>
		/// </summary>
		/// <param name="items">The one-dimensional Array constructed to receive a copy of the collection.</param>
		/// <param name="index">Zero-based index of the array at which copying begins.</param>
		public void CopyTo(Array items, int index)
		{
			// Copying starts at items[index]. For example, index 2 with 3 elements fills slots 2,
			// 3 and 4. If the array is too short, SetValue throws partway, leaving earlier slots
			// already written. Each slot gets a new wrapper.
			for (int i = 0; i < Count; i++) items.SetValue(this[i], index + i);
		}

		/// <summary>
		/// <para>Gets an object.</para>
		/// </summary>
		public object SyncRoot
		{
			// The collection itself serves as the lock object.
			get
			{
				return this;
			}
		}

		/// <summary>
		/// <para>Gets a boolean value indicating if synchronized.</para>
		/// </summary>
		public bool IsSynchronized
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return false;
			}
		}

		public IEnumerator GetEnumerator()
		{
			return new PlotConfigInfoCollectionEnumerator(this);
		}
	}

	internal class PlotConfigInfoCollectionEnumerator : IEnumerator
	{
		private PlotConfigInfoCollection m_collection;
		private int m_i;

		public PlotConfigInfoCollectionEnumerator(PlotConfigInfoCollection collection)
		{
			m_collection = collection;
			// A value of -1 means before the first element, so Current throws until MoveNext has
			// been called.
			m_i = -1;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool MoveNext()
		{
			++m_i;
			// Count is re-read on every step, so enumeration follows the native length at that
			// moment.
			return m_i < m_collection.Count;
		}

		public virtual void Reset() {
			// Reset returns to the before-first position, the same state as a new enumerator.
			m_i = -1;
		}

		public virtual object Current {
			get {
				int i = m_i;
				// Reading Current before the first MoveNext or after the last one throws
				// InvalidOperationException.
				if (0 <= i && i < m_collection.Count)
					return m_collection[i];
				throw new InvalidOperationException();
			}
		}

	}

}
