// Native types of IcCoreMgd's own C++/CLI half (reactor holders, smart pointers, arrays, GC-handle slots, and blocks no code reads); opaque where no code reads their fields.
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
internal unsafe partial struct AppEditorReactorsRef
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
internal unsafe partial struct MLeaderStylePtr
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct MaterialPtr
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct MlineStylePtr
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct DbObjectPtr
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct DbPointPtr
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct PolylinePtr
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct SpatialFilterPtr
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct TableStylePtr
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct TextStyleTablePtr
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct TextStyleTableRecordPtr
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct UcsTablePtr
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct UcsTableRecordPtr
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct ViewportTablePtr
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct ViewportTableRecordPtr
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
internal unsafe partial struct GripEntityPtr
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct PlotConfigPtr
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct PlotInfoPtr
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct NativeBlock02
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct DocManagerPtr
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct CommandContextPtr
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct InputEventReactorPtr
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct AppActivityTypeReactorPtr
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct AppEditorReactorsPtr
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct DocManagerReactorsPtr
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct DocumentReactorsPtr
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct EditorReactorsPtr
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct InputPointFilterPtr
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct InputPointMonitorPtr
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct InputSelectionFilterPtr
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct AbstractViewportDataPtr
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct BlockReferencePtr
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct BlockTablePtr
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct BlockTableRecordPtr
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct DatabasePtr
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct DictionaryPtr
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct DictionaryIteratorPtr
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct DimStyleTablePtr
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct DimStyleTableRecordPtr
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct EntityPtr
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct NativeBlock13
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct LayerTablePtr
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct LayerTableRecordPtr
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct LayoutPtr
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct LinetypeTablePtr
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct LinetypeTableRecordPtr
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct Curve3dPtrArray
{
    /// <summary>
    /// Without Size = 8 this field-less struct would take one byte in managed code. With it, the
    /// struct takes eight, so a struct that embeds it, and an array of ten of them (80 bytes),
    /// keeps that spacing.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct Buffer
    {
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct Point2dArray
{
    /// <summary>
    /// This Buffer is nested in Point2dArray, so its full name is Point2dArray.Buffer. The type
    /// checker treats it as unrelated to every other Buffer in this file, even though all of them
    /// have the same empty, 8-byte shape.
    /// </summary>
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
    /// <summary>
    /// NativeCppClass marks this nested block as an unmanaged type. Its layout is fixed by the
    /// attribute pair alone, so keep Sequential and Size = 8 unless the native side changes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct Buffer
    {
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct LinetypeDashArray
{
    /// <summary>
    /// Opaque 8-byte block nested in LinetypeDashArray. Code that needs its contents has to go
    /// through the native half, because there are no managed fields to read.
    /// </summary>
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
    /// <summary>
    /// Nested in NativeBlock39 and kept distinct from the outer struct. The outer struct and this
    /// one are each 8 bytes on their own, with no fields that tie one to the other.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct Buffer
    {
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct ViewPropsArray
{
    /// <summary>
    /// Nested in ViewPropsArray. ViewProps, declared lower in this file, is a separate top-level
    /// struct, so this Buffer and ViewProps are not interchangeable despite their related names.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct Buffer
    {
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct DoubleArray
{
    /// <summary>
    /// Nested in DoubleArray. The fixed Size means this block can be passed or copied by value as
    /// exactly eight bytes, whatever the native side stores there.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct Buffer
    {
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct Int32Array
{
    /// <summary>
    /// Nested in Int32Array. Because the struct is empty, default(Int32Array.Buffer) is eight zero
    /// bytes. No managed code here gives those bytes any meaning.
    /// </summary>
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
    /// <summary>
    /// Nested in NativeBlock52. Sequential layout with no fields leaves the explicit Size as the
    /// only layout rule, so dropping the Size argument would shrink the struct to one byte.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct Buffer
    {
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct BytePtr
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct NativeCharSequence
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct DbStubPtrArray
{
    /// <summary>
    /// Nested in DbStubPtrArray. Like every type in this file it is internal, so only this assembly
    /// can name it or depend on its 8-byte size.
    /// </summary>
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
internal unsafe partial struct PlotConfigInfoPtrArray
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct NestedPickedEntityList
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct ActivityTypeReactorPtr
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct GsViewPtr
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct ResBufPtr
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct RxDictionaryPtr
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct RxModulePtr
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct StreamBufPtr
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
    /// <summary>
    /// Nested in StdBufferHolder. Changing this Buffer's Size would move the offset of anything
    /// laid out after it in a containing native-mirrored struct. Treat it as fixed at eight bytes
    /// unless the native layout changes.
    /// </summary>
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
