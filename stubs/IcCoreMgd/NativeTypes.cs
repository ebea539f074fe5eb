// Stand-in for the CAD program's and DWG engine's native types (IcAp/IcEd/IcPl, ODA, ATL/MFC/Win32, STL), not rebuilt: opaque declarations under the names IcCoreMgd calls.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct BraratiaCoreManagedWrappersModule
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct BraratiaDocManager
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct BraratiaEdDbCommandContext
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct BraratiaInputEventReactor
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct CDumpContext
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct CWnd
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct HKEY__
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct ICPL_PREVIEWENDPLOT
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct IIcadDocMgmtService
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct IIcadDrawingIOHelper
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct IcActivityTypeReactor
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct IcAnnoDisplayManager
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct IcApDocument
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct IcApDocumentIterator
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct IcCoreMgdObjectFactoryBase
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct IcDb
{
    internal enum OsnapMask
    {
        kOsMaskEnd,
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct IcDwgSelectionSetResultInterface
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct IcEdInputPoint
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct IcEdInputPointMonitor
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct IcEdInputPointMonitorResult
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public unsafe partial struct IcEdJig
{
    public enum DragStatus
    {
        OK = 0,
        Cancel = -4,
        Null = -1,
        Modeless = -17,
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct IcEdSelectionSet
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct IcEdSelectionSetEnums
{
    internal enum SelectionSetMethod
    {
        SelectPoint,
        SelectByWindow,
        SelectByCrossingWindow,
        BoxPrompt,
        SelectLast,
        SelectPrevious,
        All,
        WindowPoly,
        CrossingPoly,
        SelectByFence,
        WindowSelectionRightToLeft,
        CrossingSelectionRightToLeft,
        WindowPolyRightToLeft,
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct IcEdSelectionSetService
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct IcEditor
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct IcEditorHandle
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct IcGsDrawingSurfaceBase
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct IcGsDwgDrawingSurface
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct IcGsWrap
{
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct IGripEntity
    {
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct IcMgDrawJig
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct IcMgEntityJig
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct IcMgObjectsListDrawable
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct IcPlPlotConfig
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct IcPlPlotConfigInfo
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct IcPlPlotEngine
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct IcPlPlotInfo
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct IcPlPlotInfoValidator
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct IcPlPlotPageInfo
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct IcPlPlotProgress
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct IcPlPlotProgressDialog
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct IcadDocManager
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct OdAnsiString
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct OdBaseObjectPtr
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct OdCmColor
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct OdCmEntityColor
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct OdCmTransparency
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct OdDbAbstractViewportData
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct OdDbBlockReference
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct OdDbBlockTable
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct OdDbBlockTableRecord
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct OdDbDatabase
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct OdDbDictionary
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct OdDbDictionaryIterator
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct OdDbDimStyleTable
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct OdDbDimStyleTableRecord
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct OdDbEntity
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct OdDbFullSubentPath
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct OdDbGripData
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct OdDbHandle
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct OdDbLayerTable
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct OdDbLayerTableRecord
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct OdDbLayout
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct OdDbLinetypeTable
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct OdDbLinetypeTableRecord
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct OdDbMLeaderStyle
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct OdDbMaterial
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct OdDbMlineStyle
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct OdDbObject
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct OdDbObjectId
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct OdDbPoint
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct OdDbPolyline
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct OdDbSpatialFilter
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct OdDbStub
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct OdDbTableStyle
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct OdDbTextStyleTable
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct OdDbTextStyleTableRecord
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct OdDbUCSTable
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct OdDbUCSTableRecord
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct OdDbViewportTable
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct OdDbViewportTableRecord
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct OdEdCommand
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct OdEdCommandStack
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct OdError_InvalidIndex
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct OdGeBoundBlock3d
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct OdGeCurve3d
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct OdGeExtents3d
{
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal unsafe partial struct OdGePoint2d
{
}

[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal unsafe partial struct OdGePoint3d
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct OdGeSphere
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct OdGeSurface
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct OdGiAuxiliaryData
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct OdGiDgLinetypeDash
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct OdGiDrawable
{
    internal enum DrawableType
    {
        kGeometry,
        kDistantLight,
        kPointLight,
        kSpotLight,
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct OdGiLayerOverrides
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct OdGiMaterialTexture
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct OdGiRasterImage
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct OdGiVariant
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct OdGiViewportDraw
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct OdGsCullingBBox
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct OdGsCullingBSphere
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct OdGsCullingOBBox
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct OdGsCullingPrimitive
{
    internal enum PrimitiveType
    {
        kNoPrimitive,
        kBSphere,
        kBBox,
        kOBox,
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct OdGsView
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct OdResBuf
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct OdRxClass
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct OdRxDictionary
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct OdRxModule
{
}

internal enum OdRxObjMod
{
    kOdRxObjAttach,
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct OdRxObject
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct OdRxObjectPtr
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct OdStreamBuf
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct OdStringData
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct OdStringDataA
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct StdAllocatorLb
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct StdLbBxty
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct StdNodeAlz
{
}







[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct lu
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct DrawJigGCHandle
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct DrawablePtr
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct EntityJigGCHandle
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct PlotEnginePtr
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct AnnoDisplayManagerPtr
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct DrawingSurfaceBasePtr
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct tagVARIANT
{
}

namespace ATL
{
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe partial struct CAtlReleaseManagedClassFactories
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe partial struct CAtlStringMgr
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe partial struct CComBSTR
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe partial struct CComCriticalSection
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe partial struct CComVariant
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe partial struct CFileTimeSpan
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe partial struct CHandle
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe partial struct CNilStringData
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe partial struct IAtlStringMgr
    {
    }
}

namespace ATL.ATLImplementationDetails
{
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe partial struct CAtlStringMgrStaticInitializer
    {
    }
}

namespace ae
{
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe partial struct __clr_placement_new_t
    {
    }
}

namespace aj
{
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe partial struct __clr_placement_new_t
    {
    }
}

namespace bo
{
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe partial struct __clr_placement_new_t
    {
    }
}

namespace br
{
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe partial struct __clr_placement_new_t
    {
    }
}

namespace cz
{
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe partial struct __clr_placement_new_t
    {
    }
}

namespace dl
{
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe partial struct __clr_placement_new_t
    {
    }
}

namespace dt
{
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe partial struct __clr_placement_new_t
    {
    }
}

namespace std
{
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe partial struct NativeAllocBase
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe partial struct NativeBaseAddress
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe partial struct NativeCharSequence
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe partial struct NativeComparable
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe partial struct NativeContainerProxy
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe partial struct NativeIteratorHolder
    {
        [StructLayout(LayoutKind.Sequential, Size = 8)]
        [NativeCppClass]
        internal struct NativeIteratorBuffer
        {
        }
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe partial struct NativePointer
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe partial struct NativeRangeBase
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe partial struct NativeSmartHandle
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe partial struct _Container_base0
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe partial struct _Fake_allocator
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe partial struct _Fake_proxy_ptr_impl
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe partial struct _Iterator_base12
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe partial struct bbe
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe partial struct bbf
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe partial struct bbj
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe partial struct bse
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe partial struct bsf
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe partial struct bsg
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe partial struct bsl
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe partial struct bsz
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe partial struct exception_ptr
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe partial struct nothrow_t
    {
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct HINSTANCE__
{
}

namespace dn
{
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct __clr_placement_new_t
    {
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct WindowHandle
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct DeviceContextHandle
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct OdDbViewTableRecord
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct OdDbPlotSettings
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct IcEdObjectsListDrawable
{
}

[StructLayout(LayoutKind.Sequential, Size = 40)]
[NativeCppClass]
internal unsafe partial struct _RTL_CRITICAL_SECTION
{
}

internal unsafe partial struct IcPlPlotConfigInfo
{
    internal enum DeviceType
    {
        kUninitialized = -1,
        kSystemPrinter = 0,
        kPC3File = 1,
        kOneOffConfig = 2,
    }
}

internal unsafe partial struct IcPlPlotInfoValidator
{
    internal enum MatchingPolicy
    {
        kMatchDisabled = 1,
        kMatchEnabled = 2,
        kMatchEnabledCustom = 3,
        kMatchEnabledTmpCustom = 4,
    }
}
