// Stand-in for the CAD program's native heap (not rebuilt): zeroed unmanaged blocks for @new/odrxFree/delete.
namespace Host;

using System;
using System.Runtime.InteropServices;

public static unsafe class Memory
{
    public static void* Alloc(ulong size)
    {
        if (size == 0)
            size = 1;
        IntPtr p = Marshal.AllocHGlobal((IntPtr)(long)size);
        byte* b = (byte*)p;
        for (ulong i = 0; i < size; i++)
            b[i] = 0;
        return (void*)p;
    }

    public static void Free(void* p)
    {
        if (p != null)
            Marshal.FreeHGlobal((IntPtr)p);
    }
}
