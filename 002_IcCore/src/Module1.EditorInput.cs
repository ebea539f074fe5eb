/*
 * Links managed editor code to native objects through raw pointer slots. Most methods read or
 * write the 64-bit value at a holder address and cast it to the native type expected, and the rest
 * pass it to assign, release or free routines elsewhere in Module1. Reference-counted arrays store
 * a data pointer in their slot, with a header 16 bytes before the data that the copy, share-test
 * and release helpers reach by subtraction. Managed objects reach native code as GCHandle values
 * kept in slots, and these must be allocated, targeted, read and freed in that order. Two guard
 * pairs set global editor and selection-prompt state and later undo it.
 */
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
    /// <summary>
    /// Reads the first eight bytes of the holder as the reactor address. The value is not checked,
    /// so a zeroed holder yields a null pointer.
    /// </summary>
    internal static unsafe LanlaZa.ApplicationServices.Core.AppEditorReactors* ReadAppEditorReactorsPtr(AppEditorReactorsPtr* holder)
    {
        return (LanlaZa.ApplicationServices.Core.AppEditorReactors*)(*(long*)holder);
    }

    /// <summary>
    /// Writes the raw address straight into the holder and calls no assign helper. The holder is
    /// returned so calls can be chained the way a constructor result would be.
    /// </summary>
    internal static unsafe AppEditorReactorsPtr* StoreAppEditorReactorsPtr(AppEditorReactorsPtr* holder, LanlaZa.ApplicationServices.Core.AppEditorReactors* pObject, OdRxObjMod mode)
    {
        *(long*)holder = (long)pObject;
        return holder;
    }

    /// <summary>
    /// Treats the reference as the activity-type reactor it wraps and hands it to the shared
    /// destroy routine, the same one DeleteAppActivityTypeReactor uses below.
    /// </summary>
    internal static unsafe void DeleteActivityTypeReactor(ActivityTypeReactorRef* reactor)
    {
        DestroyActivityTypeReactor((IcActivityTypeReactor*)reactor);
    }

    internal static unsafe void DeleteAppActivityTypeReactor(LanlaZa.ApplicationServices.Core.AppActivityTypeReactor* reactor)
    {
        DestroyActivityTypeReactor((IcActivityTypeReactor*)reactor);
    }

    /// <summary>
    /// Reinterprets the reference as the editor reactors object and releases it through
    /// ReleaseAppEditorReactors.
    /// </summary>
    internal static unsafe void DeleteEditorReactors(AppEditorReactorsRef* reactor)
    {
        ReleaseAppEditorReactors((LanlaZa.ApplicationServices.Core.AppEditorReactors*)reactor);
    }

    /// <summary>
    /// Returns the block to the native allocator through odrxFree. The free helpers later in this
    /// file have the same body.
    /// </summary>
    internal static unsafe void FreeNativeHandle(void* p)
    {
        odrxFree(p);
    }

    internal static unsafe void FreeNativeSlot(void* p)
    {
        odrxFree(p);
    }

    /// <summary>
    /// Looks up the class descriptor stored at this fixed index of the DWG class map. The sibling
    /// GetDwgClassDesc methods differ only in the index they pass.
    /// </summary>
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

    /// <summary>
    /// Constructs a fresh string in the given storage and returns that same address, so the caller
    /// can use the result at once.
    /// </summary>
    internal static unsafe OdString* ClearOdString(OdString* str)
    {
        ConstructOdString(str);
        return str;
    }

    /// <summary>
    /// Returns the result-buffer address kept in the holder. ReadResBufTail, ReadResBufValue and
    /// ReadResBufSlot do exactly the same thing.
    /// </summary>
    internal static unsafe OdResBuf* ReadResBufHead(ResBufPtr* holder)
    {
        return (OdResBuf*)(*(long*)holder);
    }

    /// <summary>
    /// Passes the source holder's stored address, not the holder itself, to AssignResBufPtr. The
    /// target slot is not cleared first.
    /// </summary>
    internal static unsafe ResBufPtr* AssignResBuf(ResBufPtr* holder, ResBufPtr* pObject)
    {
        AssignResBufPtr(holder, *(long*)pObject);
        return holder;
    }

    internal static unsafe OdResBuf* ReadResBufTail(ResBufPtr* holder)
    {
        return (OdResBuf*)(*(long*)holder);
    }

    /// <summary>
    /// Reports equality only when CompareOdStringToAnsi returns zero, so any non-zero result,
    /// whatever its sign, gives false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsOdStringEqual(OdString* str, sbyte* text)
    {
        return CompareOdStringToAnsi(str, text) == 0;
    }

    /// <summary>
    /// Clears the slot to zero without releasing whatever it pointed to.
    /// </summary>
    internal static unsafe ResBufPtr* ResetResBuf(ResBufPtr* holder)
    {
        *(long*)holder = 0L;
        return holder;
    }

    /// <summary>
    /// Matches the placement form of new below. The storage belongs to the caller, so nothing is
    /// freed here.
    /// </summary>
    internal static unsafe void delete(void* memory, void* place, dv.__clr_placement_new_t tag)
    {
    }

    /// <summary>
    /// Placement allocation: returns the caller-supplied address and ignores size, so the object is
    /// built in memory the caller already owns. Every other PlacementNew overload in this file
    /// behaves the same and differs only in its tag type.
    /// </summary>
    internal static unsafe void* PlacementNew(ulong size, void* _Where, dv.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal static unsafe OdDbObjectId* ResetObjectId(OdDbObjectId* id)
    {
        *(long*)id = 0L;
        return id;
    }

    /// <summary>
    /// Returns eInvalidInput as soon as it is called. It writes none of its output parameters, so
    /// the caller's point, tooltip and flag values stay as they were.
    /// </summary>
    internal static unsafe Icad.ErrorStatus OnInputPointFilter(InputPointFilter* filter, bool* changedPoint, OdGePoint3d* newPoint, bool* displayOsnapGlyph, bool* changedTooltipStr, IcString* newTooltipString, bool* retry, OdGiViewportDraw* drawContext, IcApDocument* document, [MarshalAs(UnmanagedType.U1)] bool pointComputed, int history, OdGePoint3d* lastPoint, OdGePoint3d* rawPoint, OdGePoint3d* grippedPoint, OdGePoint3d* cartesianSnappedPoint, OdGePoint3d* osnappedPoint, IcDb.OsnapMask osnapMask, CustomOsnapModeList* customOsnapModes, IcDb.OsnapMask osnapOverrides, CustomOsnapModeList* customOsnapOverrides, ObjectIdArray* pickedEntities, NestedPickedEntityList* nestedPickedEntities, Int32Array* gsSelectionMark, ObjectIdArray* keyPointEntities, NestedPickedEntityList* nestedKeyPointEntities, Int32Array* keyPointGsSelectionMark, NativeBlock13* alignmentPaths, OdGePoint3d* computedPoint, char* tooltipString)
    {
        return Icad.ErrorStatus.eInvalidInput;
    }

    /// <summary>
    /// Routes a native point-monitor callback to the managed side and reports eOk back to the
    /// native caller.
    /// </summary>
    internal static unsafe Icad.ErrorStatus OnInputPointMonitor(InputPointMonitor* monitor, IcEdInputPoint* input, IcEdInputPointMonitorResult* output)
    {
        // Looks up the managed PointMonitorReactor registered for this native monitor, resolves
        // its editor GCHandle into an Editor, and raises that editor's point-monitor event. The
        // event args wrap the native input and output pointers.
        GetEditorFromHandle(Host.Objects.Get<LanlaZa.EditorInput.PointMonitorReactor>(monitor).m_editor).FirePointMonitor(new PointMonitorEventArgs(input, output, (IcEdInputPointMonitor*)monitor));
        return Icad.ErrorStatus.eOk;
    }

    internal static unsafe void NotifySelectionFilterInit(InputSelectionFilter* filter, int ssgetFlags, IcEdSelectionSetService* service, ObjectIdArray* selectionSet, ObjectIdArray* subSelectionSet)
    {
    }

    internal static unsafe void NotifySelectionFilterRemove(InputSelectionFilter* filter, int ssgetFlags, IcEdSelectionSetService* service, ObjectIdArray* selectionSet, ObjectIdArray* subSelectionSet, Int32Array* removeIndexes, NativeBlock02* removeSubentIndexes)
    {
    }

    internal static unsafe void NotifySelectionFilterEnd(InputSelectionFilter* filter, Icad.PromptStatus returnStatus, int ssgetFlags, IcEdSelectionSetService* service, ObjectIdArray* selectionSet)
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

    /// <summary>
    /// Must be paired with RestoreCurrentEditor on the same guard. The guard's first byte records
    /// whether this call installed the editor.
    /// </summary>
    internal static unsafe MakeSafeCurrentEditor* SetCurrentEditorSafe(MakeSafeCurrentEditor* guard, Editor pEditor)
    {
        *(byte*)guard = (byte)(((object)Editor.g_CurrentEditor == null) ? 1 : 0);
        // The editor is installed only if no current editor exists. For example, when an outer
        // guard has already set it, this guard stores 0 and leaves the outer editor in place.
        if (*(byte*)guard != 0)
        {
            Editor.g_CurrentEditor = pEditor;
        }

        return guard;
    }

    /// <summary>
    /// Clears the global editor only when this guard installed it. A nested guard therefore never
    /// removes an editor set by an outer one.
    /// </summary>
    internal static unsafe void RestoreCurrentEditor(MakeSafeCurrentEditor* guard)
    {
        if (*(byte*)guard != 0)
        {
            Editor.g_CurrentEditor = null;
        }
    }

    /// <summary>
    /// Destroys the holder's contents and then, if bit 0 of flags is set, frees the 16-byte holder
    /// block. With flags 1 it destroys and frees, and with flags 0 it only destroys. The pointer is
    /// returned either way.
    /// </summary>
    internal static unsafe void* DestroyPointerFilterHolder(PointerFilterHolder* holder, uint flags)
    {
        DestructPointerFilterHolder(holder);
        if ((flags & 1u) != 0)
        {
            delete((void*)holder, 16uL);
        }

        return (void*)holder;
    }

    internal static unsafe void* DestroyPointerMonitorHolder(PointerMonitorHolder* holder, uint flags)
    {
        DestructPointerMonitorHolder(holder);
        if ((flags & 1u) != 0)
        {
            delete((void*)holder, 16uL);
        }

        return (void*)holder;
    }

    internal static unsafe void* DestroySelectionFilterHolder(SelectionFilterHolder* holder, uint flags)
    {
        DestructSelectionFilterHolder(holder);
        if ((flags & 1u) != 0)
        {
            delete((void*)holder, 16uL);
        }

        return (void*)holder;
    }

    /// <summary>
    /// Returns the document-manager address stored in the slot, cast to IcadDocManager.
    /// </summary>
    internal static unsafe IcadDocManager* ReadDocManagerPtr(DocManagerPtr* holder)
    {
        return (IcadDocManager*)(*(long*)holder);
    }

    internal static unsafe OdDbViewportTableRecord* ReadViewportRecordPtr(ViewportTableRecordPtr* holder)
    {
        return (OdDbViewportTableRecord*)(*(long*)holder);
    }

    /// <summary>
    /// Clears the slot before AssignViewportTableRecordPtr runs, so the assign helper starts from
    /// an empty holder rather than whatever bytes the slot held. AssignViewportTablePtr,
    /// AssignEntityPtr and the base and Rx spatial-filter assigns use the same order.
    /// </summary>
    internal static unsafe ViewportTableRecordPtr* AssignViewportRecordPtr(ViewportTableRecordPtr* holder, OdBaseObjectPtr* pObject)
    {
        *(long*)holder = 0L;
        AssignViewportTableRecordPtr(holder, *(long*)pObject);
        return holder;
    }

    internal static unsafe OdDbViewportTable* ReadViewportTablePtr(ViewportTablePtr* holder)
    {
        return (OdDbViewportTable*)(*(long*)holder);
    }

    internal static unsafe ViewportTablePtr* AssignViewportTablePtr(ViewportTablePtr* holder, OdBaseObjectPtr* pObject)
    {
        *(long*)holder = 0L;
        AssignDbViewportTablePtr(holder, *(long*)pObject);
        return holder;
    }

    internal static unsafe OdDbAbstractViewportData* ReadViewportDataPtr(AbstractViewportDataPtr* holder)
    {
        return (OdDbAbstractViewportData*)(*(long*)holder);
    }

    /// <summary>
    /// Unlike the other assign helpers, this one passes the object pointer itself instead of the
    /// address read from a source holder.
    /// </summary>
    internal static unsafe AbstractViewportDataPtr* AssignViewportDataPtr(AbstractViewportDataPtr* holder, OdRxObject* pObject)
    {
        *(long*)holder = 0L;
        AssignAbstractViewportDataPtr(holder, pObject);
        return holder;
    }

    /// <summary>
    /// The slot holds a GCHandle stored as a 64-bit integer. It is turned back into a handle and
    /// its target is cast to Editor. A target of another type makes the cast throw.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe Editor GetEditorFromHandle(EditorGCHandle* holder)
    {
        IntPtr intPtr = new IntPtr(*(long*)holder);
        GCHandle gCHandle = (GCHandle)intPtr;
        return (Editor)gCHandle.Target;
    }

    /// <summary>
    /// Changes the target of an already-allocated handle in place. The handle value in the slot
    /// stays the same, so native code keeping the slot sees the new Editor.
    /// </summary>
    [SecurityCritical]
    [global::System.Diagnostics.DebuggerStepThrough]
    internal static unsafe EditorGCHandle* SetEditorHandleTarget(EditorGCHandle* holder, Editor t)
    {
        IntPtr intPtr = new IntPtr(*(long*)holder);
        GCHandle gCHandle = (GCHandle)intPtr;
        gCHandle.Target = t;
        return holder;
    }

    /// <summary>
    /// Frees the handle and then zeroes the slot, so the slot no longer holds the value of the
    /// freed handle.
    /// </summary>
    [SecurityCritical]
    [global::System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeEditorHandle(EditorGCHandle* holder)
    {
        IntPtr intPtr = new IntPtr(*(long*)holder);
        GCHandle gCHandle = (GCHandle)intPtr;
        gCHandle.Free();
        *(long*)holder = 0L;
    }

    /// <summary>
    /// Allocates a handle with a null target and stores it in the slot. SetEditorHandleTarget must
    /// be called before GetEditorFromHandle can return an Editor.
    /// </summary>
    [SecuritySafeCritical]
    [global::System.Diagnostics.DebuggerStepThrough]
    internal static unsafe EditorGCHandle* AllocEditorHandle(EditorGCHandle* holder)
    {
        IntPtr value = (IntPtr)GCHandle.Alloc(null);
        *(long*)holder = (long)value.ToPointer();
        return holder;
    }

    /// <summary>
    /// Returns the selection-filter address in the slot. ReadSelectionFilterSlot does the same.
    /// </summary>
    internal static unsafe InputSelectionFilter* ReadSelectionFilterPtr(InputSelectionFilterPtr* holder)
    {
        return (InputSelectionFilter*)(*(long*)holder);
    }

    /// <summary>
    /// Hands the filter pointer itself to AssignInputSelectionFilterPtr.
    /// </summary>
    internal static unsafe InputSelectionFilterPtr* AssignSelectionFilterPtr(InputSelectionFilterPtr* holder, InputSelectionFilter* pObject)
    {
        AssignInputSelectionFilterPtr(holder, pObject);
        return holder;
    }

    /// <summary>
    /// Differs from AssignSelectionFilterPtr in reading the address out of another holder first.
    /// The matching point-monitor and point-filter pairs below are built the same way.
    /// </summary>
    internal static unsafe InputSelectionFilterPtr* AssignSelectionFilterHolder(InputSelectionFilterPtr* holder, InputSelectionFilterPtr* pObject)
    {
        AssignInputSelectionFilterPtr(holder, *(long*)pObject);
        return holder;
    }

    /// <summary>
    /// Zeroes the slot without calling any release routine.
    /// </summary>
    internal static unsafe InputSelectionFilterPtr* ResetSelectionFilterHolder(InputSelectionFilterPtr* holder)
    {
        *(long*)holder = 0L;
        return holder;
    }

    /// <summary>
    /// ReadPointMonitorPtr, ReadPointMonitorRef and ReadPointMonitorSlot all return the same stored
    /// address.
    /// </summary>
    internal static unsafe InputPointMonitor* ReadPointMonitorPtr(InputPointMonitorPtr* holder)
    {
        return (InputPointMonitor*)(*(long*)holder);
    }

    internal static unsafe InputPointMonitor* ReadPointMonitorRef(InputPointMonitorPtr* holder)
    {
        return (InputPointMonitor*)(*(long*)holder);
    }

    internal static unsafe InputPointMonitorPtr* AssignPointMonitorPtr(InputPointMonitorPtr* holder, InputPointMonitor* pObject)
    {
        AssignInputPointMonitorPtr(holder, pObject);
        return holder;
    }

    internal static unsafe InputPointMonitorPtr* AssignPointMonitorHolder(InputPointMonitorPtr* holder, InputPointMonitorPtr* pObject)
    {
        AssignInputPointMonitorPtr(holder, *(long*)pObject);
        return holder;
    }

    internal static unsafe InputPointMonitorPtr* ResetPointMonitorHolder(InputPointMonitorPtr* holder)
    {
        *(long*)holder = 0L;
        return holder;
    }

    internal static unsafe InputPointFilter* ReadPointFilterPtr(InputPointFilterPtr* holder)
    {
        return (InputPointFilter*)(*(long*)holder);
    }

    internal static unsafe InputPointFilter* ReadPointFilterRef(InputPointFilterPtr* holder)
    {
        return (InputPointFilter*)(*(long*)holder);
    }

    internal static unsafe InputPointFilterPtr* AssignPointFilterPtr(InputPointFilterPtr* holder, InputPointFilter* pObject)
    {
        AssignInputPointFilterPtr(holder, pObject);
        return holder;
    }

    internal static unsafe InputPointFilterPtr* AssignPointFilterHolder(InputPointFilterPtr* holder, InputPointFilterPtr* pObject)
    {
        AssignInputPointFilterPtr(holder, *(long*)pObject);
        return holder;
    }

    internal static unsafe InputPointFilterPtr* ResetPointFilterHolder(InputPointFilterPtr* holder)
    {
        *(long*)holder = 0L;
        return holder;
    }

    /// <summary>
    /// Every ReadSelectionSet method here returns the same slot value cast to IcEdSelectionSet.
    /// </summary>
    internal static unsafe IcEdSelectionSet* ReadSelectionSetPtr(SelectionSetHandle* holder)
    {
        return (IcEdSelectionSet*)(*(long*)holder);
    }

    internal static unsafe OdDbDatabase* ReadDatabasePtr(DatabasePtr* holder)
    {
        return (OdDbDatabase*)(*(long*)holder);
    }

    internal static unsafe OdResBuf* ReadResBufValue(ResBufPtr* holder)
    {
        return (OdResBuf*)(*(long*)holder);
    }

    internal static unsafe OdResBuf* ReadResBufSlot(ResBufPtr* holder)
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

    internal static unsafe InputSelectionFilter* ReadSelectionFilterSlot(InputSelectionFilterPtr* holder)
    {
        return (InputSelectionFilter*)(*(long*)holder);
    }

    /// <summary>
    /// Stores the raw pointer directly, as StorePointMonitorPtr and StorePointFilterPtr also do,
    /// and calls no assign helper.
    /// </summary>
    internal static unsafe InputSelectionFilterPtr* StoreSelectionFilterPtr(InputSelectionFilterPtr* holder, InputSelectionFilter* pObject, OdRxObjMod mode)
    {
        *(long*)holder = (long)pObject;
        return holder;
    }

    internal static unsafe InputPointMonitor* ReadPointMonitorSlot(InputPointMonitorPtr* holder)
    {
        return (InputPointMonitor*)(*(long*)holder);
    }

    internal static unsafe InputPointMonitorPtr* StorePointMonitorPtr(InputPointMonitorPtr* holder, InputPointMonitor* pObject, OdRxObjMod mode)
    {
        *(long*)holder = (long)pObject;
        return holder;
    }

    internal static unsafe InputPointFilter* ReadPointFilterSlot(InputPointFilterPtr* holder)
    {
        return (InputPointFilter*)(*(long*)holder);
    }

    internal static unsafe InputPointFilterPtr* StorePointFilterPtr(InputPointFilterPtr* holder, InputPointFilter* pObject, OdRxObjMod mode)
    {
        *(long*)holder = (long)pObject;
        return holder;
    }

    /// <summary>
    /// Releases the wrapped native filter through ReleaseInputSelectionFilter, treating the object
    /// as the filter it wraps.
    /// </summary>
    internal static unsafe void DestroySelectionFilterObject(SelectionFilterObject* obj)
    {
        ReleaseInputSelectionFilter((InputSelectionFilter*)obj);
    }

    internal static unsafe void DestroyPointMonitorObject(PointMonitorObject* obj)
    {
        ReleaseInputPointMonitor((InputPointMonitor*)obj);
    }

    internal static unsafe void DestroyPointFilterObject(PointFilterObject* obj)
    {
        ReleaseInputPointFilter((InputPointFilter*)obj);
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

    /// <summary>
    /// Copies the source holder's stored address into this holder through AssignSelectionSetPtr.
    /// </summary>
    internal static unsafe SelectionSetHandle* AssignSelectionSetHolder(SelectionSetHandle* holder, SelectionSetHandle* pObject)
    {
        AssignSelectionSetPtr(holder, *(long*)pObject);
        return holder;
    }

    internal static unsafe SelectionSetHandle* ResetSelectionSetHolder(SelectionSetHandle* holder)
    {
        *(long*)holder = 0L;
        return holder;
    }

    /// <summary>
    /// Creates the exception pointer in the caller's storage and returns that same address.
    /// </summary>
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

    /// <summary>
    /// Zeroes the layer-record slot and returns it, releasing nothing.
    /// </summary>
    internal static unsafe LayerTableRecordPtr* ResetObjectRefHolder(LayerTableRecordPtr* holder)
    {
        *(long*)holder = 0L;
        return holder;
    }

    internal static unsafe OdDbEntity* ReadEntityPtr(EntityPtr* holder)
    {
        return (OdDbEntity*)(*(long*)holder);
    }

    internal static unsafe EntityPtr* AssignEntityPtr(EntityPtr* holder, OdBaseObjectPtr* pObject)
    {
        *(long*)holder = 0L;
        AssignDbEntityPtr(holder, *(long*)pObject);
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

    /// <summary>
    /// Saves the current selection-keyword callback pointer in the guard, installs
    /// SelectionKeywordCallback, and publishes the options globally. RestorePromptSelectionOptions
    /// on the same guard undoes these steps.
    /// </summary>
    internal static unsafe MakeSafeCurrentPromptSelectionOptions* SetPromptSelectionOptionsSafe(MakeSafeCurrentPromptSelectionOptions* guard, PromptSelectionOptions pPSO)
    {
        *(long*)guard = (long)icedSSGetKwordCallbackPtr();
        // The function pointer is passed as an unsigned integer, the same form that
        // icedSSGetKwordCallbackPtr returned and that the guard stores.
        icedSSSetKwordCallbackPtr((ulong)(delegate*<string, out string, IntPtr[]>)&SelectionKeywordCallback);
        PromptSelectionOptions.g_currentPromptSelectionOptions = pPSO;
        return guard;
    }

    /// <summary>
    /// Clears the global options first and then puts back the saved callback.
    /// </summary>
    internal static unsafe void RestorePromptSelectionOptions(MakeSafeCurrentPromptSelectionOptions* guard)
    {
        PromptSelectionOptions.g_currentPromptSelectionOptions = null;
        ulong num = (ulong)(*(long*)guard);
        // The saved callback is reinstated only when one existed. If the guard saved zero,
        // SelectionKeywordCallback stays installed.
        if (0uL != num)
        {
            icedSSSetKwordCallbackPtr(num);
        }
    }

    /// <summary>
    /// Resolves the slot's GCHandle and casts its target to SelectionTextInputEventArgs.
    /// ReadSelectionTextArgs below has the same body.
    /// </summary>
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

    /// <summary>
    /// Frees the handle and zeroes the slot in that order, the same pattern as FreeEditorHandle.
    /// </summary>
    [SecurityCritical]
    [global::System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeSelectionTextHandle(SelectionTextHandle* holder)
    {
        IntPtr intPtr = new IntPtr(*(long*)holder);
        GCHandle gCHandle = (GCHandle)intPtr;
        gCHandle.Free();
        *(long*)holder = 0L;
    }

    /// <summary>
    /// Unlike AllocEditorHandle, this method sets the handle's target to the supplied args right
    /// away, so the args can be read back at once.
    /// </summary>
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

    /// <summary>
    /// Reference-counted arrays keep their header 16 bytes before the element data that the slot
    /// points to. Subtracting 16 from the data address gives the header.
    /// </summary>
    internal static unsafe ObjectIdArray.Buffer* ComputeObjectIdBufferHeader(ObjectIdArray* array)
    {
        return (ObjectIdArray.Buffer*)(*(long*)array - 16L);
    }

    internal static unsafe OdDbObjectId* ReadObjectIdPtr(ObjectIdArray* array)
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

    /// <summary>
    /// Casts the pointer to a 32-bit int and returns it.
    /// </summary>
    internal static unsafe int PtrToLong(void* p)
    {
        return (int)p;
    }

    /// <summary>
    /// Passes the buffer header, found 16 bytes before the data, to hmd.
    /// </summary>
    internal static unsafe void ReleaseArrayBuffer(NativeBlock39* array)
    {
        hmd(*(long*)array - 16L);
    }

    /// <summary>
    /// Makes the target array share the source's buffer. It copies the data pointer and adds a
    /// reference to the header at data minus 16.
    /// </summary>
    [SpecialName]
    internal static unsafe NativeBlock39* CopyArrayBufferRef(NativeBlock39* array, NativeBlock39* source)
    {
        long num = *(long*)source;
        *(long*)array = num;
        // Without this extra reference, releasing either array would drop a buffer still used by
        // the other one.
        AddRef(num - 16L);
        return array;
    }

    /// <summary>
    /// hmf is called with the array and index before the address is computed.
    /// </summary>
    internal static unsafe OpaqueBlock48* GetArrayElementRef(NativeBlock39* array, uint arrayIndex)
    {
        hmf(array, arrayIndex);
        // Each element is 152 bytes wide, so index 3 resolves to data address plus 456.
        return (OpaqueBlock48*)((long)(arrayIndex * 152uL) + *(long*)array);
    }

    /// <summary>
    /// Passes the header at data minus 16 to ReleaseIntBuffer.
    /// </summary>
    internal static unsafe void ReleaseIntArrayBuffer(Int32Array* array)
    {
        ReleaseIntBuffer(*(long*)array - 16L);
    }

    /// <summary>
    /// Has the same sharing logic as CopyArrayBufferRef: copy the data pointer, then add a
    /// reference to the header.
    /// </summary>
    [SpecialName]
    internal static unsafe Int32Array* CopyIntArrayRef(Int32Array* array, Int32Array* source)
    {
        long num = *(long*)source;
        *(long*)array = num;
        AddRef(num - 16L);
        return array;
    }

    /// <summary>
    /// CheckIntIndex runs before the pointer arithmetic. Elements are 4 bytes, so index 5 is 20
    /// bytes past the data start.
    /// </summary>
    internal static unsafe int* GetIntArrayElement(Int32Array* array, uint arrayIndex)
    {
        CheckIntIndex(array, arrayIndex);
        return (int*)((long)(arrayIndex * 4uL) + *(long*)array);
    }

    /// <summary>
    /// Object ids are 8 bytes wide here, so index 2 resolves to data plus 16 once
    /// CheckObjectIdIndex has run.
    /// </summary>
    internal static unsafe OdDbObjectId* GetObjectIdArrayElement(ObjectIdArray* array, uint arrayIndex)
    {
        CheckObjectIdIndex(array, arrayIndex);
        return (OdDbObjectId*)((long)(arrayIndex * 8uL) + *(long*)array);
    }

    /// <summary>
    /// Calls AddRef on the buffer header reinterpreted as a reference counter, which raises its
    /// count.
    /// </summary>
    internal static unsafe void ReleaseIntBufferRefs(Int32Array.Buffer* buffer)
    {
        AddRef((OdRefCounter*)buffer);
    }

    internal static unsafe void ReleaseArrayBufferRefs(NativeBlock39.Buffer* buffer)
    {
        AddRef((OdRefCounter*)buffer);
    }

    internal static unsafe OpaqueBlock48* ReadArrayBufferPtr(NativeBlock39* array)
    {
        return (OpaqueBlock48*)(*(long*)array);
    }

    internal static unsafe Int32Array.Buffer* ComputeIntBufferHeader(Int32Array* array)
    {
        return (Int32Array.Buffer*)(*(long*)array - 16L);
    }

    internal static unsafe int* ReadIntArrayPtr(Int32Array* array)
    {
        return (int*)(*(long*)array);
    }

    internal static unsafe void DestroyIntObjects(int* objects, uint numObjects)
    {
    }

    internal static unsafe void DestroyIntObject(int* pObject)
    {
    }

    /// <summary>
    /// Destroys the invalid-index error through the base OdError destroy routine.
    /// </summary>
    internal static unsafe void ReleaseInvalidIndexError(OdError_InvalidIndex* error)
    {
        DestroyOdError((OdError*)error);
    }

    /// <summary>
    /// Reads the reference count from the header 16 bytes before the data. After one
    /// CopyArrayBufferRef-style copy the count is 2, so this returns true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSharedBuffer(NativeBlock17* array)
    {
        return NumRefs(*(long*)array - 16L) > 1;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsAlwaysTrue()
    {
        return true;
    }

    /// <summary>
    /// Header lookup for the 152-byte-element array, using the same minus-16 rule.
    /// </summary>
    internal static unsafe NativeBlock39.Buffer* ComputeArrayBufferHeader(NativeBlock39* array)
    {
        return (NativeBlock39.Buffer*)(*(long*)array - 16L);
    }

    internal static unsafe void ClearPoint3dRange(OdGePoint3d* points, uint count)
    {
    }

    internal static unsafe void ReleaseSharedBufferRef(NativeBlock17.Buffer* buffer)
    {
        AddRef((OdRefCounter*)buffer);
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

    /// <summary>
    /// Passes the same container address as two views, node and list head, to TidyStdContainer.
    /// </summary>
    internal static unsafe void DestroyStdStringBuffer(std.bbf* container)
    {
        TidyStdContainer((std.bsg*)container, (std.bsl*)container);
    }

    internal static unsafe OdDbSpatialFilter* ReadSpatialFilterPtr(SpatialFilterPtr* holder)
    {
        return (OdDbSpatialFilter*)(*(long*)holder);
    }

    internal static unsafe OdDbSpatialFilter* ReadSpatialFilterRef(SpatialFilterPtr* holder)
    {
        return (OdDbSpatialFilter*)(*(long*)holder);
    }

    /// <summary>
    /// Reads the source holder's address and assigns it without first clearing this holder, unlike
    /// the two overloads that follow.
    /// </summary>
    internal static unsafe SpatialFilterPtr* AssignSpatialFilterHolder(SpatialFilterPtr* holder, SpatialFilterPtr* pObject)
    {
        AssignSpatialFilterPtr(holder, *(long*)pObject);
        return holder;
    }

    internal static unsafe SpatialFilterPtr* AssignSpatialFilterBase(SpatialFilterPtr* holder, OdBaseObjectPtr* pObject)
    {
        *(long*)holder = 0L;
        AssignSpatialFilterPtr(holder, *(long*)pObject);
        return holder;
    }

    internal static unsafe SpatialFilterPtr* AssignSpatialFilterRx(SpatialFilterPtr* holder, OdRxObjectPtr* pObject)
    {
        *(long*)holder = 0L;
        AssignSpatialFilterPtr(holder, *(long*)pObject);
        return holder;
    }

    internal static unsafe void DestroyStdVectorBuffer(std.bbe* container)
    {
        TidyStdContainer((std.bsg*)container, (std.bsl*)container);
    }

    /// <summary>
    /// Passes the header at data minus 16 to hpq.
    /// </summary>
    internal static unsafe void ReleaseStdBufferBlock(StdBufferHolder* array)
    {
        hpq(*(long*)array - 16L);
    }

    internal static unsafe OdDbPolyline* ReadPolylinePtr(PolylinePtr* holder)
    {
        return (OdDbPolyline*)(*(long*)holder);
    }

    internal static unsafe IcGsDwgDrawingSurface* ReadDrawingSurfacePtr(DrawingSurfaceHolder* holder)
    {
        return (IcGsDwgDrawingSurface*)(*(long*)holder);
    }

    /// <summary>
    /// CheckPoint2dIndex runs first. Each point is two doubles (16 bytes), so index 4 is 64 bytes
    /// past the data start.
    /// </summary>
    internal static unsafe OdGePoint2d* GetPoint2dElement(Point2dArray* array, uint arrayIndex)
    {
        CheckPoint2dIndex(array, arrayIndex);
        return (OdGePoint2d*)((long)(arrayIndex * 16uL) + *(long*)array);
    }

    /// <summary>
    /// Gets the data start and end pointers and passes them to ReversePoint2dRange, end pointer
    /// first and start pointer second.
    /// </summary>
    internal static unsafe void ReplacePoint2dRange(Point2dArray* array)
    {
        OdGePoint2d* end = Point2dDataBegin(array);
        OdGePoint2d* new_last = Point2dDataEnd(array);
        ReversePoint2dRange(array, new_last, end);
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

    internal static unsafe OdDbBlockReference* ReadBlockReferencePtr(BlockReferencePtr* holder)
    {
        return (OdDbBlockReference*)(*(long*)holder);
    }

    internal static unsafe OdDbBlockReference* ReadBlockReferenceRef(BlockReferencePtr* holder)
    {
        return (OdDbBlockReference*)(*(long*)holder);
    }

    internal static unsafe OdDbEntity* ReadEntityRef(EntityPtr* holder)
    {
        return (OdDbEntity*)(*(long*)holder);
    }

    internal static unsafe byte* ReadBytePtr(BytePtr* holder)
    {
        return (byte*)(*(long*)holder);
    }

    /// <summary>
    /// Calls AddRef on this buffer header in the same way as the other buffer-ref helpers.
    /// </summary>
    internal static unsafe void ReleaseStdBufferRefs(StdBufferHolder.Buffer* buffer)
    {
        AddRef((OdRefCounter*)buffer);
    }

    internal static unsafe OdDbSpatialFilter* ReadSpatialFilterSlot(SpatialFilterPtr* holder)
    {
        return (OdDbSpatialFilter*)(*(long*)holder);
    }

    internal static unsafe void ConstructStdNode(std.bsg* node, std.bsf* _Ptr)
    {
    }

    /// <summary>
    /// The container is treated as a node of its own. This and the following cast helpers return
    /// the same address retyped.
    /// </summary>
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

    internal static unsafe OdGePoint2d* GetPoint2dBegin(Point2dArray* array)
    {
        return Point2dDataBegin(array);
    }

    internal static unsafe OdGePoint2d* GetPoint2dEnd(Point2dArray* array)
    {
        return Point2dDataEnd(array);
    }

    internal static unsafe OdGiRasterImage* ReadRasterImageSlot(RasterImageHolder* holder)
    {
        return (OdGiRasterImage*)(*(long*)holder);
    }

    internal static unsafe OdEdCommand* ReadCommandSlot(CommandHolder* holder)
    {
        return (OdEdCommand*)(*(long*)holder);
    }

    internal static unsafe byte* ReadByteSlot(BytePtr* holder)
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

    /// <summary>
    /// Reports true when more than one owner holds the buffer, read from the header at data minus
    /// 16. IsPoint2dBufferShared applies the same test to point arrays.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsStdBufferShared(StdBufferHolder* array)
    {
        return NumRefs(*(long*)array - 16L) > 1;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsPoint2dBufferShared(Point2dArray* array)
    {
        return NumRefs(*(long*)array - 16L) > 1;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsAlwaysFalse()
    {
        return false;
    }

    /// <summary>
    /// Destroys the string in place without freeing its storage. DestroyIcStringHolder adds the
    /// free step.
    /// </summary>
    internal static unsafe void ReleaseIcString(IcString* pObject)
    {
        DestroyIcString(pObject);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ReturnsTrueFlag()
    {
        return true;
    }

    /// <summary>
    /// Copies numElements times 16 bytes with memmove, so the source and destination ranges may
    /// overlap. For example, 3 points move 48 bytes.
    /// </summary>
    internal static unsafe void MovePoint2dRange(OdGePoint2d* pDestination, OdGePoint2d* pSource, uint numElements)
    {
        memmove(pDestination, pSource, numElements * 16uL);
    }

    /// <summary>
    /// Destroys the string and, when bit 0 of flags is set, frees its 8-byte block, the same scheme
    /// as the pointer-holder destroyers above.
    /// </summary>
    internal static unsafe void* DestroyIcStringHolder(IcString* str, uint flags)
    {
        DestroyIcString(str);
        if ((flags & 1u) != 0)
        {
            delete((void*)str, 8uL);
        }

        return (void*)str;
    }

    /// <summary>
    /// Copies value into pObject through CopyIcString. The target must already be a constructed
    /// string.
    /// </summary>
    internal static unsafe void AssignIcString(IcString* pObject, IcString* value)
    {
        CopyIcString(pObject, value);
    }

    /// <summary>
    /// Reads the helper interface address from the first eight bytes of the container.
    /// ReadDrawingIOHelperSlot does the same for its own container type.
    /// </summary>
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
