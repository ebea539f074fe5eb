internal partial class Module1
{
    // The module object of IcCoreMgd (odrxCreateModuleObject keeps it in s_moduleObject) and the class GetRxClass hands out (s_moduleClass).
    internal unsafe static OdRxModule* s_moduleObject;
    internal unsafe static OdRxClass* s_moduleClass;

    internal unsafe static OdRxModule* CreateModuleObject(HINSTANCE__* hModule)
    {
        Host.RxObject module = new Host.RxObject("OdRxModule");
        s_moduleClass = ((OdRxClass*) (module.Class.Pointer.ToPointer()));
        return ((OdRxModule*) (module.Pointer.ToPointer()));
    }

    // The atexit destructor RegisterStaticCleanup registers: the module's static objects hold nothing natively to destroy.
    internal static void DestroyModuleStatics()
    {
    }

    // Document-manager reactors: the holder DocumentCollection keeps, the reactor it owns.
    internal unsafe static LanlaZa.ApplicationServices.DocManagerReactorsHolder* ConstructDocManagerReactorsHolder(LanlaZa.ApplicationServices.DocManagerReactorsHolder* self, LanlaZa.ApplicationServices.DocumentCollection docs)
    {
        LanlaZa.ApplicationServices.DocManagerReactorsObject reactor = new LanlaZa.ApplicationServices.DocManagerReactorsObject(docs);
        // kOdRxObjAttach makes the holder take over the reference the new reactor was created
        // with, so the slot ends up with exactly one count and no extra AddRef is needed.
        ConstructDocManagerReactors(((DocManagerReactorsPtr*) (self)), ((LanlaZa.ApplicationServices.DocManagerReactors*) (reactor.Pointer.ToPointer())), OdRxObjMod.kOdRxObjAttach);
        // The reactor is registered only after the slot holds it, so the host list never has a
        // reactor that no holder owns.
        Host.HostApplication.DocManagerReactors.Add(reactor);
        return self;
    }
    internal unsafe static void DestructDocManagerReactorsHolder(LanlaZa.ApplicationServices.DocManagerReactorsHolder* self)
    {
        // A null slot means the holder was never filled or was already torn down, so the
        // destructor does nothing.
        LanlaZa.ApplicationServices.DocManagerReactors* pReactor = GetDocManagerReactors(((DocManagerReactorsPtr*) (self)));
        if (pReactor != null)
        {
            LanlaZa.ApplicationServices.DocManagerReactorsObject reactor = Host.Objects.Get<LanlaZa.ApplicationServices.DocManagerReactorsObject>(pReactor);
            // Unregister first so the host no longer calls a reactor whose document-collection
            // handle is about to be freed.
            Host.HostApplication.DocManagerReactors.Remove(reactor);
            FreeDocumentCollection(reactor.m_docs);
            // The handle block is freed with the size 8 it is passed to delete with; this size
            // must match the block the handle was allocated in.
            delete((void*) (reactor.m_docs), ((ulong) (8)));
            // Clearing the slot last drops the holder's reference after everything else that uses
            // the reactor is gone.
            AssignDocManagerReactorsPtr(((DocManagerReactorsPtr*) (self)), null);
        }
    }
    internal unsafe static void AssignDocManagerReactorsPtr(DocManagerReactorsPtr* self, LanlaZa.ApplicationServices.DocManagerReactors* pObject)
    {
        LanlaZa.ApplicationServices.DocManagerReactors* pOld = GetDocManagerReactors(self);
        // Assigning the pointer the slot already holds leaves the counts unchanged.
        if (pOld == pObject)
            return;
        // AddRef the new object before the slot is overwritten, so it is counted from the moment
        // it is stored.
        if (pObject != null)
            Host.Objects.Get<Host.RxObject>(pObject).AddRef();
        *((ulong*) (self)) = ((ulong) (pObject));
        // The old object is released only after the slot holds the new value, so a release that
        // destroys it never leaves the slot pointing at freed memory.
        if (pOld != null)
            ReleaseDocManagerReactorsRef(((DocManagerReactorsRef*) (pOld)));
    }
    internal unsafe static void ReleaseDocManagerReactors(LanlaZa.ApplicationServices.DocManagerReactors* self)
    {
        Host.Objects.Get<Host.RxObject>(self).Release();
    }
    // The holder's reactor set to veto the change it is being told of.
    internal unsafe static void VetoDocManagerReactors(LanlaZa.ApplicationServices.DocManagerReactorsHolder* self)
    {
        LanlaZa.ApplicationServices.DocManagerReactors* pReactor = GetDocManagerReactors(((DocManagerReactorsPtr*) (self)));
        // With no reactor in the slot there is nothing to veto and the call does nothing.
        if (pReactor != null)
            Host.Objects.Get<Host.Reactor>(pReactor).Vetoed = true;
    }

    // Document and editor reactors of a Document: the holders' destructors, the reactors and their slots.
    // A holder is 16 bytes: the reactor's smart pointer, then the IcApDocument it is registered with.
    internal unsafe static void DestructDocumentReactorsHolder(LanlaZa.ApplicationServices.DocumentReactorsHolder* self)
    {
        LanlaZa.ApplicationServices.DocumentReactors* pReactor = GetDocumentReactors(((DocumentReactorsPtr*) (self)));
        if (pReactor != null)
        {
            LanlaZa.ApplicationServices.DocumentReactorsObject reactor = Host.Objects.Get<LanlaZa.ApplicationServices.DocumentReactorsObject>(pReactor);
            // The document comes from offset 8 of the holder, not from the reactor, so it still
            // resolves after the reactor's own handle is freed below.
            Host.Objects.Get<Host.HostDocument>(*((IcApDocument**) (((byte*) (self)) + 8))).Reactors.Remove(reactor);
            FreeDocumentHandle(reactor.m_doc);
            delete((void*) (reactor.m_doc), ((ulong) (8)));
            AssignDocumentReactorsPtr(((DocumentReactorsPtr*) (self)), null);
        }
    }
    internal unsafe static void DestructEditorReactorsHolder(LanlaZa.ApplicationServices.EditorReactorsHolder* self)
    {
        LanlaZa.ApplicationServices.EditorReactors* pReactor = GetEditorReactors(((EditorReactorsPtr*) (self)));
        if (pReactor != null)
        {
            LanlaZa.ApplicationServices.EditorReactorsObject reactor = Host.Objects.Get<LanlaZa.ApplicationServices.EditorReactorsObject>(pReactor);
            // Offset 8 holds the IcApDocument, as in the document-reactors holder.
            Host.Objects.Get<Host.HostDocument>(*((IcApDocument**) (((byte*) (self)) + 8))).EditorReactors.Remove(reactor);
            FreeDocumentHandle(reactor.m_doc);
            delete((void*) (reactor.m_doc), ((ulong) (8)));
            AssignEditorReactorsPtr(((EditorReactorsPtr*) (self)), null);
        }
    }
    internal unsafe static void AssignDocumentReactorsPtr(DocumentReactorsPtr* self, LanlaZa.ApplicationServices.DocumentReactors* pObject)
    {
        LanlaZa.ApplicationServices.DocumentReactors* pOld = GetDocumentReactors(self);
        if (pOld == pObject)
            return;
        if (pObject != null)
            Host.Objects.Get<Host.RxObject>(pObject).AddRef();
        *((ulong*) (self)) = ((ulong) (pObject));
        if (pOld != null)
            ReleaseDocumentReactorsRef(((DocumentReactorsRef*) (pOld)));
    }
    internal unsafe static void AssignEditorReactorsPtr(EditorReactorsPtr* self, LanlaZa.ApplicationServices.EditorReactors* pObject)
    {
        LanlaZa.ApplicationServices.EditorReactors* pOld = GetEditorReactors(self);
        if (pOld == pObject)
            return;
        if (pObject != null)
            Host.Objects.Get<Host.RxObject>(pObject).AddRef();
        *((ulong*) (self)) = ((ulong) (pObject));
        if (pOld != null)
            ReleaseEditorReactorsRef(((EditorReactorsRef*) (pOld)));
    }
    internal unsafe static void ReleaseDocumentReactors(LanlaZa.ApplicationServices.DocumentReactors* self)
    {
        Host.Objects.Get<Host.RxObject>(self).Release();
    }
    internal unsafe static void ReleaseEditorReactors(LanlaZa.ApplicationServices.EditorReactors* self)
    {
        Host.Objects.Get<Host.RxObject>(self).Release();
    }

    // Application reactors: the editor-reactors holder and the activity-type holder Application keeps, their reactors and slots.
    internal unsafe static LanlaZa.ApplicationServices.Core.AppEditorReactorsHolder* ConstructAppEditorReactorsHolder(LanlaZa.ApplicationServices.Core.AppEditorReactorsHolder* self)
    {
        LanlaZa.ApplicationServices.Core.AppEditorReactorsObject reactor = new LanlaZa.ApplicationServices.Core.AppEditorReactorsObject();
        StoreAppEditorReactorsPtr(((AppEditorReactorsPtr*) (self)), ((LanlaZa.ApplicationServices.Core.AppEditorReactors*) (reactor.Pointer.ToPointer())), OdRxObjMod.kOdRxObjAttach);
        Host.HostApplication.ApplicationReactors.Add(reactor);
        return self;
    }
    internal unsafe static void DestructAppEditorReactorsHolder(LanlaZa.ApplicationServices.Core.AppEditorReactorsHolder* self)
    {
        LanlaZa.ApplicationServices.Core.AppEditorReactors* pReactor = ReadAppEditorReactorsPtr(((AppEditorReactorsPtr*) (self)));
        if (pReactor != null)
        {
            // Unlike the document holders, no handle is freed here; clearing the slot is the only
            // other step.
            Host.HostApplication.ApplicationReactors.Remove(Host.Objects.Get<Host.ApplicationReactor>(pReactor));
            AssignAppEditorReactorsPtr(((AppEditorReactorsPtr*) (self)), null);
        }
    }
    internal unsafe static LanlaZa.ApplicationServices.Core.AppActivityTypeReactorHolder* ConstructAppActivityTypeReactorHolder(LanlaZa.ApplicationServices.Core.AppActivityTypeReactorHolder* self)
    {
        LanlaZa.ApplicationServices.Core.AppActivityTypeReactorObject reactor = new LanlaZa.ApplicationServices.Core.AppActivityTypeReactorObject();
        ConstructAppActivityTypeReactor(((AppActivityTypeReactorPtr*) (self)), ((LanlaZa.ApplicationServices.Core.AppActivityTypeReactor*) (reactor.Pointer.ToPointer())), OdRxObjMod.kOdRxObjAttach);
        Host.HostApplication.ActivityReactors.Add(reactor);
        return self;
    }
    internal unsafe static void DestructAppActivityTypeReactorHolder(LanlaZa.ApplicationServices.Core.AppActivityTypeReactorHolder* self)
    {
        LanlaZa.ApplicationServices.Core.AppActivityTypeReactor* pReactor = GetAppActivityTypeReactor(((AppActivityTypeReactorPtr*) (self)));
        if (pReactor != null)
        {
            Host.HostApplication.ActivityReactors.Remove(Host.Objects.Get<Host.ActivityReactor>(pReactor));
            AssignAppActivityTypeReactorPtr(((AppActivityTypeReactorPtr*) (self)), null);
        }
    }
    internal unsafe static void ReleaseAppEditorReactors(LanlaZa.ApplicationServices.Core.AppEditorReactors* self)
    {
        Host.Objects.Get<Host.RxObject>(self).Release();
    }
    internal unsafe static void AssignAppEditorReactorsPtr(AppEditorReactorsPtr* self, LanlaZa.ApplicationServices.Core.AppEditorReactors* pObject)
    {
        LanlaZa.ApplicationServices.Core.AppEditorReactors* pOld = GetAppEditorReactors(self);
        if (pOld == pObject)
            return;
        if (pObject != null)
            Host.Objects.Get<Host.RxObject>(pObject).AddRef();
        *((ulong*) (self)) = ((ulong) (pObject));
        if (pOld != null)
            DeleteEditorReactors(((AppEditorReactorsRef*) (pOld)));
    }
    internal unsafe static void AssignAppActivityTypeReactorPtr(AppActivityTypeReactorPtr* self, LanlaZa.ApplicationServices.Core.AppActivityTypeReactor* pObject)
    {
        LanlaZa.ApplicationServices.Core.AppActivityTypeReactor* pOld = GetAppActivityTypeReactor(self);
        if (pOld == pObject)
            return;
        if (pObject != null)
            Host.Objects.Get<Host.RxObject>(pObject).AddRef();
        *((ulong*) (self)) = ((ulong) (pObject));
        // The old activity reactor is released directly through its RxObject rather than through a
        // typed release helper.
        if (pOld != null)
            Host.Objects.Get<Host.RxObject>(pOld).Release();
    }

    // Editor input reactors: the point filter, point monitor and selection filter holders an Editor keeps, their reactors and slots.
    // No Editor event subscribes a point filter (Editor.SetReactorsFilter has no caller), so the stand-in host has none to register.
    internal unsafe static PointerFilterHolder* ConstructPointerFilterHolder(PointerFilterHolder* self, LanlaZa.EditorInput.Editor editor)
    {
        throw new System.NotSupportedException("no Editor event installs a point filter");
    }
    internal unsafe static void DestructPointerFilterHolder(PointerFilterHolder* self)
    {
        throw new System.NotSupportedException("no Editor event installs a point filter");
    }
    internal unsafe static PointerMonitorHolder* ConstructPointerMonitorHolder(PointerMonitorHolder* self, LanlaZa.EditorInput.Editor editor)
    {
        LanlaZa.EditorInput.PointMonitorReactor monitor = new LanlaZa.EditorInput.PointMonitorReactor(editor);
        // Attach takes over the monitor's creation reference, as in the other construct functions.
        StorePointMonitorPtr(((InputPointMonitorPtr*) (self)), ((InputPointMonitor*) (monitor.Pointer.ToPointer())), OdRxObjMod.kOdRxObjAttach);
        IcApDocument* pDoc = (IcApDocument*) (editor.Document.UnmanagedObject.ToPointer());
        *((IcApDocument**) (((byte*) (self)) + 8)) = pDoc;
        // Registering comes last, after both holder fields are set, so the destructor can always
        // undo it.
        Host.Objects.Get<Host.HostDocument>(pDoc).PointMonitors.Add(monitor);
        return self;
    }
    internal unsafe static void DestructPointerMonitorHolder(PointerMonitorHolder* self)
    {
        InputPointMonitor* pMonitor = ReadPointMonitorPtr(((InputPointMonitorPtr*) (self)));
        if (pMonitor != null)
        {
            LanlaZa.EditorInput.PointMonitorReactor monitor = Host.Objects.Get<LanlaZa.EditorInput.PointMonitorReactor>(pMonitor);
            // Unregister before freeing the editor handle so the document never calls a monitor
            // whose editor handle is freed.
            Host.Objects.Get<Host.HostDocument>(*((IcApDocument**) (((byte*) (self)) + 8))).PointMonitors.Remove(monitor);
            FreeEditorHandle(monitor.m_editor);
            delete((void*) (monitor.m_editor), ((ulong) (8)));
            AssignInputPointMonitorPtr(((InputPointMonitorPtr*) (self)), null);
        }
    }
    internal unsafe static SelectionFilterHolder* ConstructSelectionFilterHolder(SelectionFilterHolder* self, LanlaZa.EditorInput.Editor editor)
    {
        LanlaZa.EditorInput.EditorInputReactor reactor = new LanlaZa.EditorInput.EditorInputReactor(editor);
        StoreSelectionFilterPtr(((InputSelectionFilterPtr*) (self)), ((InputSelectionFilter*) (reactor.Pointer.ToPointer())), OdRxObjMod.kOdRxObjAttach);
        IcApDocument* pDoc = (IcApDocument*) (editor.Document.UnmanagedObject.ToPointer());
        *((IcApDocument**) (((byte*) (self)) + 8)) = pDoc;
        Host.Objects.Get<Host.HostDocument>(pDoc).EditorReactors.Add(reactor);
        return self;
    }
    internal unsafe static void DestructSelectionFilterHolder(SelectionFilterHolder* self)
    {
        InputSelectionFilter* pReactor = ReadSelectionFilterPtr(((InputSelectionFilterPtr*) (self)));
        if (pReactor != null)
        {
            LanlaZa.EditorInput.EditorInputReactor reactor = Host.Objects.Get<LanlaZa.EditorInput.EditorInputReactor>(pReactor);
            // Removal uses the document saved at construction, matching the list the reactor was
            // added to.
            Host.Objects.Get<Host.HostDocument>(*((IcApDocument**) (((byte*) (self)) + 8))).EditorReactors.Remove(reactor);
            FreeEditorHandle(reactor.m_editor);
            delete((void*) (reactor.m_editor), ((ulong) (8)));
            AssignInputSelectionFilterPtr(((InputSelectionFilterPtr*) (self)), null);
        }
    }
    internal unsafe static void ReleaseInputPointFilter(InputPointFilter* self)
    {
        Host.Objects.Get<Host.RxObject>(self).Release();
    }
    internal unsafe static void ReleaseInputPointMonitor(InputPointMonitor* self)
    {
        Host.Objects.Get<Host.RxObject>(self).Release();
    }
    internal unsafe static void ReleaseInputSelectionFilter(InputSelectionFilter* self)
    {
        Host.Objects.Get<Host.RxObject>(self).Release();
    }
    internal unsafe static void AssignInputSelectionFilterPtr(InputSelectionFilterPtr* self, InputSelectionFilter* pObject)
    {
        InputSelectionFilter* pOld = ReadSelectionFilterPtr(self);
        if (pOld == pObject)
            return;
        if (pObject != null)
            Host.Objects.Get<Host.RxObject>(pObject).AddRef();
        *((ulong*) (self)) = ((ulong) (pObject));
        if (pOld != null)
            DestroySelectionFilterObject(((SelectionFilterObject*) (pOld)));
    }
    /// <summary>
    /// The long is taken as a raw pointer; 0 clears the slot.
    /// </summary>
    internal unsafe static void AssignInputSelectionFilterPtr(InputSelectionFilterPtr* self, long pObject)
    {
        AssignInputSelectionFilterPtr(self, ((InputSelectionFilter*) (pObject)));
    }
    internal unsafe static void AssignInputPointMonitorPtr(InputPointMonitorPtr* self, InputPointMonitor* pObject)
    {
        InputPointMonitor* pOld = ReadPointMonitorPtr(self);
        if (pOld == pObject)
            return;
        if (pObject != null)
            Host.Objects.Get<Host.RxObject>(pObject).AddRef();
        *((ulong*) (self)) = ((ulong) (pObject));
        if (pOld != null)
            DestroyPointMonitorObject(((PointMonitorObject*) (pOld)));
    }
    internal unsafe static void AssignInputPointMonitorPtr(InputPointMonitorPtr* self, long pObject)
    {
        AssignInputPointMonitorPtr(self, ((InputPointMonitor*) (pObject)));
    }
    internal unsafe static void AssignInputPointFilterPtr(InputPointFilterPtr* self, InputPointFilter* pObject)
    {
        // The first 8 bytes of the slot are the pointer itself, so it is read directly.
        InputPointFilter* pOld = *((InputPointFilter**) (self));
        if (pOld == pObject)
            return;
        if (pObject != null)
            Host.Objects.Get<Host.RxObject>(pObject).AddRef();
        *((ulong*) (self)) = ((ulong) (pObject));
        if (pOld != null)
            DestroyPointFilterObject(((PointFilterObject*) (pOld)));
    }
    internal unsafe static void AssignInputPointFilterPtr(InputPointFilterPtr* self, long pObject)
    {
        AssignInputPointFilterPtr(self, ((InputPointFilter*) (pObject)));
    }

    // Jig wrappers: IcMgDrawJig / IcMgEntityJig, allocated with the wrapper's operator new and built around the managed jig.
    internal unsafe static IcMgDrawJig* AllocateJigWrapper(ulong size)
    {
        return ((IcMgDrawJig*) (@new(size)));
    }
    internal unsafe static IcMgDrawJig* ConstructDrawJigWrapper(IcMgDrawJig* self, LanlaZa.EditorInput.DrawJig objDrawJig)
    {
        new LanlaZa.EditorInput.DrawJigObject(self, objDrawJig);
        return self;
    }
    internal unsafe static IcMgEntityJig* ConstructEntityJigWrapper(IcMgEntityJig* self, OdDbEntity* objEntity, LanlaZa.EditorInput.EntityJig objEntityJig)
    {
        new LanlaZa.EditorInput.EntityJigObject(self, objEntity, objEntityJig);
        return self;
    }

    // ~IcMgDrawJig / ~IcMgEntityJig: frees the managed jig's slot and the jig object's handle, then the block.
    internal unsafe static void ReleaseJigWrapper(IcEdJig* self)
    {
        // The slot at offset 8 is freed before the handle at offset 0, and both go before the
        // block itself is released.
        FreeDrawJigHandle((DrawJigGCHandle*) (((byte*) (self)) + 8));
        ((System.Runtime.InteropServices.GCHandle) (*((System.IntPtr*) (self)))).Free();
        ReleaseBlock(self);
    }

    // PlotEngineWrapper: releases the IcPlPlotEngine it wraps.
    internal unsafe static void ReleasePlotEnginePtr(PlotEnginePtr* self)
    {
        IcPlPlotEngine* engine = GetPlotEngine(self);
        *(long*)self = 0L;
        if (engine != null)
            DestroyRxObject((OdRxObject*)engine);
    }

    // Destructor of a decompiler-named holder no code here creates.
    internal unsafe static void DestroyCategoryBinder(CategoryBinderAli* self)
    {
        throw new System.NotSupportedException("engine internals: CategoryBinderAli destructor");
    }
}
