// Stand-in for the DWG engine's host application services functions (not rebuilt): each forwards to stubs/Host.
using Host;

internal unsafe partial struct OdDbHostAppServices
{
    internal static OdDbHostAppServices* createObject() => (OdDbHostAppServices*)new HostAppServices().Pointer;

    internal static void setBridge(OdDbHostAppServices* pThis, IHostAppServicesBridge bridge) => Objects.Get<HostAppServices>(pThis).Bridge = bridge;

    internal static OdDbHostAppServices* current() => (OdDbHostAppServices*)HostAppServices.Current.Pointer;

    internal static void setCurrent(OdDbHostAppServices* pThis) => HostAppServices.Current = Objects.Get<HostAppServices>(pThis);

    internal static string findFile(OdDbHostAppServices* pThis, string fileName, OdDbDatabase* database, int hint) =>
        Objects.Get<HostAppServices>(pThis).FindFile(fileName, Objects.Get<DbDatabase>(database), hint);
}

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
[System.Runtime.CompilerServices.NativeCppClass]
internal unsafe partial struct OdDbDatabase
{
}
