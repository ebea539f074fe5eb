// Stand-in for the DWG engine's OdGe query functions (not rebuilt): each forwards to the engine geometry in stubs/Host.
using System.Linq;
using Host;
using Teigha.Geometry;
using static GeStub;

internal unsafe partial struct OdGeEntity3d
{
    internal static void* copy(void* pThis) => Ptr(Of<RxObject>(pThis).Duplicate());
}

internal unsafe partial struct OdGeEntity2d
{
    internal static void* copy(void* pThis) => Ptr(Of<RxObject>(pThis).Duplicate());
}

internal unsafe partial struct OdGeCurve2d
{
    /// <summary>
    /// The tolerance is ignored here, while the engine uses it as the accuracy to which it works
    /// out the length.
    /// </summary>
    internal static double length(void* pThis, double t0, double t1, Tolerance tol) => Of<GeCurve>(pThis).Length(t0, t1);
}

internal unsafe partial struct OdGeCurve3d
{
    internal static double area(void* pThis, double t0, double t1, Tolerance tol) => Of<GeCurve>(pThis).Area(t0, t1);
    internal static double paramOf(void* pThis, Point3d point, Tolerance tol) => Of<GeCurve>(pThis).Closest(ToPoint3(point));
    internal static void* getNormalPoint(void* pThis, Point3d point, Tolerance tol) =>
        Ptr(new GePointOnCurve(Of<GeCurve>(pThis), Of<GeCurve>(pThis).Closest(ToPoint3(point))));
    internal static void* project(void* pThis, void* plane, Vector3d dir, Tolerance tol) =>
        Ptr(Of<GeCurve>(pThis).Map(Along(Of<GePlane>(plane), ToPoint3(dir))));
    internal static void* orthoProject(void* pThis, void* plane, Tolerance tol) =>
        Ptr(Of<GeCurve>(pThis).Map(Along(Of<GePlane>(plane), Of<GePlane>(plane).N)));
    internal static void* projClosestPointTo(void* pThis, Point3d point, Vector3d dir, Tolerance tol) =>
        Ptr(new GePointOnCurve(Of<GeCurve>(pThis), Of<GeCurve>(pThis).Closest(ToPoint3(point), Drop(ToPoint3(dir)))));

    // the pair of points, on this curve and on the other, nearest each other seen along dir
    internal static void* projClosestPointTo(void* pThis, void* other, Vector3d dir, Tolerance tol, out void* onOther)
    {
        GeCurve a = Of<GeCurve>(pThis), b = Of<GeCurve>(other);
        var (p, q) = GeMath.ClosestPair(x => a.At(a.Closest(x, Drop(ToPoint3(dir)))), x => b.At(b.Closest(x, Drop(ToPoint3(dir)))), b.Samples()[0]);
        onOther = Ptr(new GePointOnCurve(b, b.Closest(q)));
        return Ptr(new GePointOnCurve(a, a.Closest(p)));
    }

    /// <summary>
    /// The extension type and the tolerance are ignored, so gaps between offset pieces are not
    /// closed by fillet, chamfer or extension as the engine does.
    /// </summary>
    internal static void* getTrimmedOffset(void* pThis, double distance, Vector3d planeNormal, OffsetCurveExtensionType extensionType, Tolerance tol) =>
        Ptr(Of<GeCurve>(pThis).Offset(distance, ToPoint3(planeNormal)));
    internal static bool isClosed(void* pThis, Tolerance tol) => Of<GeCurve>(pThis).IsClosed(ToTol(tol));

    internal static bool isCoplanarWith(void* pThis, void* other, out void* plane, Tolerance tol)
    {
        bool coplanar = GeCurve.IsPlanar(Of<GeCurve>(pThis).Samples().Concat(Of<GeCurve>(other).Samples()).ToArray(), ToTol(tol), out GePlane p);
        plane = coplanar ? Ptr(p) : null;
        return coplanar;
    }

    internal static bool isDegenerate(void* pThis, out void* entity, Tolerance tol)
    {
        GeCurve curve = Of<GeCurve>(pThis);
        bool degenerate = curve.IsDegenerate(ToTol(tol));
        entity = degenerate ? Ptr(new GePosition(curve.Samples()[0])) : null;
        return degenerate;
    }

    internal static bool isLinear(void* pThis, out void* line, Tolerance tol)
    {
        bool linear = Of<GeCurve>(pThis).IsLinear(ToTol(tol), out GeLine l);
        line = linear ? Ptr(l) : null;
        return linear;
    }

