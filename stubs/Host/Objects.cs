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

    /// <summary>OdRxObject::release: an engine object drops one reference; a plain block is freed.</summary>
    public static void ReleaseObject(void* p)
    {
        if (Get((IntPtr)p) is RxObject obj)
            obj.Release();
        else
            Release((IntPtr)p);
    }

    /// <summary>Stores the object in a smart-pointer slot, which takes a reference to it.</summary>
    public static void Attach(void* slot, void* obj)
    {
        *(void**)slot = obj;
        if (obj != null)
            Get<RxObject>(obj).AddRef();
    }

    /// <summary>Smart-pointer assignment: the slot takes a reference to the new object and drops the one to the old.</summary>
    public static void Assign(void* slot, void* obj)
    {
        void* old = *(void**)slot;
        Attach(slot, obj);
        if (old != null)
            ReleaseObject(old);
    }
}
