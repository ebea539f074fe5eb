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

    private static OdDbStub* FieldId(DbObject field) => field == null ? null : (OdDbStub*)field.Id.Pointer;

    internal static OdDbStub* getField(OdDbObject* pThis, string propertyName) =>
        FieldId(Objects.Get<DbObject>(pThis).Fields.TryGetValue(propertyName, out DbObject field) ? field : null);

    internal static OdDbStub* setField(OdDbObject* pThis, string propertyName, OdDbField* field)
    {
        DbObject fieldObject = Objects.Get<DbObject>(field);
        Objects.Get<DbObject>(pThis).Fields[propertyName] = fieldObject;
        return FieldId(fieldObject);
    }

    internal static OdDbStub* removeField(OdDbObject* pThis, string propertyName)
    {
        DbObject obj = Objects.Get<DbObject>(pThis);
        if (!obj.Fields.TryGetValue(propertyName, out DbObject field))
            return null;
        obj.Fields.Remove(propertyName);
        return FieldId(field);
    }

    /// <summary>The transient reactors that are engine objects, as pointers.</summary>
    internal static IntPtr[] getTransientReactors(OdDbObject* pThis)
    {
        var ret = new System.Collections.Generic.List<IntPtr>();
        foreach (IDbObjectReactor reactor in Objects.Get<DbObject>(pThis).Reactors)
        {
            if (reactor is RxObject rxReactor)
                ret.Add(rxReactor.Pointer);
        }
        return ret.ToArray();
    }

    internal static void addReactor(OdDbObject* pThis, OdDbObjectReactor* reactor) => Objects.Get<DbObject>(pThis).Reactors.Add(Objects.Get<IDbObjectReactor>(reactor));

    internal static void removeReactor(OdDbObject* pThis, OdDbObjectReactor* reactor) => Objects.Get<DbObject>(pThis).Reactors.Remove(Objects.Get<IDbObjectReactor>(reactor));
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct OdDbField
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct OdDbObjectReactor
{
}

internal unsafe partial struct OdDbTable
{
    internal static OdDbTable* createObject() => (OdDbTable*)new DbTable().Pointer;

    internal static int numRows(OdDbTable* pThis) => Objects.Get<DbTable>(pThis).Rows;

    internal static int numColumns(OdDbTable* pThis) => Objects.Get<DbTable>(pThis).Columns;
}
