// Stand-in for the DWG engine's OdArray buffers (not rebuilt): the array slot points at the data, which follows
// a 16-byte header {int refCount; int growBy; int physicalLength; int logicalLength}.
namespace Host;

using System;

public static unsafe class Arrays
{
    public static int* Header(void* arraySlot) => (int*)(*(byte**)arraySlot - 16);

    public static int Length(void* arraySlot) => Header(arraySlot)[3];

    public static void CheckIndex(void* arraySlot, uint index)
    {
        if (index >= (uint)Length(arraySlot))
            throw new IndexOutOfRangeException("OdArray index " + index + " out of range");
    }

    /// <summary>Gives the array a buffer of its own before a write when others share it (copy on write).</summary>
    public static void CopyIfShared(void* arraySlot, int elementSize)
    {
        int* header = Header(arraySlot);
        if (header[0] <= 1)
            return;
        int length = header[3];
        byte* copy = (byte*)Memory.Alloc((ulong)(16 + header[2] * elementSize));
        Buffer.MemoryCopy(header, copy, 16 + header[2] * elementSize, 16 + length * elementSize);
        ((int*)copy)[0] = 1;
        header[0]--;
        *(byte**)arraySlot = copy + 16;
    }

    /// <summary>Drops one reference to a buffer (given by its header); the last one frees it.</summary>
    public static bool Release(int* header)
    {
        if (--header[0] > 0)
            return false;
        Memory.Free(header);
        return true;
    }

    /// <summary>Reverses the elements from first up to last (std::reverse over an array's range).</summary>
    public static void Reverse(void* first, void* last, int elementSize)
    {
        byte* a = (byte*)first, b = (byte*)last - elementSize;
        for (; a < b; a += elementSize, b -= elementSize)
        {
            for (int i = 0; i < elementSize; i++)
            {
                byte t = a[i];
                a[i] = b[i];
                b[i] = t;
            }
        }
    }
}
