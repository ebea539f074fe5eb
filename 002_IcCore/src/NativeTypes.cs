// Native types of IcCoreMgd's own C++/CLI half (reactor holders, GC-handle slots, decompiler-named blocks); opaque where no code reads their fields.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct ActivityTypeReactorRef
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct AppActivityTypeReactorHolder
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct AppEditorReactorsHolder
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct AuxiliaryDataHandle
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct CategoryBinderAli
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct CommandHolder
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct CommandStackHolder
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct CustomOsnapModeList
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct DocManagerReactorsHolder
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct DocManagerReactorsRef
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct DocumentCollectionGcHandle
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct DocumentGcHandle
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct DocumentIteratorHandle
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct DocumentReactorsHolder
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct DocumentReactorsRef
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct DragSampleInfo
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct DrawingSurfaceHolder
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct EditorGCHandle
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct EditorReactorsHolder
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct EditorReactorsRef
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct EditorReactorsRef2
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct InputPointFilter
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct InputPointMonitor
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct InputSelectionFilter
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct LayerOverridesHandle
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct LongRecord003
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct LongRecord005
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct LongRecord006
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct LongRecord008
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct LongRecord022
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct LongRecord024
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct LongRecord031
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct LongRecord041
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct LongRecord043
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct LongRecord044
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct LongRecord045
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct LongRecord046
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct LongRecord054
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct LongRecord055
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct MakeSafeCurrentEditor
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct MakeSafeCurrentPromptSelectionOptions
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct MaterialTextureHandle
{
}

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
internal unsafe partial struct NativeBlock0052
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct NativeBlock0162
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct NativeBlock0182
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct NativeBlock02
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct NativeBlock0252
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct NativeBlock0272
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct NativeBlock0282
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct NativeBlock032
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct NativeBlock033
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct NativeBlock034
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct NativeBlock035
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct NativeBlock036
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct NativeBlock037
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct NativeBlock038
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct NativeBlock039
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct NativeBlock047
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct NativeBlock07
{
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct Buffer
    {
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct NativeBlock089
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct NativeBlock090
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct NativeBlock092
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct NativeBlock1032
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct NativeBlock105
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct NativeBlock106
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct NativeBlock108
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct NativeBlock109
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct NativeBlock115
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct NativeBlock13
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct NativeBlock131
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct NativeBlock132
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct NativeBlock133
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct NativeBlock136
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct NativeBlock138
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct NativeBlock14
{
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct Buffer
    {
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct NativeBlock16
{
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct Buffer
    {
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct NativeBlock17
{
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct Buffer
    {
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct NativeBlock20
{
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct Buffer
    {
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct NativeBlock39
{
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct Buffer
    {
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct NativeBlock41
{
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct Buffer
    {
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct NativeBlock45
{
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct Buffer
    {
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct NativeBlock47
{
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct Buffer
    {
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct NativeBlock48
{
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct Buffer
    {
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct NativeBlock52
{
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct Buffer
    {
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct NativeBlock55
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct NativeCharSequence
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct NativeHandle2
{
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct Buffer
    {
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct NativeIteratorHolder
{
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
internal unsafe partial struct NativeRecord4A
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct NativeRecord4B
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct NativeRecord4C
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct NativeRecord4D
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct NativeRecord4E
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct NativeRecord4F
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct NativeRecord4G
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct NativeRecord4H
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct NativeRecord4I
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct NativeRecord4J
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct NativeRecord4K
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct NativeRecord4L
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct NativeRecord4M
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct NativeRecord4N
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct NativeRecord4O
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct NativeRecord4P
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct NativeRecord4Q
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct NativeRecord4R
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct NativeRecord4S
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct NativeRecord4T
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct NativeRecord4U
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct NativeRecord4V
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct NativeRecord4W
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct NativeStateD
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct NestedPickedEntityList
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct ObjectPtrHandleOc
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct OpaqueBlock07
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct OpaqueBlock15
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct OpaqueBlock19
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct OpaqueBlock25
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct OpaqueBlock31
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct OpaqueBlock48
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct PlotEngineWrapper
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct PointFilterObject
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct PointMonitorObject
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct PointerFilterHolder
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct PointerMonitorHolder
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct RasterImageHolder
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct SelectionFilterHolder
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct SelectionFilterObject
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct SelectionSetHandle
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct SelectionTextHandle
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct StdBufferHolder
{
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct Buffer
    {
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct VariantHandle
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct ViewProps
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct ViewRefs
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct plotPageInfoWrapper
{
}

namespace LanlaZa.ApplicationServices
{
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe partial struct DocManagerReactors
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe partial struct DocManagerReactorsHolder
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe partial struct DocumentReactors
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe partial struct DocumentReactorsHolder
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe partial struct EditorReactors
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe partial struct EditorReactorsHolder
    {
    }
}

namespace LanlaZa.ApplicationServices.Core
{
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe partial struct AppActivityTypeReactor
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe partial struct AppActivityTypeReactorHolder
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe partial struct AppEditorReactors
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe partial struct AppEditorReactorsHolder
    {
    }
}
