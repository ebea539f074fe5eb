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
        throw new System.NotImplementedException("Document-manager events");
    }
    internal unsafe static void gvv(LanlaZa.ApplicationServices.DocManagerReactorsHolder* self)
    {
        throw new System.NotImplementedException("Document-manager events");
    }
    internal unsafe static void gxi(NativeBlock034* self, LanlaZa.ApplicationServices.DocManagerReactors* pObject)
    {
        throw new System.NotImplementedException("Document-manager events");
    }
    internal unsafe static void gvr(LanlaZa.ApplicationServices.DocManagerReactors* self)
    {
        throw new System.NotImplementedException("Document-manager events");
    }

    // Document and editor reactors of a Document: the holders' destructors, the reactors and their slots.
    internal unsafe static void gtp(LanlaZa.ApplicationServices.DocumentReactorsHolder* self)
    {
        throw new System.NotImplementedException("Document events");
    }
    internal unsafe static void gtr(LanlaZa.ApplicationServices.EditorReactorsHolder* self)
    {
        throw new System.NotImplementedException("Document events");
    }
    internal unsafe static void gvd(NativeBlock035* self, LanlaZa.ApplicationServices.DocumentReactors* pObject)
    {
        throw new System.NotImplementedException("Document events");
    }
    internal unsafe static void gvg(NativeBlock036* self, LanlaZa.ApplicationServices.EditorReactors* pObject)
    {
        throw new System.NotImplementedException("Document events");
    }
    internal unsafe static void gtk(LanlaZa.ApplicationServices.DocumentReactors* self)
    {
        throw new System.NotImplementedException("Document events");
    }
    internal unsafe static void gso(LanlaZa.ApplicationServices.EditorReactors* self)
    {
        throw new System.NotImplementedException("Document events");
    }

    // Application reactors: the editor-reactors holder and the activity-type holder Application keeps, their reactors and slots.
    internal unsafe static LanlaZa.ApplicationServices.Core.AppEditorReactorsHolder* gyi(LanlaZa.ApplicationServices.Core.AppEditorReactorsHolder* self)
    {
        throw new System.NotImplementedException("Application events");
    }
    internal unsafe static void gyj(LanlaZa.ApplicationServices.Core.AppEditorReactorsHolder* self)
    {
        throw new System.NotImplementedException("Application events");
    }
    internal unsafe static LanlaZa.ApplicationServices.Core.AppActivityTypeReactorHolder* gyl(LanlaZa.ApplicationServices.Core.AppActivityTypeReactorHolder* self)
    {
        throw new System.NotImplementedException("Application events");
    }
    internal unsafe static void gym(LanlaZa.ApplicationServices.Core.AppActivityTypeReactorHolder* self)
    {
        throw new System.NotImplementedException("Application events");
    }
    internal unsafe static void gxs(LanlaZa.ApplicationServices.Core.AppEditorReactors* self)
    {
        throw new System.NotImplementedException("Application events");
    }
    internal unsafe static void hbz(NativeBlock033* self, LanlaZa.ApplicationServices.Core.AppEditorReactors* pObject)
    {
        throw new System.NotImplementedException("Application events");
    }
    internal unsafe static void hbw(NativeBlock032* self, LanlaZa.ApplicationServices.Core.AppActivityTypeReactor* pObject)
    {
        throw new System.NotImplementedException("Application events");
    }

    // Editor input reactors: the point filter, point monitor and selection filter holders an Editor keeps, their reactors and slots.
    internal unsafe static PointerFilterHolder* hgo(PointerFilterHolder* self, LanlaZa.EditorInput.Editor editor)
    {
        throw new System.NotImplementedException("Editor events");
    }
    internal unsafe static void hgp(PointerFilterHolder* self)
    {
        throw new System.NotImplementedException("Editor events");
    }
    internal unsafe static PointerMonitorHolder* hgq(PointerMonitorHolder* self, LanlaZa.EditorInput.Editor editor)
    {
        throw new System.NotImplementedException("Editor events");
    }
    internal unsafe static void hgr(PointerMonitorHolder* self)
    {
        throw new System.NotImplementedException("Editor events");
    }
    internal unsafe static SelectionFilterHolder* hgs(SelectionFilterHolder* self, LanlaZa.EditorInput.Editor editor)
    {
        throw new System.NotImplementedException("Editor events");
    }
    internal unsafe static void hgt(SelectionFilterHolder* self)
    {
        throw new System.NotImplementedException("Editor events");
    }
    internal unsafe static void heq(InputPointFilter* self)
    {
        throw new System.NotImplementedException("Editor events");
    }
    internal unsafe static void hev(InputPointMonitor* self)
    {
        throw new System.NotImplementedException("Editor events");
    }
    internal unsafe static void hfa(InputSelectionFilter* self)
    {
        throw new System.NotImplementedException("Editor events");
    }
    internal unsafe static void hjk(NativeBlock039* self, InputSelectionFilter* pObject)
    {
        throw new System.NotImplementedException("Editor events");
    }
    internal unsafe static void hjk(NativeBlock039* self, long pObject)
    {
        hjk(self, ((InputSelectionFilter*) (pObject)));
    }
    internal unsafe static void hjn(NativeBlock038* self, InputPointMonitor* pObject)
    {
        throw new System.NotImplementedException("Editor events");
    }
    internal unsafe static void hjn(NativeBlock038* self, long pObject)
    {
        hjn(self, ((InputPointMonitor*) (pObject)));
    }
    internal unsafe static void hjq(NativeBlock037* self, InputPointFilter* pObject)
    {
        throw new System.NotImplementedException("Editor events");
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
        throw new System.NotImplementedException("Drag and jigs");
    }
    internal unsafe static IcMgEntityJig* fzh(IcMgEntityJig* self, OdDbEntity* objEntity, LanlaZa.EditorInput.EntityJig objEntityJig)
    {
        throw new System.NotImplementedException("Drag and jigs");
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
