using System;
using System.Runtime.InteropServices;
using System.Security;
using DD;
using ATTRIBUTE;
using System.Runtime.CompilerServices;
using dv = DD;
using j = DD_Ext;
using bp = ATTRIBUTE_Ext;
using bn = ALLOCATOR_Ext;
using bs = BASETYPES_Ext;
using bu = BASETYPES_BOOLOPERATORS;
using al = BASETYPES_Ext_IF;
using ay = BASETYPES_MULTIPLYOPERATORS;
using dc = BASETYPES_MULTIPLYOPERATORS_2;
using ca = CLASSIDHIERARCHY;
using ai = COMP_FUNC_IF;
using bl = DBFILTDEF_ATTRIBUTES;
using ba = DBFILTDEF_ATTRIBUTES_Ext;
using ab = DD_CONST;
using bv = DD_Ext_IF2;
using bw = DD_Runtime;
using an = DDERROR;
using ac = IC_06_FUNC;
using ch = ROOTCLASS;
using cc = RXMISC;
using LanlaZa.ApplicationServices;
using LanlaZa.Stack;
using LanlaZa.DatabaseServices;
using LanlaZa.Geometry;
using LanlaZa.Customization;
using LanlaZa.Windows;
using Icad.Display;
using LanlaZa.PlottingCore;
using LanlaZa.EditorInput;
using LanlaZa.IOHelper;

partial class Module1
{
    internal static unsafe LanlaZa.ApplicationServices.Core.AppEditorReactors* ReadAppEditorReactorsPtr(NativeBlock033* holder)
    {
        return (LanlaZa.ApplicationServices.Core.AppEditorReactors*)(*(long*)holder);
    }

    internal static unsafe NativeBlock033* StoreAppEditorReactorsPtr(NativeBlock033* holder, LanlaZa.ApplicationServices.Core.AppEditorReactors* pObject, OdRxObjMod mode)
    {
        *(long*)holder = (long)pObject;
        return holder;
    }

    internal static unsafe void DeleteActivityTypeReactor(ActivityTypeReactorRef* reactor)
    {
        ign((IcActivityTypeReactor*)reactor);
    }

    internal static unsafe void DeleteAppActivityTypeReactor(LanlaZa.ApplicationServices.Core.AppActivityTypeReactor* reactor)
    {
        ign((IcActivityTypeReactor*)reactor);
    }

    internal static unsafe void DeleteEditorReactors(EditorReactorsRef2* reactor)
    {
        gxs((LanlaZa.ApplicationServices.Core.AppEditorReactors*)reactor);
    }

    internal static unsafe void FreeNativeHandle(void* p)
    {
        odrxFree(p);
    }

    internal static unsafe void FreeNativeSlot(void* p)
    {
        odrxFree(p);
    }

    internal static unsafe OdRxClass* GetDwgClassDesc48()
    {
        return oddbDwgClassMapDesc(48);
    }

    internal static unsafe OdRxClass* GetDwgClassDesc49()
    {
        return oddbDwgClassMapDesc(49);
    }

    internal static unsafe OdRxClass* GetDwgClassDesc42()
    {
        return oddbDwgClassMapDesc(42);
    }

    internal static unsafe OdRxClass* GetDwgClassDesc69()
    {
        return oddbDwgClassMapDesc(69);
    }

    internal static unsafe OdRxClass* GetDwgClassDesc50()
    {
        return oddbDwgClassMapDesc(50);
    }

    internal static unsafe OdRxClass* GetDwgClassDesc51()
    {
        return oddbDwgClassMapDesc(51);
    }

    internal static unsafe OdRxClass* GetDwgClassDesc82()
    {
        return oddbDwgClassMapDesc(82);
    }

    internal static unsafe OdRxClass* GetDwgClassDesc53()
    {
        return oddbDwgClassMapDesc(53);
    }

    internal static unsafe void FreeNativeCell2(void* p)
    {
        odrxFree(p);
    }

    internal static unsafe OdString* ClearOdString(OdString* str)
    {
        ihk(str);
        return str;
    }

    internal static unsafe OdResBuf* ReadResBufHead(OpaqueBlock15* holder)
    {
        return (OdResBuf*)(*(long*)holder);
    }

    internal static unsafe OpaqueBlock15* AssignResBuf(OpaqueBlock15* holder, OpaqueBlock15* pObject)
    {
        hea(holder, *(long*)pObject);
        return holder;
    }

