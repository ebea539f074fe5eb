// Stand-in for the native types of the CAD program and its engine (ODA, MFC, ATL, Win32, STL) that IcMgd names, not rebuilt: opaque declarations.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdRxObject
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdRxModule
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdRxClass
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdBaseObjectPtr
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbDatabase
{
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal struct OdRefCounter
{
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal struct HINSTANCE__
{
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal struct HWND__
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct CWnd
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct CGdiObject
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct CRgn
{
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct tagRECT
{
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct CRect
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct CPoint
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct CDataExchange
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct CRuntimeClass
{
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct AFX_MSGMAP
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct CIcadBaseToolPaletteDialog
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct CMgdIcadToolPaletteDialog
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct CMgdIcadToolPalettePage
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ACDialogBar
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ACDialogBarMngr
{
}

[StructLayout(LayoutKind.Sequential, Size = 136)]
[NativeCppClass]
internal struct IcTpPalette
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct IcadToolPaletteReactor
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct IcadEdDbCommandContext
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct CMgdIcadToolPalette
{
    [Flags]
    internal enum MgdIcadToolPaletteStyle
    {
        HoriRoll = 0x1,
        VertRoll = 0x2,
        VertDock = 0x4,
        HoriDock = 0x8,
        Floating = 0x10,
        Moveable = 0x20,
        FixedSize = 0x40
    }
}

internal enum ACDB_STATE
{
    Floating,
    DockedLeft,
    DockedTop,
    DockedRight,
    DockedBottom
}

namespace std
{
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct nothrow_t
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct _Container_base0
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct _Iterator_base0
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct _One_then_variadic_args_t
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct bbx
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 32)]
    [NativeCppClass]
    internal struct bcc
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 48)]
    [NativeCppClass]
    internal struct bck
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct bcl
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct bco
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct bcp
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct bcr
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct bcs
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct bfo
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct ReactorPtrList
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct ReactorPtrListIterator
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 24)]
    [NativeCppClass]
    internal struct ReactorPtrListNode
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct bgc
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct bgd
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct TpPaletteList
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct ReactorPtrListData
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct ReactorPtrNodeAllocator
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct bgs
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct bgt
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct TpPaletteNodeAllocator
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 152)]
    [NativeCppClass]
    internal struct TpPaletteListNode
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct bhd
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct TpPaletteListData
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct bhw
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct bjo
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct bjp
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct bjr
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct bjs
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct bjz
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct bkc
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct bkd
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct bkf
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct bkg
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct bkh
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct eu
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct oj
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct bbq
    {
        [StructLayout(LayoutKind.Sequential, Size = 1)]
        [NativeCppClass]
        internal struct _Copy_tag
        {
        }
    }
}

namespace std.bl.__l2
{
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct bey
    {
    }
}

namespace ATL
{
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct CStringT
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct CSimpleStringT
    {
    }
}
