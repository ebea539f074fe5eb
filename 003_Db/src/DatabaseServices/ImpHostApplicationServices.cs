namespace Teigha.DatabaseServices;

using System;
using Runtime;

[Wrapper("AcDbHostApplicationServices")]
partial class ImpHostApplicationServices
{
    public override unsafe string FindFile(string fileName, Database database, FindFileHint hint)
    {
        // A null database is passed as a null pointer; KeepAlive below holds this wrapper until
        // the native call returns.
        string ret = OdDbHostAppServices.findFile(GetImpObj(), fileName, database == null ? null : (OdDbDatabase*)database.UnmanagedObject.ToPointer(), (int)hint);
        GC.KeepAlive(this);
        return ret;
    }
}
