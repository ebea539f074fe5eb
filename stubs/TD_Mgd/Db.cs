// Stand-in for the DWG engine's database functions (not rebuilt): each forwards to stubs/Host.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Host;

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct OdDbCurve
{
    internal static OdResult getStartPoint(OdDbCurve* pThis, OdGePoint3d* point)
    {
        *(Point3*)point = Objects.Get<DbCurve>(pThis).StartPoint;
        return OdResult.eOk;
    }

    internal static OdResult getEndPoint(OdDbCurve* pThis, OdGePoint3d* point)
    {
        *(Point3*)point = Objects.Get<DbCurve>(pThis).EndPoint;
        return OdResult.eOk;
    }
}

internal enum OdResult
{
    eOk = 0,
    eNotImplementedYet = 3,
    eInvalidInput = 5,
}

internal unsafe partial struct OdDbObject
{
    internal static OdDbStub* objectId(OdDbObject* pThis) => (OdDbStub*)Objects.Get<DbObject>(pThis).Id.Pointer;
}

internal unsafe partial struct OdDbTable
{
    internal static OdDbTable* createObject() => (OdDbTable*)new DbEntity("AcDbTable").Pointer;
}
