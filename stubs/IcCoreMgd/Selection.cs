// Stand-in for the CAD program's entity pick and selection-set functions that IcCoreMgd calls (not rebuilt): each forwards to the Host's selection.
using System;
using System.Collections.Generic;
using Host;
using Teigha.DatabaseServices;
using Teigha.Geometry;

internal static unsafe partial class Module1
{
    // Picks an entity by a typed point (entsel): the PromptStatus code with the entity's id, the point and the string result.
    internal static int icedEntSel(string prompt, int initGetFlags, string keywords, string defaultKeyword, bool allowObjectOnLockedLayer, out ObjectId id, out Point3d picked, out string result) =>
        Pick(prompt, initGetFlags, keywords, defaultKeyword, null, allowObjectOnLockedLayer, out id, out picked, out result);

    // Picks a nested entity (nentselp), at the given point without asking when there is one. The Host's entities are
    // never inside a block: the transform is the identity and there are no containers.
    internal static int icedNEntSelP(string prompt, int initGetFlags, string keywords, string defaultKeyword, Point3d? pickPoint, out ObjectId id, out Point3d picked, out Matrix3d xform, out ObjectId[] containers, out string result)
    {
        xform = Matrix3d.Identity;
        containers = new ObjectId[0];
        return Pick(prompt, initGetFlags, keywords, defaultKeyword, pickPoint, true, out id, out picked, out result);
    }

    private static int Pick(string prompt, int initGetFlags, string keywords, string defaultKeyword, Point3d? given, bool allowLocked, out ObjectId id, out Point3d picked, out string result)
    {
        Point3? at = given == null ? (Point3?)null : new Point3(given.Value.X, given.Value.Y, given.Value.Z);
        int status = Selection.PickEntity(prompt, initGetFlags, keywords, defaultKeyword, at, allowLocked, out DbEntity entity, out Point3 point, out result);
        id = new ObjectId(entity == null ? IntPtr.Zero : entity.Id.Pointer);
        picked = new Point3d(point.X, point.Y, point.Z);
        return status;
    }

    // Selects (ssget) by mode with the points and the filter, or asks with the prompt and keywords; the result is freed by icedSSFree.
    internal static int icedSSGet(string mode, Point3d[] points, TypedValue[] filter, string prompt, string keywords, IcDwgSelectionSetResultInterface** result)
    {
        Point3[] hostPoints = points == null ? null : Array.ConvertAll(points, p => new Point3(p.X, p.Y, p.Z));
        KeyValuePair<short, object>[] hostFilter = filter == null ? null : Array.ConvertAll(filter, v => new KeyValuePair<short, object>(v.TypeCode, v.Value));
        int status = Selection.Select(mode, hostPoints, hostFilter, prompt, keywords, out SelectionResult found);
        *result = (IcDwgSelectionSetResultInterface*)found.Pointer;
        return status;
    }

    internal static void icedSSFree(IcDwgSelectionSetResultInterface* result) => Objects.Get<SelectionResult>(result).Release();

    // The keyword callback of selection prompts: the one in place, and swapping it.
    internal static ulong icedSSGetKwordCallbackPtr() => Selection.KeywordCallback;

    internal static void icedSSSetKwordCallbackPtr(ulong callback) => Selection.KeywordCallback = callback;

    // Writes a message on the command line (its leading line breaks are the line the Host has already begun).
    internal static void icedPrompt(string message) => CommandLine.Output.WriteLine(message.TrimStart('\r', '\n'));
}

internal unsafe partial struct IcDwgSelectionSetResultInterface
{
    internal static int length(IcDwgSelectionSetResultInterface* result) => Objects.Get<SelectionResult>(result).Picks.Count;

    internal static OdDbStub* id(IcDwgSelectionSetResultInterface* result, int index) => (OdDbStub*)Objects.Get<SelectionResult>(result).Picks[index].Entity.Id.Pointer;

    internal static IcEdSelectionSetEnums.SelectionSetMethod method(IcDwgSelectionSetResultInterface* result, int index) =>
        (IcEdSelectionSetEnums.SelectionSetMethod)Objects.Get<SelectionResult>(result).Picks[index].Method;

    // The details of a pick: the Host's entities are never inside a block, so no containers and the identity.
    internal static void details(IcDwgSelectionSetResultInterface* result, int index, List<ObjectId> containers, out Matrix3d xform) => xform = Matrix3d.Identity;
}

internal unsafe partial struct OdDbObjectId
{
    // The engine class of the object the id names.
    internal static OdRxClass* objectClass(OdDbStub* id) => (OdRxClass*)Objects.Get<DbStub>(id).Object.Class.Pointer;
}

internal unsafe partial struct OdRxClass
{
    internal static bool isDerivedFrom(OdRxClass* cls, OdRxClass* other) => Objects.Get<RxClass>(cls).IsDerivedFrom(Objects.Get<RxClass>(other));
}