    internal static unsafe OdResBuf* ReadResBufTail(OpaqueBlock15* holder)
    {
        return (OdResBuf*)(*(long*)holder);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsOdStringEqual(OdString* str, sbyte* text)
    {
        return iif(str, text) == 0;
    }

    internal static unsafe OpaqueBlock15* ResetResBuf(OpaqueBlock15* holder)
    {
        *(long*)holder = 0L;
        return holder;
    }

    internal static unsafe void delete(void* memory, void* place, dv.__clr_placement_new_t tag)
    {
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, dv.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal static unsafe OdDbObjectId* ResetObjectId(OdDbObjectId* id)
    {
        *(long*)id = 0L;
        return id;
    }

    internal static unsafe Icad.ErrorStatus OnInputPointFilter(InputPointFilter* filter, bool* changedPoint, OdGePoint3d* newPoint, bool* displayOsnapGlyph, bool* changedTooltipStr, IcString* newTooltipString, bool* retry, OdGiViewportDraw* drawContext, IcApDocument* document, [MarshalAs(UnmanagedType.U1)] bool pointComputed, int history, OdGePoint3d* lastPoint, OdGePoint3d* rawPoint, OdGePoint3d* grippedPoint, OdGePoint3d* cartesianSnappedPoint, OdGePoint3d* osnappedPoint, IcDb.OsnapMask osnapMask, CustomOsnapModeList* customOsnapModes, IcDb.OsnapMask osnapOverrides, CustomOsnapModeList* customOsnapOverrides, NativeHandle* pickedEntities, NestedPickedEntityList* nestedPickedEntities, NativeBlock47* gsSelectionMark, NativeHandle* keyPointEntities, NestedPickedEntityList* nestedKeyPointEntities, NativeBlock47* keyPointGsSelectionMark, NativeBlock13* alignmentPaths, OdGePoint3d* computedPoint, char* tooltipString)
    {
        return Icad.ErrorStatus.eInvalidInput;
    }

    internal static unsafe Icad.ErrorStatus OnInputPointMonitor(InputPointMonitor* monitor, IcEdInputPoint* input, IcEdInputPointMonitorResult* output)
    {
        GetEditorFromHandle(Host.Objects.Get<LanlaZa.EditorInput.PointMonitorReactor>(monitor).m_editor).FirePointMonitor(new PointMonitorEventArgs(input, output, (IcEdInputPointMonitor*)monitor));
        return Icad.ErrorStatus.eOk;
    }

    internal static unsafe void NotifySelectionFilterInit(InputSelectionFilter* filter, int ssgetFlags, IcEdSelectionSetService* service, NativeHandle* selectionSet, NativeHandle* subSelectionSet)
    {
    }

    internal static unsafe void NotifySelectionFilterRemove(InputSelectionFilter* filter, int ssgetFlags, IcEdSelectionSetService* service, NativeHandle* selectionSet, NativeHandle* subSelectionSet, NativeBlock48* removeIndexes, NativeBlock02* removeSubentIndexes)
    {
    }

    internal static unsafe void NotifySelectionFilterEnd(InputSelectionFilter* filter, Icad.PromptStatus returnStatus, int ssgetFlags, IcEdSelectionSetService* service, NativeHandle* selectionSet)
    {
    }

    internal static unsafe void NotifySelectionFilterPick(InputSelectionFilter* filter, Icad.PromptStatus returnStatus, OdDbObjectId* pickedEntity, OdGePoint3d* pickedPoint, IcEdSelectionSetService* service)
    {
    }

    internal static unsafe void NotifySelectionFilterHighlight(InputSelectionFilter* filter, OdDbFullSubentPath* subEntityPath, OdDbFullSubentPath* highlightPath)
    {
    }

    internal static unsafe OdRxClass* GetDwgClassDesc64()
    {
        return oddbDwgClassMapDesc(64);
    }

    internal static unsafe OdRxClass* GetDwgClassDesc65()
    {
        return oddbDwgClassMapDesc(65);
    }

    internal static unsafe MakeSafeCurrentEditor* SetCurrentEditorSafe(MakeSafeCurrentEditor* guard, Editor pEditor)
    {
        *(byte*)guard = (byte)(((object)Editor.g_CurrentEditor == null) ? 1 : 0);
        if (*(byte*)guard != 0)
        {
            Editor.g_CurrentEditor = pEditor;
        }

        return guard;
    }

    internal static unsafe void RestoreCurrentEditor(MakeSafeCurrentEditor* guard)
    {
        if (*(byte*)guard != 0)
        {
            Editor.g_CurrentEditor = null;
        }
    }

    internal static unsafe void* DestroyPointerFilterHolder(PointerFilterHolder* holder, uint flags)
    {
        hgp(holder);
        if ((flags & 1u) != 0)
        {
            delete((void*)holder, 16uL);
        }

        return (void*)holder;
    }

    internal static unsafe void* DestroyPointerMonitorHolder(PointerMonitorHolder* holder, uint flags)
    {
        hgr(holder);
        if ((flags & 1u) != 0)
        {
            delete((void*)holder, 16uL);
        }

        return (void*)holder;
    }

    internal static unsafe void* DestroySelectionFilterHolder(SelectionFilterHolder* holder, uint flags)
    {
        hgt(holder);
        if ((flags & 1u) != 0)
        {
            delete((void*)holder, 16uL);
        }

        return (void*)holder;
    }

    internal static unsafe IcadDocManager* ReadDocManagerPtr(NativeBlock0252* holder)
    {
        return (IcadDocManager*)(*(long*)holder);
    }

    internal static unsafe OdDbViewportTableRecord* ReadViewportRecordPtr(LongRecord055* holder)
    {
        return (OdDbViewportTableRecord*)(*(long*)holder);
    }

    internal static unsafe LongRecord055* AssignViewportRecordPtr(LongRecord055* holder, OdBaseObjectPtr* pObject)
    {
        *(long*)holder = 0L;
        hjd(holder, *(long*)pObject);
        return holder;
    }

    internal static unsafe OdDbViewportTable* ReadViewportTablePtr(LongRecord054* holder)
    {
        return (OdDbViewportTable*)(*(long*)holder);
    }

    internal static unsafe LongRecord054* AssignViewportTablePtr(LongRecord054* holder, OdBaseObjectPtr* pObject)
    {
        *(long*)holder = 0L;
        hjf(holder, *(long*)pObject);
        return holder;
    }

    internal static unsafe OdDbAbstractViewportData* ReadViewportDataPtr(NativeBlock047* holder)
    {
        return (OdDbAbstractViewportData*)(*(long*)holder);
    }

    internal static unsafe NativeBlock047* AssignViewportDataPtr(NativeBlock047* holder, OdRxObject* pObject)
    {
        *(long*)holder = 0L;
        hjh(holder, pObject);
        return holder;
    }

    [SecuritySafeCritical]
    internal static unsafe Editor GetEditorFromHandle(EditorGCHandle* holder)
    {
        IntPtr intPtr = new IntPtr(*(long*)holder);
        GCHandle gCHandle = (GCHandle)intPtr;
        return (Editor)gCHandle.Target;
    }

    [SecurityCritical]
    [global::System.Diagnostics.DebuggerStepThrough]
    internal static unsafe EditorGCHandle* SetEditorHandleTarget(EditorGCHandle* holder, Editor t)
    {
        IntPtr intPtr = new IntPtr(*(long*)holder);
        GCHandle gCHandle = (GCHandle)intPtr;
        gCHandle.Target = t;
        return holder;
    }

    [SecurityCritical]
    [global::System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeEditorHandle(EditorGCHandle* holder)
    {
        IntPtr intPtr = new IntPtr(*(long*)holder);
        GCHandle gCHandle = (GCHandle)intPtr;
        gCHandle.Free();
        *(long*)holder = 0L;
    }

    [SecuritySafeCritical]
    [global::System.Diagnostics.DebuggerStepThrough]
    internal static unsafe EditorGCHandle* AllocEditorHandle(EditorGCHandle* holder)
    {
        IntPtr value = (IntPtr)GCHandle.Alloc(null);
        *(long*)holder = (long)value.ToPointer();
        return holder;
    }

    internal static unsafe InputSelectionFilter* ReadSelectionFilterPtr(NativeBlock039* holder)
    {
        return (InputSelectionFilter*)(*(long*)holder);
    }

    internal static unsafe NativeBlock039* AssignSelectionFilterPtr(NativeBlock039* holder, InputSelectionFilter* pObject)
    {
        hjk(holder, pObject);
        return holder;
    }

    internal static unsafe NativeBlock039* AssignSelectionFilterHolder(NativeBlock039* holder, NativeBlock039* pObject)
    {
        hjk(holder, *(long*)pObject);
        return holder;
    }

    internal static unsafe NativeBlock039* ResetSelectionFilterHolder(NativeBlock039* holder)
    {
        *(long*)holder = 0L;
        return holder;
    }

    internal static unsafe InputPointMonitor* ReadPointMonitorPtr(NativeBlock038* holder)
    {
        return (InputPointMonitor*)(*(long*)holder);
    }

    internal static unsafe InputPointMonitor* ReadPointMonitorRef(NativeBlock038* holder)
    {
        return (InputPointMonitor*)(*(long*)holder);
    }

    internal static unsafe NativeBlock038* AssignPointMonitorPtr(NativeBlock038* holder, InputPointMonitor* pObject)
    {
        hjn(holder, pObject);
        return holder;
    }

    internal static unsafe NativeBlock038* AssignPointMonitorHolder(NativeBlock038* holder, NativeBlock038* pObject)
    {
        hjn(holder, *(long*)pObject);
        return holder;
    }

    internal static unsafe NativeBlock038* ResetPointMonitorHolder(NativeBlock038* holder)
    {
        *(long*)holder = 0L;
        return holder;
    }

    internal static unsafe InputPointFilter* ReadPointFilterPtr(NativeBlock037* holder)
    {
        return (InputPointFilter*)(*(long*)holder);
    }

    internal static unsafe InputPointFilter* ReadPointFilterRef(NativeBlock037* holder)
    {
        return (InputPointFilter*)(*(long*)holder);
    }

    internal static unsafe NativeBlock037* AssignPointFilterPtr(NativeBlock037* holder, InputPointFilter* pObject)
    {
        hjq(holder, pObject);
        return holder;
    }

    internal static unsafe NativeBlock037* AssignPointFilterHolder(NativeBlock037* holder, NativeBlock037* pObject)
    {
        hjq(holder, *(long*)pObject);
        return holder;
    }

    internal static unsafe NativeBlock037* ResetPointFilterHolder(NativeBlock037* holder)
    {
        *(long*)holder = 0L;
        return holder;
    }

    internal static unsafe IcEdSelectionSet* ReadSelectionSetPtr(SelectionSetHandle* holder)
    {
        return (IcEdSelectionSet*)(*(long*)holder);
    }

    internal static unsafe OdDbDatabase* ReadDatabasePtr(NativeBlock1032* holder)
    {
        return (OdDbDatabase*)(*(long*)holder);
    }

    internal static unsafe OdResBuf* ReadResBufValue(OpaqueBlock15* holder)
    {
        return (OdResBuf*)(*(long*)holder);
    }

    internal static unsafe OdResBuf* ReadResBufSlot(OpaqueBlock15* holder)
    {
        return (OdResBuf*)(*(long*)holder);
    }

    internal static unsafe void FreeNativeSpan(void* p)
    {
        odrxFree(p);
    }

    internal static unsafe void FreeNativeExtent(void* p)
    {
        odrxFree(p);
    }

    internal static unsafe void FreeNativeRegion(void* p)
    {
        odrxFree(p);
    }

    internal static unsafe InputSelectionFilter* ReadSelectionFilterSlot(NativeBlock039* holder)
    {
        return (InputSelectionFilter*)(*(long*)holder);
    }

    internal static unsafe NativeBlock039* StoreSelectionFilterPtr(NativeBlock039* holder, InputSelectionFilter* pObject, OdRxObjMod mode)
    {
        *(long*)holder = (long)pObject;
        return holder;
    }

    internal static unsafe InputPointMonitor* ReadPointMonitorSlot(NativeBlock038* holder)
    {
        return (InputPointMonitor*)(*(long*)holder);
    }

    internal static unsafe NativeBlock038* StorePointMonitorPtr(NativeBlock038* holder, InputPointMonitor* pObject, OdRxObjMod mode)
    {
        *(long*)holder = (long)pObject;
        return holder;
    }

    internal static unsafe InputPointFilter* ReadPointFilterSlot(NativeBlock037* holder)
    {
        return (InputPointFilter*)(*(long*)holder);
    }

    internal static unsafe NativeBlock037* StorePointFilterPtr(NativeBlock037* holder, InputPointFilter* pObject, OdRxObjMod mode)
    {
        *(long*)holder = (long)pObject;
        return holder;
    }

    internal static unsafe void DestroySelectionFilterObject(SelectionFilterObject* obj)
    {
        hfa((InputSelectionFilter*)obj);
    }

    internal static unsafe void DestroyPointMonitorObject(PointMonitorObject* obj)
    {
        hev((InputPointMonitor*)obj);
    }

    internal static unsafe void DestroyPointFilterObject(PointFilterObject* obj)
    {
        heq((InputPointFilter*)obj);
    }

    internal static unsafe void FreeNativeSegment(void* p)
    {
        odrxFree(p);
    }

    internal static unsafe void FreeNativeArea(void* p)
    {
        odrxFree(p);
    }

    internal static unsafe void FreeNativeStorage(void* p)
    {
        odrxFree(p);
    }

    internal static unsafe IcEdSelectionSet* ReadSelectionSetSlot(SelectionSetHandle* holder)
    {
        return (IcEdSelectionSet*)(*(long*)holder);
    }

    internal static unsafe IcEdSelectionSet* ReadSelectionSetHandle(SelectionSetHandle* holder)
    {
        return (IcEdSelectionSet*)(*(long*)holder);
    }

    internal static unsafe SelectionSetHandle* AssignSelectionSetHolder(SelectionSetHandle* holder, SelectionSetHandle* pObject)
    {
        hkk(holder, *(long*)pObject);
        return holder;
    }

    internal static unsafe SelectionSetHandle* ResetSelectionSetHolder(SelectionSetHandle* holder)
    {
        *(long*)holder = 0L;
        return holder;
    }

    internal static unsafe std.exception_ptr* CreateExceptionPtr(std.exception_ptr* exceptionPtr)
    {
        __ExceptionPtrCreate((void*)exceptionPtr);
        return exceptionPtr;
    }

    internal static unsafe IcEdSelectionSet* ReadSelectionSetAlias(SelectionSetHandle* holder)
    {
        return (IcEdSelectionSet*)(*(long*)holder);
    }

    internal static unsafe void delete(void* memory, void* place, j.__clr_placement_new_t tag)
    {
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, j.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal static unsafe void delete(void* memory, void* place, bp.__clr_placement_new_t tag)
    {
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, bp.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal static unsafe void delete(void* memory, void* place, bn.__clr_placement_new_t tag)
    {
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, bn.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal static unsafe void delete(void* memory, void* place, bs.__clr_placement_new_t tag)
    {
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, bs.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal static unsafe void delete(void* memory, void* place, bu.__clr_placement_new_t tag)
    {
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, bu.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal static unsafe void delete(void* memory, void* place, al.__clr_placement_new_t tag)
    {
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, al.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal static unsafe void delete(void* memory, void* place, ay.__clr_placement_new_t tag)
    {
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, ay.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal static unsafe void delete(void* memory, void* place, dc.__clr_placement_new_t tag)
    {
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, dc.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal static unsafe void delete(void* memory, void* place, ca.__clr_placement_new_t tag)
    {
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, ca.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal static unsafe NativeBlock132* ResetObjectRefHolder(NativeBlock132* holder)
    {
        *(long*)holder = 0L;
        return holder;
    }

    internal static unsafe OdDbEntity* ReadEntityPtr(NativeBlock115* holder)
    {
        return (OdDbEntity*)(*(long*)holder);
    }

    internal static unsafe NativeBlock115* AssignEntityPtr(NativeBlock115* holder, OdBaseObjectPtr* pObject)
    {
        *(long*)holder = 0L;
        hkx(holder, *(long*)pObject);
        return holder;
    }

    internal static unsafe void delete(void* memory, void* place, ai.__clr_placement_new_t tag)
    {
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, ai.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal static unsafe void delete(void* memory, void* place, bl.__clr_placement_new_t tag)
    {
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, bl.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal static unsafe void delete(void* memory, void* place, ba.__clr_placement_new_t tag)
    {
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, ba.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal static unsafe void delete(void* memory, void* place, ab.__clr_placement_new_t tag)
    {
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, ab.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal static unsafe void delete(void* memory, void* place, bv.__clr_placement_new_t tag)
    {
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, bv.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal static unsafe void delete(void* memory, void* place, bw.__clr_placement_new_t tag)
    {
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, bw.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal static unsafe void delete(void* memory, void* place, an.__clr_placement_new_t tag)
    {
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, an.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal static unsafe MakeSafeCurrentPromptSelectionOptions* SetPromptSelectionOptionsSafe(MakeSafeCurrentPromptSelectionOptions* guard, PromptSelectionOptions pPSO)
    {
        *(long*)guard = (long)icedSSGetKwordCallbackPtr();
        icedSSSetKwordCallbackPtr((ulong)(delegate*<string, out string, IntPtr[]>)&SelectionKeywordCallback);
        PromptSelectionOptions.g_currentPromptSelectionOptions = pPSO;
        return guard;
    }

    internal static unsafe void RestorePromptSelectionOptions(MakeSafeCurrentPromptSelectionOptions* guard)
    {
        PromptSelectionOptions.g_currentPromptSelectionOptions = null;
        ulong num = (ulong)(*(long*)guard);
        if (0uL != num)
        {
            icedSSSetKwordCallbackPtr(num);
        }
    }

    [SecuritySafeCritical]
    internal static unsafe SelectionTextInputEventArgs GetSelectionTextArgs(SelectionTextHandle* holder)
    {
        IntPtr intPtr = new IntPtr(*(long*)holder);
        GCHandle gCHandle = (GCHandle)intPtr;
        return (SelectionTextInputEventArgs)gCHandle.Target;
    }

    [SecuritySafeCritical]
    internal static unsafe SelectionTextInputEventArgs ReadSelectionTextArgs(SelectionTextHandle* holder)
    {
        IntPtr intPtr = new IntPtr(*(long*)holder);
        GCHandle gCHandle = (GCHandle)intPtr;
        return (SelectionTextInputEventArgs)gCHandle.Target;
    }

    [SecurityCritical]
    [global::System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeSelectionTextHandle(SelectionTextHandle* holder)
    {
        IntPtr intPtr = new IntPtr(*(long*)holder);
        GCHandle gCHandle = (GCHandle)intPtr;
        gCHandle.Free();
        *(long*)holder = 0L;
    }

    internal static unsafe SelectionTextHandle* AllocSelectionTextHandle(SelectionTextHandle* holder, SelectionTextInputEventArgs t)
    {
        IntPtr value = (IntPtr)GCHandle.Alloc(t);
        *(long*)holder = (long)value.ToPointer();
        return holder;
    }

    internal static unsafe void delete(void* memory, void* place, ac.__clr_placement_new_t tag)
    {
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, ac.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal static unsafe NativeBlock07.Buffer* ComputeObjectIdBufferHeader(NativeBlock07* array)
    {
        return (NativeBlock07.Buffer*)(*(long*)array - 16L);
    }

    internal static unsafe OdDbObjectId* ReadObjectIdPtr(NativeBlock07* array)
    {
        return (OdDbObjectId*)(*(long*)array);
    }

    internal static unsafe void delete(void* memory, void* place, ch.__clr_placement_new_t tag)
    {
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, ch.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal static unsafe void delete(void* memory, void* place, cc.__clr_placement_new_t tag)
    {
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, cc.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal static unsafe int PtrToLong(void* p)
    {
        return (int)p;
    }

    internal static unsafe void ReleaseArrayBuffer(NativeBlock39* array)
    {
        hmd(*(long*)array - 16L);
    }

    [SpecialName]
    internal static unsafe NativeBlock39* CopyArrayBufferRef(NativeBlock39* array, NativeBlock39* source)
    {
        long num = *(long*)source;
        *(long*)array = num;
        ico(num - 16L);
        return array;
    }

    internal static unsafe OpaqueBlock48* GetArrayElementRef(NativeBlock39* array, uint arrayIndex)
    {
        hmf(array, arrayIndex);
        return (OpaqueBlock48*)((long)(arrayIndex * 152uL) + *(long*)array);
    }

    internal static unsafe void ReleaseIntArrayBuffer(NativeBlock48* array)
    {
        hmb(*(long*)array - 16L);
    }

    [SpecialName]
    internal static unsafe NativeBlock48* CopyIntArrayRef(NativeBlock48* array, NativeBlock48* source)
    {
        long num = *(long*)source;
        *(long*)array = num;
        ico(num - 16L);
        return array;
    }

    internal static unsafe int* GetIntArrayElement(NativeBlock48* array, uint arrayIndex)
    {
        hmi(array, arrayIndex);
        return (int*)((long)(arrayIndex * 4uL) + *(long*)array);
    }

    internal static unsafe OdDbObjectId* GetObjectIdArrayElement(NativeHandle* array, uint arrayIndex)
    {
        hmv(array, arrayIndex);
        return (OdDbObjectId*)((long)(arrayIndex * 8uL) + *(long*)array);
    }

    internal static unsafe void ReleaseIntBufferRefs(NativeBlock48.Buffer* buffer)
    {
        ico((OdRefCounter*)buffer);
    }

    internal static unsafe void ReleaseArrayBufferRefs(NativeBlock39.Buffer* buffer)
    {
        ico((OdRefCounter*)buffer);
    }

    internal static unsafe OpaqueBlock48* ReadArrayBufferPtr(NativeBlock39* array)
    {
        return (OpaqueBlock48*)(*(long*)array);
    }

    internal static unsafe NativeBlock48.Buffer* ComputeIntBufferHeader(NativeBlock48* array)
    {
        return (NativeBlock48.Buffer*)(*(long*)array - 16L);
    }

    internal static unsafe int* ReadIntArrayPtr(NativeBlock48* array)
    {
        return (int*)(*(long*)array);
    }

    internal static unsafe void DestroyIntObjects(int* objects, uint numObjects)
    {
    }

    internal static unsafe void DestroyIntObject(int* pObject)
    {
    }

    internal static unsafe void ReleaseInvalidIndexError(OdError_InvalidIndex* error)
    {
        ikd((OdError*)error);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSharedBuffer(NativeBlock17* array)
    {
        return ibv(*(long*)array - 16L) > 1;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsAlwaysTrue()
    {
        return true;
    }

    internal static unsafe NativeBlock39.Buffer* ComputeArrayBufferHeader(NativeBlock39* array)
    {
        return (NativeBlock39.Buffer*)(*(long*)array - 16L);
    }

    internal static unsafe void ClearPoint3dRange(OdGePoint3d* points, uint count)
    {
    }

    internal static unsafe void ReleaseSharedBufferRef(NativeBlock17.Buffer* buffer)
    {
        ico((OdRefCounter*)buffer);
    }

    internal static unsafe NativeBlock17.Buffer* ComputeSharedBufferHeader(NativeBlock17* array)
    {
        return (NativeBlock17.Buffer*)(*(long*)array - 16L);
    }

    internal static unsafe void delete(void* memory, void* place, aj.__clr_placement_new_t tag)
    {
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, aj.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal static unsafe void DestroyStdStringBuffer(std.bbf* container)
    {
        hry((std.bsg*)container, (std.bsl*)container);
    }

    internal static unsafe OdDbSpatialFilter* ReadSpatialFilterPtr(LongRecord031* holder)
    {
        return (OdDbSpatialFilter*)(*(long*)holder);
    }

    internal static unsafe OdDbSpatialFilter* ReadSpatialFilterRef(LongRecord031* holder)
    {
        return (OdDbSpatialFilter*)(*(long*)holder);
    }

    internal static unsafe LongRecord031* AssignSpatialFilterHolder(LongRecord031* holder, LongRecord031* pObject)
    {
        hpx(holder, *(long*)pObject);
        return holder;
    }

    internal static unsafe LongRecord031* AssignSpatialFilterBase(LongRecord031* holder, OdBaseObjectPtr* pObject)
    {
        *(long*)holder = 0L;
        hpw(holder, *(long*)pObject);
        return holder;
    }

    internal static unsafe LongRecord031* AssignSpatialFilterRx(LongRecord031* holder, OdRxObjectPtr* pObject)
    {
        *(long*)holder = 0L;
        hpw(holder, *(long*)pObject);
        return holder;
    }

    internal static unsafe void DestroyStdVectorBuffer(std.bbe* container)
    {
        hry((std.bsg*)container, (std.bsl*)container);
    }

    internal static unsafe void ReleaseStdBufferBlock(StdBufferHolder* array)
    {
        hpq(*(long*)array - 16L);
    }

    internal static unsafe OdDbPolyline* ReadPolylinePtr(LongRecord024* holder)
    {
        return (OdDbPolyline*)(*(long*)holder);
    }

    internal static unsafe IcGsDwgDrawingSurface* ReadDrawingSurfacePtr(DrawingSurfaceHolder* holder)
    {
        return (IcGsDwgDrawingSurface*)(*(long*)holder);
    }

    internal static unsafe OdGePoint2d* GetPoint2dElement(NativeBlock16* array, uint arrayIndex)
    {
        hqm(array, arrayIndex);
        return (OdGePoint2d*)((long)(arrayIndex * 16uL) + *(long*)array);
    }

    internal static unsafe void ReplacePoint2dRange(NativeBlock16* array)
    {
        OdGePoint2d* end = hoz(array);
        OdGePoint2d* new_last = hpa(array);
        hqk(array, new_last, end);
    }

    internal static unsafe OdGiRasterImage* ReadRasterImagePtr(RasterImageHolder* holder)
    {
        return (OdGiRasterImage*)(*(long*)holder);
    }

    internal static unsafe OdEdCommandStack* ReadCommandStackPtr(CommandStackHolder* holder)
    {
        return (OdEdCommandStack*)(*(long*)holder);
    }

    internal static unsafe OdEdCommand* ReadCommandPtr(CommandHolder* holder)
    {
        return (OdEdCommand*)(*(long*)holder);
    }

    internal static unsafe OdDbBlockReference* ReadBlockReferencePtr(NativeBlock089* holder)
    {
        return (OdDbBlockReference*)(*(long*)holder);
    }

    internal static unsafe OdDbBlockReference* ReadBlockReferenceRef(NativeBlock089* holder)
    {
        return (OdDbBlockReference*)(*(long*)holder);
    }

    internal static unsafe OdDbEntity* ReadEntityRef(NativeBlock115* holder)
    {
        return (OdDbEntity*)(*(long*)holder);
    }

    internal static unsafe byte* ReadBytePtr(NativeBlock55* holder)
    {
        return (byte*)(*(long*)holder);
    }

    internal static unsafe void ReleaseStdBufferRefs(StdBufferHolder.Buffer* buffer)
    {
        ico((OdRefCounter*)buffer);
    }

    internal static unsafe OdDbSpatialFilter* ReadSpatialFilterSlot(LongRecord031* holder)
    {
        return (OdDbSpatialFilter*)(*(long*)holder);
    }

    internal static unsafe void ConstructStdNode(std.bsg* node, std.bsf* _Ptr)
    {
    }

    internal static unsafe std.bsg* CastVectorToNode(std.bbe* container)
    {
        return (std.bsg*)container;
    }

    internal static unsafe std.bsg* CastVectorToNodeRef(std.bbe* container)
    {
        return (std.bsg*)container;
    }

    internal static unsafe std.bsl* CastVectorToListHead(std.bbe* container)
    {
        return (std.bsl*)container;
    }

    internal static unsafe std.bsl* CastVectorToListHeadRef(std.bbe* container)
    {
        return (std.bsl*)container;
    }

    internal static unsafe std.bsl* PassThroughListAlloc(std.bsl* list, std.bsl* _Al)
    {
        return list;
    }

    internal static unsafe StdBufferHolder.Buffer* ComputeStdBufferHeader(StdBufferHolder* array)
    {
        return (StdBufferHolder.Buffer*)(*(long*)array - 16L);
    }

    internal static unsafe OdGePoint2d* GetPoint2dBegin(NativeBlock16* array)
    {
        return hoz(array);
    }

    internal static unsafe OdGePoint2d* GetPoint2dEnd(NativeBlock16* array)
    {
        return hpa(array);
    }

    internal static unsafe OdGiRasterImage* ReadRasterImageSlot(RasterImageHolder* holder)
    {
        return (OdGiRasterImage*)(*(long*)holder);
    }

    internal static unsafe OdEdCommand* ReadCommandSlot(CommandHolder* holder)
    {
        return (OdEdCommand*)(*(long*)holder);
    }

    internal static unsafe byte* ReadByteSlot(NativeBlock55* holder)
    {
        return (byte*)(*(long*)holder);
    }

    internal static unsafe std.bsl* CastAllocToListHead(std.bsz* alloc)
    {
        return (std.bsl*)alloc;
    }

    internal static unsafe std.bsl* CastAllocToListHeadRef(std.bsz* alloc)
    {
        return (std.bsl*)alloc;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsStdBufferShared(StdBufferHolder* array)
    {
        return ibv(*(long*)array - 16L) > 1;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsPoint2dBufferShared(NativeBlock16* array)
    {
        return ibv(*(long*)array - 16L) > 1;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsAlwaysFalse()
    {
        return false;
    }

    internal static unsafe void ReleaseIcString(IcString* pObject)
    {
        ice(pObject);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ReturnsTrueFlag()
    {
        return true;
    }

    internal static unsafe void MovePoint2dRange(OdGePoint2d* pDestination, OdGePoint2d* pSource, uint numElements)
    {
        memmove(pDestination, pSource, numElements * 16uL);
    }

    internal static unsafe void* DestroyIcStringHolder(IcString* str, uint flags)
    {
        ice(str);
        if ((flags & 1u) != 0)
        {
            delete((void*)str, 8uL);
        }

        return (void*)str;
    }

    internal static unsafe void AssignIcString(IcString* pObject, IcString* value)
    {
        icf(pObject, value);
    }

    internal static unsafe IIcadDrawingIOHelper* ReadDrawingIOHelperPtr(std.bbj* holder)
    {
        return (IIcadDrawingIOHelper*)(*(long*)holder);
    }

    internal static unsafe std.bbj* PassThroughHelperAlloc(std.bbj* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.bsg* PassThroughNodeValue(std.bsg* _Val)
    {
        return _Val;
    }

    internal static unsafe std.bsg* PassThroughNodeValueCopy(std.bsg* _Val)
    {
        return _Val;
    }

    internal static unsafe IIcadDrawingIOHelper* ReadDrawingIOHelperSlot(std.bse* holder)
    {
        return (IIcadDrawingIOHelper*)(*(long*)holder);
    }
}
