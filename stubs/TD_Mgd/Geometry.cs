// Stand-in for the DWG engine's geometry functions (not rebuilt): each forwards to the engine geometry in stubs/Host.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Host;
using Teigha.Geometry;

// OdGeKnotVector: an OdArray<double> (data pointer) and the knot tolerance.
[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal unsafe partial struct OdGeKnotVector
{
    // OdGeKnotVector::operator[](int): the address of knot i.
    internal double* this[int index]
    {
        get
        {
            fixed (OdGeKnotVector* pThis = &this)
                return (double*)GeArrays.At(pThis, index, 8);
        }
    }

    internal static int length(OdGeKnotVector* pThis) => Arrays.Length(pThis);
}

internal unsafe partial struct OdGeInterval
{
    // new OdGeInterval(): unbounded on both sides.
    internal static OdGeInterval* create() => (OdGeInterval*)new GeInterval().Pointer;
}

internal static unsafe class AcGeMgdCore
{
    // OdGePlane::set(a, b, c, d): the plane a*x + b*y + c*z + d = 0.
    internal static void AcGePlane_set_impAcGePlane__Set_double__double__double__double(OdGePlane* pThis, double a, double b, double c, double d) =>
        GeStub.Of<GePlane>(pThis).Set(a, b, c, d);
}

internal unsafe partial class Module1
{
    // OdArray<OdGeCurve2d*>::operator[](i): the address of element i.
    internal static OdGeCurve2d** GetCurve2dAt(CurvePtrArrayHandle2d* pArray, uint index) => (OdGeCurve2d**)GeArrays.At(pArray, (int)index, 8);

    // OdArray<OdGeCurve3d*>::operator[](i): the address of element i.
    internal static OdGeCurve3d** GetCurve3dAt(CurvePtrArrayHandle3d* pArray, uint index) => (OdGeCurve3d**)GeArrays.At(pArray, (int)index, 8);

    // OdArray<OdGeCurve3d*>::~OdArray().
    internal static void DestroyCurve3dArray(CurvePtrArrayHandle3d* pArray) => GeArrays.Release(pArray);
}

/// <summary>The engine geometry's value conversions: Teigha points, vectors and tolerances share the OdGe layouts.</summary>
internal static unsafe class GeStub
{
    internal static T Of<T>(void* p) where T : class => Objects.Get<T>(p);
    internal static Point3 ToPoint3(Point3d p) => *(Point3*)&p;
    internal static Point3 ToPoint3(Vector3d v) => *(Point3*)&v;
    internal static Point3 ToPoint3(Point2d p) => new Point3(p.X, p.Y, 0);
    internal static Tol ToTol(Tolerance t) => *(Tol*)&t;
    internal static Point3d[] ToPoint3dArray(IEnumerable<Point3> ps) => ps.Select(p => new Point3d(p.X, p.Y, p.Z)).ToArray();
    internal static Point2d[] ToPoint2dArray(IEnumerable<Point3> ps) => ps.Select(p => new Point2d(p.X, p.Y)).ToArray();
    internal static void* Ptr(RxObject o) => o == null ? null : (void*)o.Pointer;

    /// <summary>The map that moves points along dir onto the plane.</summary>
    internal static Func<Point3, Point3> Along(GePlane plane, Point3 dir) => p => p - plane.Signed(p) / (dir * plane.N) * dir;

    /// <summary>The linear map that drops the component along dir.</summary>
    internal static Func<Point3, Point3> Drop(Point3 dir) => v => v - (v * dir) / (dir * dir) * dir;

    internal static Point3d[] IntersectSurfaceLine(void* surface, void* line, Tolerance tol) => ToPoint3dArray(Of<GeSurface>(surface).IntersectLine(Of<GeLine>(line), ToTol(tol)));

    /// <summary>The tangent line at a point of an arc, or null when the point is not on it.</summary>
    internal static void* Tangent(void* arc, Point3 point, Tolerance tol, string lineClass)
    {
        GeCurve curve = Of<GeCurve>(arc);
        return curve.IsOn(point, ToTol(tol), out double t) ? Ptr(new GeLine(lineClass, point, curve.Deriv(t).Unit)) : null;
    }
}
