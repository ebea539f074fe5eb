// Stand-in for the DWG engine's object pointers (not rebuilt): an engine object handed to the project's code is an
// unmanaged block whose first 8 bytes hold a GCHandle to the stand-in's C# object.
namespace Host;

using System;
using System.Runtime.InteropServices;

public static unsafe class Objects
{
    public static IntPtr Wrap(object obj)
    {
        if (obj == null)
            return IntPtr.Zero;
        void* block = Memory.Alloc(16);
        *(IntPtr*)block = GCHandle.ToIntPtr(GCHandle.Alloc(obj));
        return (IntPtr)block;
    }

    public static object Get(IntPtr p)
    {
        if (p == IntPtr.Zero)
            return null;
        IntPtr handle = *(IntPtr*)p;
        return handle == IntPtr.Zero ? null : GCHandle.FromIntPtr(handle).Target;
    }

    public static T Get<T>(void* p) where T : class => (T)Get((IntPtr)p);

    public static void Release(IntPtr p)
    {
        if (p == IntPtr.Zero)
            return;
        IntPtr handle = *(IntPtr*)p;
        if (handle != IntPtr.Zero)
            GCHandle.FromIntPtr(handle).Free();
        Memory.Free((void*)p);
    }
}