    internal static bool isPlanar(void* pThis, out void* plane, Tolerance tol)
    {
        bool planar = GeCurve.IsPlanar(Of<GeCurve>(pThis).Samples(), ToTol(tol), out GePlane p);
        plane = planar ? Ptr(p) : null;
        return planar;
    }

    internal static bool isOn(void* pThis, Point3d point, out double param, Tolerance tol) => Of<GeCurve>(pThis).IsOn(ToPoint3(point), ToTol(tol), out param);
    internal static bool isOn(void* pThis, double param, Tolerance tol) => Of<GeCurve>(pThis).IsOnParam(param, ToTol(tol));
}

internal unsafe partial struct OdGeLinearEnt3d
{
    internal static Point3d[] intersectWith(void* pThis, void* other, Tolerance tol) =>
        Of<object>(other) is GePlane plane ? IntersectSurfaceLine(other, pThis, tol) : ToPoint3dArray(Of<GeLine>(pThis).IntersectLine(Of<GeLine>(other), ToTol(tol), out _, out _));
    internal static bool isColinearTo(void* pThis, void* line, Tolerance tol) => Of<GeLine>(pThis).IsColinearTo(Of<GeLine>(line), ToTol(tol));
    internal static bool isOn(void* pThis, void* plane, Tolerance tol) =>
        Of<GePlane>(plane).Contains(Of<GeLine>(pThis).O, ToTol(tol)) && Of<GePlane>(plane).Contains(Of<GeLine>(pThis).At(1), ToTol(tol));
    internal static bool isParallelTo(void* pThis, void* other, Tolerance tol) => Of<object>(other) is GePlane plane
        ? plane.IsParallelTo(Of<GeLine>(pThis), ToTol(tol)) : Of<GeLine>(pThis).IsParallelTo(Of<GeLine>(other), ToTol(tol));
    internal static bool isPerpendicularTo(void* pThis, void* other, Tolerance tol) => Of<object>(other) is GePlane plane
        ? plane.IsPerpendicularTo(Of<GeLine>(pThis), ToTol(tol)) : System.Math.Abs(Of<GeLine>(pThis).D.Unit * Of<GeLine>(other).D.Unit) <= tol.EqualVector;
    internal static void* overlap(void* pThis, void* line, Tolerance tol) => Ptr(Of<GeLine>(pThis).Overlap(Of<GeLine>(line), ToTol(tol)));
    internal static Point3d[] projIntersectWith(void* pThis, void* line, Vector3d dir, Tolerance tol) =>
        ToPoint3dArray(Of<GeLine>(pThis).ProjectedIntersect(Of<GeLine>(line), ToPoint3(dir), ToTol(tol)));
}

internal unsafe partial struct OdGePlanarEnt
{
    internal static Point3d[] closestPointTo(void* pThis, void* other, Tolerance tol) => Of<object>(other) is GePlane plane
        ? ToPoint3dArray(Of<GePlane>(pThis).ClosestTo(plane, ToTol(tol))) : ToPoint3dArray(Of<GePlane>(pThis).ClosestTo(Of<GeLine>(other), ToTol(tol)));
    internal static bool isCoplanarTo(void* pThis, void* other, Tolerance tol) => Of<GePlane>(pThis).IsCoplanarTo(Of<GePlane>(other), ToTol(tol));
    internal static bool isParallelTo(void* pThis, void* other, Tolerance tol) => Of<object>(other) is GePlane plane
        ? Of<GePlane>(pThis).IsParallelTo(plane, ToTol(tol)) : Of<GePlane>(pThis).IsParallelTo(Of<GeLine>(other), ToTol(tol));
    internal static bool isPerpendicularTo(void* pThis, void* other, Tolerance tol) => Of<object>(other) is GePlane plane
        ? Of<GePlane>(pThis).IsPerpendicularTo(plane, ToTol(tol)) : Of<GePlane>(pThis).IsPerpendicularTo(Of<GeLine>(other), ToTol(tol));

    // OdGePlane/OdGeBoundedPlane::intersectWith(plane): a line, a segment, or null
    internal static void* intersectWith(void* pThis, void* plane, Tolerance tol) => Ptr(Of<GePlane>(pThis).IntersectPlane(Of<GePlane>(plane), ToTol(tol)));
}

