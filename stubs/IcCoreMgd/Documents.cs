// Stand-in for the CAD program's document management service (not rebuilt): a position walk over the Host's open
// drawings, where a position is the 1-based index of a drawing and 0 means the end.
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
