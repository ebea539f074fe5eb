using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
    internal static OdRxModule* s_moduleObject;

    internal static OdRxClass* s_moduleClass;

    /// <summary>
    /// hModule is not used. As a side effect this caches the class pointer, so GetRxClass returns
    /// null until the first module object is created.
    /// </summary>
    internal static OdRxModule* CreateModuleObject(HINSTANCE__* hModule)
    {
        Host.RxObject module = new Host.RxObject("OdRxModule");
        s_moduleClass = (OdRxClass*)module.Class.Pointer.ToPointer();
        return (OdRxModule*)module.Pointer.ToPointer();
    }

    /// <summary>
    /// Each handler forwards to its matching ShutdownStatics step and is registered through
    /// _atexit_m.
    /// </summary>
    internal static void ShutdownHandler()
    {
        ShutdownStatics();
    }

    internal static void ShutdownHandler2()
    {
        ShutdownStatics2();
    }

    internal static void ShutdownHandler3()
    {
        ShutdownStatics3();
    }

    internal static void ShutdownHandler4()
    {
        ShutdownStatics4();
    }

    internal static void ShutdownHandler5()
    {
        ShutdownStatics5();
    }

    internal static void ShutdownHandler6()
    {
        ShutdownStatics6();
    }
}

/// <summary>
/// These are opaque native layouts with only a size declared. Fields are reached through pointer
/// casts in Module1, so each Size must match the native type.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct IcadManagedWrappersModule
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct IcMgdObjectFactoryBase
{
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct ayh
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct CommandContextPtr
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ToolPaletteReactorPtr
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct DatabasePtr
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct SizedBlob113
{
}

/// <summary>
/// Each 8-byte slot holds one GCHandle stored as a raw pointer. The Alloc, Free, Get and Set
/// helpers in Module1 work on it.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct StringSlot
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct UriSlot
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ControlSlot
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct VisualSlot
{
}

/// <summary>
/// Holds a pointer to data whose reference-count header sits 16 bytes before it. Buffer is that
/// 16-byte header.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Wedge
{
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct Buffer
    {
    }
}

namespace PlacementTag1
{
    /// <summary>
    /// These one-byte tag types only select a distinct placement new/delete overload. Each type
    /// needs its own namespace because they share one name.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct __clr_placement_new_t
    {
    }
}

namespace PlacementTag3
{
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct __clr_placement_new_t
    {
    }
}

namespace PlacementTag4
{
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct __clr_placement_new_t
    {
    }
}

namespace PlacementTag2
{
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct __clr_placement_new_t
    {
    }
}

namespace PlacementTag6
{
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct __clr_placement_new_t
    {
    }
}

namespace PlacementTag5
{
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct __clr_placement_new_t
    {
    }
}

namespace at.__l2
{
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct bex
    {
    }
}

namespace ap.__l8
{
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct bjn
    {
    }
}

namespace aq.__l8
{
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct bjq
    {
    }
}
