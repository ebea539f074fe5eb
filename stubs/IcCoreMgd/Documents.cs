// Stand-in for the CAD program's document management service (not rebuilt): a position walk over the Host's open
// drawings, where a position is the 1-based index of a drawing and 0 means the end; documents' lock modes and locking.
using System;
using Host;

internal unsafe partial struct IIcadDocMgmtService
{
    private static readonly RxObject s_service = new RxObject("IIcadDocMgmtService");

    internal static IIcadDocMgmtService* Get() => (IIcadDocMgmtService*)s_service.Pointer;

    internal static ulong getFirstDocPosition(IIcadDocMgmtService* service) => HostApplication.Documents.Count > 0 ? 1ul : 0ul;

    internal static ulong getNextDocPosition(IIcadDocMgmtService* service, ulong position) =>
        position != 0 && position < (ulong)HostApplication.Documents.Count ? position + 1 : 0ul;

    internal static IcApDocument* getDocAt(IIcadDocMgmtService* service, ulong position) =>
        (IcApDocument*)HostApplication.Documents[(int)position - 1].Pointer;
}

internal unsafe partial struct IcApDocument
{
    internal static OdDbDatabase* database(IcApDocument* doc) => (OdDbDatabase*)Objects.Get<HostDocument>(doc).Database.Pointer;
}

internal unsafe partial struct IcApDocument
{
    internal static int lockMode(IcApDocument* doc, bool bIncludeMyLocks) => Objects.Get<HostDocument>(doc).LockMode(bIncludeMyLocks);
}

// The document manager's lock calls: an Acad::ErrorStatus (0 eOk, 219 eVetoed).
internal unsafe partial struct IcadDocManager
{
    internal static int lockDocument(IcApDocument* doc, int mode, string globalCmdName) =>
        HostApplication.Lock(Objects.Get<HostDocument>(doc), mode, globalCmdName) ? 0 : 219;

    internal static int unlockDocument(IcApDocument* doc)
    {
        HostApplication.Unlock(Objects.Get<HostDocument>(doc));
        return 0;
    }
}
