// Stand-in for the DWG engine's geometry arrays (not rebuilt): OdArray<OdGePoint3d>, OdArray<OdGeCurve*> and the knot
// vector, each an 8-byte slot pointing at data that follows the 16-byte OdArray header (see Arrays).
namespace Host;

using System;

public static unsafe class GeArrays
{
    /// <summary>A new, empty array slot (with room for capacity elements).</summary>
    public static void* Create(int elementSize, int capacity = 4)
    {
        var slot = (byte**)Memory.Alloc(8);
        int* header = (int*)Memory.Alloc((ulong)(16 + capacity * elementSize));
        header[0] = 1;
        header[2] = capacity;
        *slot = (byte*)(header + 4);
        return slot;
    }

    public static void* At(void* slot, int index, int elementSize)
    {
        Arrays.CheckIndex(slot, (uint)index);
        return *(byte**)slot + index * elementSize;
    }

    /// <summary>Inserts the element at value before index (index == length appends).</summary>
    public static void Insert(void* slot, int index, void* value, int elementSize)
    {
        int length = Arrays.Length(slot);
        if ((uint)index > (uint)length)
            throw new IndexOutOfRangeException("OdArray index " + index + " out of range");
        if (length == Arrays.Header(slot)[2])
        {
            void* bigger = Create(elementSize, 2 * length + 1);
            Buffer.MemoryCopy(*(byte**)slot, *(byte**)bigger, length * elementSize, length * elementSize);
            Arrays.Header(bigger)[3] = length;
            Arrays.Release(Arrays.Header(slot));
            *(byte**)slot = *(byte**)bigger;
            Memory.Free(bigger);
        }
        byte* data = *(byte**)slot;
        Buffer.MemoryCopy(data + index * elementSize, data + (index + 1) * elementSize, (length - index) * elementSize, (length - index) * elementSize);
        Buffer.MemoryCopy(value, data + index * elementSize, elementSize, elementSize);
        Arrays.Header(slot)[3] = length + 1;
    }

    public static void RemoveAt(void* slot, int index, int elementSize)
    {
        byte* at = (byte*)At(slot, index, elementSize);
        int after = Arrays.Length(slot) - index - 1;
        Buffer.MemoryCopy(at + elementSize, at, after * elementSize, after * elementSize);
        Arrays.Header(slot)[3]--;
    }

    public static void Clear(void* slot) => Arrays.Header(slot)[3] = 0;

    /// <summary>~OdArray(): drops the buffer; the slot itself is the owner's.</summary>
    public static void Release(void* slot) => Arrays.Release(Arrays.Header(slot));
}
