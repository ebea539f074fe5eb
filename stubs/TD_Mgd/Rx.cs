// Stand-in for the DWG engine's runtime functions (not rebuilt): each forwards to stubs/Host.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Host;

internal unsafe partial struct OdRxObject
{
    internal static OdRxClass* isA(OdRxObject* pThis) => (OdRxClass*)Objects.Get<RxObject>(pThis).Class.Pointer;
}

internal unsafe partial struct OdRxClass
{
    internal static string name(OdRxClass* pThis) => Objects.Get<RxClass>(pThis).Name;

    internal static OdRxClass* myParent(OdRxClass* pThis)
    {
        RxClass parent = Objects.Get<RxClass>(pThis).Parent;
        return parent == null ? null : (OdRxClass*)parent.Pointer;
    }

    internal static OdRxClass* desc(string name) => (OdRxClass*)RxClass.Get(name).Pointer;
}

internal unsafe partial class Module1
{
    internal static void DestroyRxObject(OdRxObject* pObj) => Objects.ReleaseObject(pObj);
}
