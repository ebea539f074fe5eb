// Stand-in for the CAD program's jig (AcEdJig) and drag functions that IcCoreMgd calls (not rebuilt): each forwards to
// the Host's drag. The jig's calls take the prompt as shown, the jig's input flags and the initget-style keyword list,
// and return a DragStatus (keywords 1, 2, ...) with the sample.
using System;
using Host;
using Teigha.DatabaseServices;
using Teigha.Geometry;

public unsafe partial struct IcEdJig
{
    internal static DragStatus drag(IcEdJig* jig) => (DragStatus)Objects.Get<DragJig>(jig).Drag();

    internal static DragStatus acquirePoint(IcEdJig* jig, string prompt, int flags, string keywords, out Point3d value)
    {
        DragStatus status = (DragStatus)Objects.Get<DragJig>(jig).AcquirePoint(prompt, flags, keywords, out Point3 point);
        value = new Point3d(point.X, point.Y, point.Z);
        return status;
    }

    internal static DragStatus acquireDist(IcEdJig* jig, string prompt, int flags, string keywords, Point3d? basePoint, out double value) =>
        (DragStatus)Objects.Get<DragJig>(jig).AcquireDistance(prompt, flags, keywords, Module1.ToHostPoint(basePoint), out value);

    internal static DragStatus acquireAngle(IcEdJig* jig, string prompt, int flags, string keywords, Point3d? basePoint, out double value) =>
        (DragStatus)Objects.Get<DragJig>(jig).AcquireAngle(prompt, flags, keywords, Module1.ToHostPoint(basePoint), out value);

    internal static DragStatus acquireString(IcEdJig* jig, string prompt, int flags, string keywords, out string value) =>
        (DragStatus)Objects.Get<DragJig>(jig).AcquireString(prompt, flags, keywords, out value);
}

internal static unsafe partial class Module1
{
    internal static Point3? ToHostPoint(Point3d? point) => point == null ? (Point3?)null : new Point3(point.Value.X, point.Value.Y, point.Value.Z);

    // acedDragGen: drags the objects; the sampler (int (double* pt, double* matrix)) answers 5100 (moved), 5000 (no change)
    // or -5002 (cancel). Returns a PromptStatus code with the point the drag ended at and a keyword's global name.
    internal static int icedDragGen(ObjectId[] ids, string prompt, int initGetFlags, string keywords, int cursor, IntPtr sampler, out Point3d value, out string result)
    {
        var sample = (delegate* unmanaged[Cdecl]<double*, DragSampleInfo*, int>)sampler;
        int status = DragJig.DragSelection(Array.ConvertAll(ids, id => id.OldIdPtr), prompt, initGetFlags, keywords, (point, matrix) =>
        {
            double* pt = stackalloc double[] { point.X, point.Y, point.Z };
            fixed (double* mt = matrix)
                return sample(pt, (DragSampleInfo*)mt);
        }, out Point3 picked, out result);
        value = new Point3d(picked.X, picked.Y, picked.Z);
        return status;
    }
}
