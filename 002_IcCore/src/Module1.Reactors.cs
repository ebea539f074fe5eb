internal partial class Module1
{
    // The module object of IcCoreMgd (odrxCreateModuleObject keeps it in cgi) and the class GetRxClass hands out (cgh).
    internal unsafe static OdRxModule* cgi;
    internal unsafe static OdRxClass* cgh;

    internal unsafe static OdRxModule* fwo(HINSTANCE__* hModule)
    {
        Host.RxObject module = new Host.RxObject("OdRxModule");
        cgh = ((OdRxClass*) (module.Class.Pointer.ToPointer()));
        return ((OdRxModule*) (module.Pointer.ToPointer()));
    }

    // The atexit destructor RegisterStaticCleanup registers: the module's static objects hold nothing natively to destroy.
    internal static void gha()
    {
    }

    // Document-manager reactors: the holder DocumentCollection keeps, the reactor it owns.
    internal unsafe static LanlaZa.ApplicationServices.DocManagerReactorsHolder* gvu(LanlaZa.ApplicationServices.DocManagerReactorsHolder* self, LanlaZa.ApplicationServices.DocumentCollection docs)
    {
        LanlaZa.ApplicationServices.DocManagerReactorsObject reactor = new LanlaZa.ApplicationServices.DocManagerReactorsObject(docs);
        ConstructDocManagerReactors(((NativeBlock034*) (self)), ((LanlaZa.ApplicationServices.DocManagerReactors*) (reactor.Pointer.ToPointer())), OdRxObjMod.kOdRxObjAttach);
        Host.HostApplication.DocManagerReactors.Add(reactor);
        return self;
    }
    internal unsafe static void gvv(LanlaZa.ApplicationServices.DocManagerReactorsHolder* self)
    {
        LanlaZa.ApplicationServices.DocManagerReactors* pReactor = GetDocManagerReactors(((NativeBlock034*) (self)));
        if (pReactor != null)
        {
            LanlaZa.ApplicationServices.DocManagerReactorsObject reactor = Host.Objects.Get<LanlaZa.ApplicationServices.DocManagerReactorsObject>(pReactor);
            Host.HostApplication.DocManagerReactors.Remove(reactor);
            FreeDocumentCollection(reactor.m_docs);
            delete((void*) (reactor.m_docs), ((ulong) (8)));
            gxi(((NativeBlock034*) (self)), null);
        }
    }
    internal unsafe static void gxi(NativeBlock034* self, LanlaZa.ApplicationServices.DocManagerReactors* pObject)
    {
        LanlaZa.ApplicationServices.DocManagerReactors* pOld = GetDocManagerReactors(self);
        if (pOld == pObject)
            return;
        if (pObject != null)
            Host.Objects.Get<Host.RxObject>(pObject).AddRef();
        *((ulong*) (self)) = ((ulong) (pObject));
        if (pOld != null)
            ReleaseDocManagerReactorsRef(((DocManagerReactorsRef*) (pOld)));
    }
    internal unsafe static void gvr(LanlaZa.ApplicationServices.DocManagerReactors* self)
    {
        Host.Objects.Get<Host.RxObject>(self).Release();
    }
    // The holder's reactor set to veto the change it is being told of.
    internal unsafe static void VetoDocManagerReactors(LanlaZa.ApplicationServices.DocManagerReactorsHolder* self)
    {
        LanlaZa.ApplicationServices.DocManagerReactors* pReactor = GetDocManagerReactors(((NativeBlock034*) (self)));
        if (pReactor != null)
            Host.Objects.Get<Host.Reactor>(pReactor).Vetoed = true;
    }

    // Document and editor reactors of a Document: the holders' destructors, the reactors and their slots.
    // A holder is 16 bytes: the reactor's smart pointer, then the IcApDocument it is registered with.
    internal unsafe static void gtp(LanlaZa.ApplicationServices.DocumentReactorsHolder* self)
    {
        LanlaZa.ApplicationServices.DocumentReactors* pReactor = GetDocumentReactors(((NativeBlock035*) (self)));
        if (pReactor != null)
        {
            LanlaZa.ApplicationServices.DocumentReactorsObject reactor = Host.Objects.Get<LanlaZa.ApplicationServices.DocumentReactorsObject>(pReactor);
            Host.Objects.Get<Host.HostDocument>(*((IcApDocument**) (((byte*) (self)) + 8))).Reactors.Remove(reactor);
            FreeDocumentHandle(reactor.m_doc);
            delete((void*) (reactor.m_doc), ((ulong) (8)));
            gvd(((NativeBlock035*) (self)), null);
        }
    }
    internal unsafe static void gtr(LanlaZa.ApplicationServices.EditorReactorsHolder* self)
    {
        LanlaZa.ApplicationServices.EditorReactors* pReactor = GetEditorReactors(((NativeBlock036*) (self)));
        if (pReactor != null)
        {
            LanlaZa.ApplicationServices.EditorReactorsObject reactor = Host.Objects.Get<LanlaZa.ApplicationServices.EditorReactorsObject>(pReactor);
            Host.Objects.Get<Host.HostDocument>(*((IcApDocument**) (((byte*) (self)) + 8))).EditorReactors.Remove(reactor);
            FreeDocumentHandle(reactor.m_doc);
            delete((void*) (reactor.m_doc), ((ulong) (8)));
            gvg(((NativeBlock036*) (self)), null);
        }
    }
    internal unsafe static void gvd(NativeBlock035* self, LanlaZa.ApplicationServices.DocumentReactors* pObject)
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
    internal unsafe static void gvg(NativeBlock036* self, LanlaZa.ApplicationServices.EditorReactors* pObject)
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
    internal unsafe static void gtk(LanlaZa.ApplicationServices.DocumentReactors* self)
    {
        Host.Objects.Get<Host.RxObject>(self).Release();
    }
    internal unsafe static void gso(LanlaZa.ApplicationServices.EditorReactors* self)
    {
        Host.Objects.Get<Host.RxObject>(self).Release();
    }

    // Application reactors: the editor-reactors holder and the activity-type holder Application keeps, their reactors and slots.
    internal unsafe static LanlaZa.ApplicationServices.Core.AppEditorReactorsHolder* gyi(LanlaZa.ApplicationServices.Core.AppEditorReactorsHolder* self)
    {
        LanlaZa.ApplicationServices.Core.AppEditorReactorsObject reactor = new LanlaZa.ApplicationServices.Core.AppEditorReactorsObject();
        StoreAppEditorReactorsPtr(((NativeBlock033*) (self)), ((LanlaZa.ApplicationServices.Core.AppEditorReactors*) (reactor.Pointer.ToPointer())), OdRxObjMod.kOdRxObjAttach);
        Host.HostApplication.ApplicationReactors.Add(reactor);
        return self;
    }
    internal unsafe static void gyj(LanlaZa.ApplicationServices.Core.AppEditorReactorsHolder* self)
    {
        LanlaZa.ApplicationServices.Core.AppEditorReactors* pReactor = ReadAppEditorReactorsPtr(((NativeBlock033*) (self)));
        if (pReactor != null)
        {
            Host.HostApplication.ApplicationReactors.Remove(Host.Objects.Get<Host.ApplicationReactor>(pReactor));
            hbz(((NativeBlock033*) (self)), null);
        }
    }
    internal unsafe static LanlaZa.ApplicationServices.Core.AppActivityTypeReactorHolder* gyl(LanlaZa.ApplicationServices.Core.AppActivityTypeReactorHolder* self)
    {
        LanlaZa.ApplicationServices.Core.AppActivityTypeReactorObject reactor = new LanlaZa.ApplicationServices.Core.AppActivityTypeReactorObject();
        ConstructAppActivityTypeReactor(((NativeBlock032*) (self)), ((LanlaZa.ApplicationServices.Core.AppActivityTypeReactor*) (reactor.Pointer.ToPointer())), OdRxObjMod.kOdRxObjAttach);
        Host.HostApplication.ActivityReactors.Add(reactor);
        return self;
    }
    internal unsafe static void gym(LanlaZa.ApplicationServices.Core.AppActivityTypeReactorHolder* self)
    {
        LanlaZa.ApplicationServices.Core.AppActivityTypeReactor* pReactor = GetAppActivityTypeReactor(((NativeBlock032*) (self)));
        if (pReactor != null)
        {
            Host.HostApplication.ActivityReactors.Remove(Host.Objects.Get<Host.ActivityReactor>(pReactor));
            hbw(((NativeBlock032*) (self)), null);
        }
    }
    internal unsafe static void gxs(LanlaZa.ApplicationServices.Core.AppEditorReactors* self)
    {
        Host.Objects.Get<Host.RxObject>(self).Release();
    }
    internal unsafe static void hbz(NativeBlock033* self, LanlaZa.ApplicationServices.Core.AppEditorReactors* pObject)
    {
        LanlaZa.ApplicationServices.Core.AppEditorReactors* pOld = GetAppEditorReactors(self);
        if (pOld == pObject)
            return;
        if (pObject != null)
            Host.Objects.Get<Host.RxObject>(pObject).AddRef();
        *((ulong*) (self)) = ((ulong) (pObject));
        if (pOld != null)
            DeleteEditorReactors(((EditorReactorsRef2*) (pOld)));
    }
    internal unsafe static void hbw(NativeBlock032* self, LanlaZa.ApplicationServices.Core.AppActivityTypeReactor* pObject)
    {
        LanlaZa.ApplicationServices.Core.AppActivityTypeReactor* pOld = GetAppActivityTypeReactor(self);
        if (pOld == pObject)
            return;
        if (pObject != null)
            Host.Objects.Get<Host.RxObject>(pObject).AddRef();
        *((ulong*) (self)) = ((ulong) (pObject));
        if (pOld != null)
            Host.Objects.Get<Host.RxObject>(pOld).Release();
    }

    // Editor input reactors: the point filter, point monitor and selection filter holders an Editor keeps, their reactors and slots.
    // No Editor event subscribes a point filter (Editor.SetReactorsFilter has no caller), so the stand-in host has none to register.
    internal unsafe static PointerFilterHolder* hgo(PointerFilterHolder* self, LanlaZa.EditorInput.Editor editor)
    {
        throw new System.NotSupportedException("no Editor event installs a point filter");
    }
    internal unsafe static void hgp(PointerFilterHolder* self)
    {
        throw new System.NotSupportedException("no Editor event installs a point filter");
    }
    internal unsafe static PointerMonitorHolder* hgq(PointerMonitorHolder* self, LanlaZa.EditorInput.Editor editor)
    {
        LanlaZa.EditorInput.PointMonitorReactor monitor = new LanlaZa.EditorInput.PointMonitorReactor(editor);
        StorePointMonitorPtr(((NativeBlock038*) (self)), ((InputPointMonitor*) (monitor.Pointer.ToPointer())), OdRxObjMod.kOdRxObjAttach);
        IcApDocument* pDoc = (IcApDocument*) (editor.Document.UnmanagedObject.ToPointer());
        *((IcApDocument**) (((byte*) (self)) + 8)) = pDoc;
        Host.Objects.Get<Host.HostDocument>(pDoc).PointMonitors.Add(monitor);
        return self;
    }
    internal unsafe static void hgr(PointerMonitorHolder* self)
    {
        InputPointMonitor* pMonitor = ReadPointMonitorPtr(((NativeBlock038*) (self)));
        if (pMonitor != null)
        {
            LanlaZa.EditorInput.PointMonitorReactor monitor = Host.Objects.Get<LanlaZa.EditorInput.PointMonitorReactor>(pMonitor);
            Host.Objects.Get<Host.HostDocument>(*((IcApDocument**) (((byte*) (self)) + 8))).PointMonitors.Remove(monitor);
            FreeEditorHandle(monitor.m_editor);
            delete((void*) (monitor.m_editor), ((ulong) (8)));
            hjn(((NativeBlock038*) (self)), null);
        }
    }
    internal unsafe static SelectionFilterHolder* hgs(SelectionFilterHolder* self, LanlaZa.EditorInput.Editor editor)
    {
        LanlaZa.EditorInput.EditorInputReactor reactor = new LanlaZa.EditorInput.EditorInputReactor(editor);
        StoreSelectionFilterPtr(((NativeBlock039*) (self)), ((InputSelectionFilter*) (reactor.Pointer.ToPointer())), OdRxObjMod.kOdRxObjAttach);
        IcApDocument* pDoc = (IcApDocument*) (editor.Document.UnmanagedObject.ToPointer());
        *((IcApDocument**) (((byte*) (self)) + 8)) = pDoc;
        Host.Objects.Get<Host.HostDocument>(pDoc).EditorReactors.Add(reactor);
        return self;
    }
    internal unsafe static void hgt(SelectionFilterHolder* self)
    {
        InputSelectionFilter* pReactor = ReadSelectionFilterPtr(((NativeBlock039*) (self)));
        if (pReactor != null)
        {
            LanlaZa.EditorInput.EditorInputReactor reactor = Host.Objects.Get<LanlaZa.EditorInput.EditorInputReactor>(pReactor);
            Host.Objects.Get<Host.HostDocument>(*((IcApDocument**) (((byte*) (self)) + 8))).EditorReactors.Remove(reactor);
            FreeEditorHandle(reactor.m_editor);
            delete((void*) (reactor.m_editor), ((ulong) (8)));
            hjk(((NativeBlock039*) (self)), null);
        }
    }
    internal unsafe static void heq(InputPointFilter* self)
    {
        Host.Objects.Get<Host.RxObject>(self).Release();
    }
    internal unsafe static void hev(InputPointMonitor* self)
    {
        Host.Objects.Get<Host.RxObject>(self).Release();
    }
    internal unsafe static void hfa(InputSelectionFilter* self)
    {
        Host.Objects.Get<Host.RxObject>(self).Release();
    }
    internal unsafe static void hjk(NativeBlock039* self, InputSelectionFilter* pObject)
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
    internal unsafe static void hjk(NativeBlock039* self, long pObject)
    {
        hjk(self, ((InputSelectionFilter*) (pObject)));
    }
    internal unsafe static void hjn(NativeBlock038* self, InputPointMonitor* pObject)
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
    internal unsafe static void hjn(NativeBlock038* self, long pObject)
    {
        hjn(self, ((InputPointMonitor*) (pObject)));
    }
    internal unsafe static void hjq(NativeBlock037* self, InputPointFilter* pObject)
    {
        InputPointFilter* pOld = *((InputPointFilter**) (self));
        if (pOld == pObject)
            return;
        if (pObject != null)
            Host.Objects.Get<Host.RxObject>(pObject).AddRef();
        *((ulong*) (self)) = ((ulong) (pObject));
        if (pOld != null)
            DestroyPointFilterObject(((PointFilterObject*) (pOld)));
    }
    internal unsafe static void hjq(NativeBlock037* self, long pObject)
    {
        hjq(self, ((InputPointFilter*) (pObject)));
    }

    // Jig wrappers: IcMgDrawJig / IcMgEntityJig, allocated with the wrapper's operator new and built around the managed jig.
    internal unsafe static IcMgDrawJig* fze(ulong size)
    {
        return ((IcMgDrawJig*) (@new(size)));
    }
    internal unsafe static IcMgDrawJig* fxx(IcMgDrawJig* self, LanlaZa.EditorInput.DrawJig objDrawJig)
    {
        new LanlaZa.EditorInput.DrawJigObject(self, objDrawJig);
        return self;
    }
    internal unsafe static IcMgEntityJig* fzh(IcMgEntityJig* self, OdDbEntity* objEntity, LanlaZa.EditorInput.EntityJig objEntityJig)
    {
        new LanlaZa.EditorInput.EntityJigObject(self, objEntity, objEntityJig);
        return self;
    }

    // ~IcMgDrawJig / ~IcMgEntityJig: frees the managed jig's slot and the jig object's handle, then the block.
    internal unsafe static void ReleaseJigWrapper(IcEdJig* self)
    {
        FreeDrawJigHandle((me*) (((byte*) (self)) + 8));
        ((System.Runtime.InteropServices.GCHandle) (*((System.IntPtr*) (self)))).Free();
        ReleaseBlock(self);
    }

    // PlotEngineWrapper: releases the IcPlPlotEngine it wraps.
    internal unsafe static void gai(po* self)
    {
        IcPlPlotEngine* engine = GetPlotEngine(self);
        *(long*)self = 0L;
        if (engine != null)
            ics((OdRxObject*)engine);
    }

    // Destructor of a decompiler-named holder no code here creates.
    internal unsafe static void gml(CategoryBinderAli* self)
    {
        throw new System.NotSupportedException("engine internals: CategoryBinderAli destructor");
    }
}
