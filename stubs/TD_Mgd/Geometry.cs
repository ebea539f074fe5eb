// Stand-in for the DWG engine's geometry functions (not rebuilt): each forwards to stubs/Host, or throws the job's marker until it does.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Host;

// OdGeKnotVector: an OdArray<double> (data pointer) and the knot tolerance.
[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal unsafe partial struct OdGeKnotVector
{
    // OdGeKnotVector::operator[](int): the address of knot i.
    internal double* this[int index] => throw new NotImplementedException("Geometry collections");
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
        throw new NotImplementedException("Geometry queries");
}

internal unsafe partial class Module1
{
    // OdArray<OdGeCurve2d*>::operator[](i): the address of element i.
    internal static OdGeCurve2d** aaxy(CurvePtrArrayHandle2d* pArray, uint index) => throw new NotImplementedException("Geometry collections");

    // OdArray<OdGeCurve3d*>::operator[](i): the address of element i.
    internal static OdGeCurve3d** abab(CurvePtrArrayHandle3d* pArray, uint index) => throw new NotImplementedException("Geometry collections");

    // OdArray<OdGeCurve3d*>::~OdArray().
    internal static void aazy(CurvePtrArrayHandle3d* pArray) => throw new NotImplementedException("Geometry collections");

    // OdGePointOnCurve3d::curve().
    internal static OdGeCurve3d* albq(OdGePointOnCurve3d* pThis) => throw new NotImplementedException("Geometry queries");

    // OdGePointOnCurve3d::parameter().
    internal static double albr(OdGePointOnCurve3d* pThis) => throw new NotImplementedException("Geometry queries");
}
