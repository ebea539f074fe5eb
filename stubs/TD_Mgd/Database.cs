// Stand-in for the DWG engine's database (not rebuilt): forwards to the drawing's database in stubs/Host.
using Host;

internal unsafe partial struct OdDbDatabase
{
    internal static OdRxObject* transactionManager(OdDbDatabase* pDb) => (OdRxObject*)Objects.Get<DbDatabase>(pDb).TransactionManager.Pointer;
}