internal unsafe partial struct OdGeSurface
{
    internal static Point3d closestPointTo(void* pThis, Point3d point, Tolerance tol) => ToPoint3dArray(new[] { Of<GeSurface>(pThis).Closest(ToPoint3(point)) })[0];
    internal static double distanceTo(void* pThis, Point3d point, Tolerance tol) => (Of<GeSurface>(pThis).Closest(ToPoint3(point)) - ToPoint3(point)).Length;
    internal static void* getClosestPointTo(void* pThis, Point3d point, Tolerance tol) =>
        Ptr(new GePointOnSurface(Of<GeSurface>(pThis), Of<GeSurface>(pThis).ParamOf(ToPoint3(point))));
    internal static bool isClosedInU(void* pThis, Tolerance tol) => Of<GeSurface>(pThis).IsClosedInU(ToTol(tol));
    internal static bool isClosedInV(void* pThis, Tolerance tol) => Of<GeSurface>(pThis).IsClosedInV(ToTol(tol));
    internal static Point2d paramOf(void* pThis, Point3d point, Tolerance tol)
    {
        var (u, v) = Of<GeSurface>(pThis).ParamOf(ToPoint3(point));
        return new Point2d(u, v);
    }

    internal static bool isOn(void* pThis, Point3d point, out Point2d param, Tolerance tol)
    {
        param = paramOf(pThis, point, tol);
        return distanceTo(pThis, point, tol) <= tol.EqualPoint;
    }

    internal static Point3d[] intersectWith(void* pThis, void* line, Tolerance tol) => IntersectSurfaceLine(pThis, line, tol);
    internal static bool isClosed(void* pThis, Tolerance tol) => Of<object>(pThis) switch
    {
        GeCylinder c => c.IsClosed(ToTol(tol)),
        GeCone c => c.IsClosed(ToTol(tol)),
        GeSurface s => s.IsClosedInU(ToTol(tol)) && (s is GeSphere || s.IsClosedInV(ToTol(tol))),
        _ => false,
    };
}

internal unsafe partial struct OdGeCircArc3d
{
    internal static Point3d[] intersectWith(void* pThis, void* other, Tolerance tol) => Of<object>(other) switch
    {
        GePlane plane => ToPoint3dArray(Of<GeArc>(pThis).IntersectPlane(plane, ToTol(tol))),
        GeArc arc => ToPoint3dArray(Of<GeArc>(pThis).IntersectArc(arc, ToTol(tol))),
        _ => ToPoint3dArray(Of<GeArc>(pThis).IntersectLine(Of<GeLine>(other), ToTol(tol))),
    };
    internal static Point3d[] closestPointToPlane(void* pThis, void* plane, Tolerance tol) => ToPoint3dArray(Of<GeArc>(pThis).ClosestTo(Of<GePlane>(plane)));
    internal static bool isInside(void* pThis, Point3d point, Tolerance tol) => Of<GeArc>(pThis).IsInside(ToPoint3(point), ToTol(tol));
    internal static bool isCircular(void* pThis, Tolerance tol) => Of<GeArc>(pThis).IsCircular(ToTol(tol));
    internal static void* tangent(void* pThis, Point3d point, Tolerance tol) => Tangent(pThis, ToPoint3(point), tol, "OdGeLine3d");

    // the points of the arc met by the line moved along dir into the arc's plane
    internal static Point3d[] projIntersectWith(void* pThis, void* line, Vector3d dir, Tolerance tol)
    {
        GeArc arc = Of<GeArc>(pThis);
        return ToPoint3dArray(arc.IntersectLine((GeLine)Of<GeLine>(line).Map(Along(GePlane.Through(arc.C, arc.N), ToPoint3(dir))), ToTol(tol)));
    }
}

// the stand-in's arc is circular or elliptical alike: the elliptical arc's queries are the circular arc's
internal unsafe partial struct OdGeEllipArc3d
{
    internal static Point3d[] intersectWith(void* pThis, void* other, Tolerance tol) => OdGeCircArc3d.intersectWith(pThis, other, tol);
    internal static Point3d[] closestPointToPlane(void* pThis, void* plane, Tolerance tol) => OdGeCircArc3d.closestPointToPlane(pThis, plane, tol);
    internal static bool isInside(void* pThis, Point3d point, Tolerance tol) => OdGeCircArc3d.isInside(pThis, point, tol);
    internal static bool isCircular(void* pThis, Tolerance tol) => OdGeCircArc3d.isCircular(pThis, tol);
    internal static Point3d[] projIntersectWith(void* pThis, void* line, Vector3d dir, Tolerance tol) => OdGeCircArc3d.projIntersectWith(pThis, line, dir, tol);
}

