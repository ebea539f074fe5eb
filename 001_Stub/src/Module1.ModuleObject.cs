using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
    internal static OdRxModule* ehd;

    internal static OdRxClass* ehh;

    internal static OdRxModule* her(HINSTANCE__* hModule)
    {
        Host.RxObject module = new Host.RxObject("OdRxModule");
        ehh = (OdRxClass*)module.Class.Pointer.ToPointer();
        return (OdRxModule*)module.Pointer.ToPointer();
    }

    internal static void hgw()
    {
        ShutdownStatics();
    }

    internal static void hja()
    {
        ShutdownStaticsI();
    }

    internal static void hkp()
    {
        ShutdownStaticsAj();
    }

    internal static void hot()
    {
        ShutdownStaticsAo();
    }

    internal static void hqm()
    {
        ShutdownStaticsQ();
    }

    internal static void hzp()
    {
        ShutdownStaticsZ();
    }
}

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
internal struct SizedBlob033
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct SizedBlob039
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct SizedBlob102
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct SizedBlob113
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct bfy
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct bfz
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct bga
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct bgb
{
}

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

namespace af
{
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct __clr_placement_new_t
    {
    }
}

namespace aj
{
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct __clr_placement_new_t
    {
    }
}

namespace ao
{
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct __clr_placement_new_t
    {
    }
}

namespace i
{
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct __clr_placement_new_t
    {
    }
}

namespace u
{
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct __clr_placement_new_t
    {
    }
}

namespace z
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
