using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;


namespace Teigha.Geometry
{
	/// <summary>
	/// Read-only array of integers kept in unmanaged memory.
	/// </summary>
internal sealed class ReadOnlyIntegerCollectionOnUnmanagedStorage : IntegerCollection, IDisposable
{
    /// <summary>
    /// Points into memory this class neither allocates nor frees; whoever owns that memory must
    /// keep it valid for as long as elements are read.
    /// </summary>
    private unsafe int* m_pImp;
    private int m_count;

    /// <summary>
    /// Creates new instance of ReadOnlyIntegerCollectionOnUnmanagedStorage class.
    /// </summary>
    public unsafe ReadOnlyIntegerCollectionOnUnmanagedStorage(int* pArray, uint count)
    {
        m_pImp = pArray;
        // CopyTo and ToArray read exactly this many elements from pArray, so count must not exceed
        // the array's real length.
        m_count = (int)count;
    }

    /// <summary>
    /// Gets the number of elements in the unmanaged array.
    /// </summary>
    public override int Count => m_count;

    /// <summary>
    /// This method is not supported by this class.
    /// </summary>
    public override sealed int Add(int value)
    {
        throw new NotSupportedException("read only collection");
    }

    /// <summary>
    /// This method is not supported by this class.
    /// </summary>
    public override sealed void AddRange(int[] range)
    {
        throw new NotSupportedException("read only collection");
    }

    /// <summary>
    /// This method is not supported by this class.
    /// </summary>
    public override sealed void Clear()
    {
        throw new NotSupportedException("read only collection");
    }

    /// <summary>
    /// Copies elements of this collection to array.
    /// </summary>
    /// <param name="array">An array, to which elements must be copied.</param>
    /// <param name="index">Zero-based index in the destination array at which copying begins.</param>
    public override sealed void CopyTo(int[] array, int index)
	{
        int size = Count;

        // Only checks that the destination has room: with Count 3 and index 2 the array needs at
        // least 5 elements. A null array throws when its Length is read.
        if (size + index > array.Length)
            throw new ArgumentOutOfRangeException("length");

        for (int i = 0; i < size; i++)
            array[index + i] = this[i];
	}

    /// <summary>
    /// This method is not supported by this class.
    /// </summary>
    public override sealed void Insert(int index, int value)
    {
        throw new NotSupportedException("read only collection");
    }

    /// <summary>
    /// This method is not supported by this class.
    /// </summary>
    public override sealed void RemoveAt(int index)
    {
        throw new NotSupportedException("read only collection");
    }

    /// <summary>
    /// Converts untyped collection to typed array.
    /// </summary>
    public override sealed int[] ToArray()
    {
        // An empty collection yields an empty array, not null.
        var value = new int[Count];

        int size = Count;

        if (size > value.Length)
            throw new ArgumentOutOfRangeException("length");

        // Elements are read one by one through the indexer, each straight from unmanaged memory.
        CopyTo(value, 0);

        return value;
    }

    /// <summary>
    /// This method is not supported by this class.
    /// </summary>
    public override sealed void TrimToSize()
    {
        throw new NotSupportedException("read only collection");
    }

	/// <summary>
	/// Gets or sets the total number of elements the internal data structure can hold without resizing.
	/// </summary>
	public override int Capacity
	{
        get
		{
			// Always equals Count, since the storage cannot grow.
			return Count;
		}
        set
        {
            throw new NotSupportedException("read only collection");
        }
	}

	/// <summary>
	/// Gets whether this collection allows adding without reallocation.
	/// </summary>
	public override bool IsFixedSize
	{
		get
		{
			return true;
		}
	}

	/// <summary>
	/// Gets whether this collection is read only.
	/// </summary>
	public override bool IsReadOnly
	{
		get
		{
            return true;
		}
	}

	/// <summary>
	/// Gets whether this collection is thread-safe.
	/// </summary>
	public override bool IsSynchronized
	{
		get
		{
            return true;
		}
	}

	/// <summary>
	/// Gets an object, which can be used for thread synchronization.
	/// </summary>
	public override object SyncRoot
	{
		get
		{
            return this;
		}
	}

	/// <summary>
	/// Sets element of this collection; not supported by this class.
	/// </summary>
	/// <param name="index">Zero-based index of element.</param>
	public override unsafe int this[int index]
	{
        get
        {
            // The index is not compared with Count, so callers must keep it within 0 to Count - 1,
            // and must not read after Dispose, which clears the pointer.
            return m_pImp[index];
        }
        set
        {
            throw new NotSupportedException("read only collection");
        }
	}

    unsafe protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            // Only the pointer is dropped; the memory it addressed is left untouched, since this
            // class never allocated it.
            m_pImp = null;
        }
    }
    public void Dispose()
    {
        // No element may be read after this, because the pointer is now null.
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}
}