internal unsafe partial struct OdGeCircArc2d
{
    internal static Point2d[] intersectWith(void* pThis, void* other, Tolerance tol) => Of<object>(other) is GeArc arc
        ? ToPoint2dArray(Of<GeArc>(pThis).IntersectArc(arc, ToTol(tol))) : ToPoint2dArray(Of<GeArc>(pThis).IntersectLine(Of<GeLine>(other), ToTol(tol)));
    internal static bool isInside(void* pThis, Point2d point, Tolerance tol) => Of<GeArc>(pThis).IsInside(ToPoint3(point), ToTol(tol));
    internal static void* tangent(void* pThis, Point2d point, Tolerance tol) => Tangent(pThis, ToPoint3(point), tol, "OdGeLine2d");
}

internal unsafe partial struct OdGePointOnCurve3d
{
    internal static OdGeCurve3d* curve(OdGePointOnCurve3d* pThis) => (OdGeCurve3d*)Of<GePointOnCurve>(pThis).Curve.Pointer;
    internal static double parameter(OdGePointOnCurve3d* pThis) => Of<GePointOnCurve>(pThis).Parameter;
    internal static bool isSingular(void* pThis, Tolerance tol) => Of<GePointOnCurve>(pThis).IsSingular(ToTol(tol));
}

internal unsafe partial struct OdGeOffsetCurve3d
{
    internal static OdGeCurve3d* curve(OdGeOffsetCurve3d* pThis) => (OdGeCurve3d*)Of<GeOffsetCurve>(pThis).Curve.Pointer;
}

internal unsafe partial struct OdGeCurveCurveInt3d
{
    internal static void set(void* pThis, void* curve1, void* curve2, void* range1, void* range2, Vector3d planeNormal, Tolerance tol) =>
        Of<GeCurveCurveInt>(pThis).Set(Of<GeCurve>(curve1), Of<GeCurve>(curve2), Of<GeInterval>(range1), Of<GeInterval>(range2), ToPoint3(planeNormal), ToTol(tol));
}

// two 2d curves meet in the XY plane
internal unsafe partial struct OdGeCurveCurveInt2d
{
    internal static void set(void* pThis, void* curve1, void* curve2, void* range1, void* range2, Tolerance tol) =>
        OdGeCurveCurveInt3d.set(pThis, curve1, curve2, range1, range2, new Vector3d(0, 0, 1), tol);
}

internal unsafe partial struct OdGeCurveBoundary
{
    internal static void set(void* pThis, System.IntPtr[] curves3d, System.IntPtr[] curves2d, bool orientation3d, bool orientation2d)
    {
        GeCurveBoundary boundary = Of<GeCurveBoundary>(pThis);
        (boundary.Curves3d, boundary.Curves2d, boundary.Orientation3d, boundary.Orientation2d) = (curves3d, curves2d, orientation3d, orientation2d);
    }
}

internal unsafe partial struct CurvePtrArrayHandle2d
{
    internal static int length(CurvePtrArrayHandle2d* pThis) => Arrays.Length(pThis);
}

internal unsafe partial struct CurvePtrArrayHandle3d
{
    internal static int length(CurvePtrArrayHandle3d* pThis) => Arrays.Length(pThis);
    internal static void insertAt(CurvePtrArrayHandle3d* pThis, int index, System.IntPtr curve) => GeArrays.Insert(pThis, index, &curve, 8);
    internal static void removeAt(CurvePtrArrayHandle3d* pThis, int index) => GeArrays.RemoveAt(pThis, index, 8);
    internal static void clear(CurvePtrArrayHandle3d* pThis) => GeArrays.Clear(pThis);
    internal static CurvePtrArrayHandle3d* create() => (CurvePtrArrayHandle3d*)GeArrays.Create(8);
}

internal unsafe partial struct NativePoint3dArray
{
    internal static NativePoint3dArray* create() => (NativePoint3dArray*)GeArrays.Create(24);
    internal static int length(NativePoint3dArray* pThis) => Arrays.Length(pThis);
    internal static Point3d* at(NativePoint3dArray* pThis, int index) => (Point3d*)GeArrays.At(pThis, index, 24);
    internal static void insertAt(NativePoint3dArray* pThis, int index, Point3d point) => GeArrays.Insert(pThis, index, &point, 24);
    internal static void removeAt(NativePoint3dArray* pThis, int index) => GeArrays.RemoveAt(pThis, index, 24);
    internal static void clear(NativePoint3dArray* pThis) => GeArrays.Clear(pThis);
    internal static void __delete(NativePoint3dArray* pThis)
    {
        GeArrays.Release(pThis);
        Memory.Free(pThis);
    }
}
