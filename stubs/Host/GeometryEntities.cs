// Stand-in for the DWG engine's geometry objects (not rebuilt): the OdGe objects the Teigha.Geometry wrappers hold,
// computed with closed forms where they are standard and with GeMath's numerics elsewhere. 2D objects are 3D ones in z = 0.
namespace Host;

using System;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// An interval of the real axis (OdGeInterval); a side without a bound is unbounded.
/// </summary>
public sealed class GeInterval : RxObject
{
    public GeInterval()
        : base("OdGeInterval")
    {
    }

    public bool IsBoundedBelow { get; set; }
    public bool IsBoundedAbove { get; set; }
    public double LowerBound { get; set; }
    public double UpperBound { get; set; }

    public bool Contains(double t, double tol) =>
        (!IsBoundedBelow || t >= LowerBound - tol) && (!IsBoundedAbove || t <= UpperBound + tol);
}

/// <summary>A point entity (OdGePosition3d).</summary>
public sealed class GePosition : RxObject
{
    public GePosition(Point3 point)
        : base("OdGePosition3d") => Point = point;

    public Point3 Point;
}

/// <summary>A curve (OdGeCurve3d/2d) over the parameter interval [Lo, Hi], which may be unbounded.</summary>
public abstract class GeCurve : RxObject
{
    public double Lo, Hi;

    protected GeCurve(string className, double lo, double hi)
        : base(className)
    {
        Lo = lo;
        Hi = hi;
    }

    public abstract Point3 At(double t);

    public virtual Point3 Deriv(double t)
    {
        double h = 1e-6 * (1 + Math.Abs(t));
        return 1 / (2 * h) * (At(t + h) - At(t - h));
    }

    /// <summary>The parameter of the point nearest q, distances taken after the linear map m (null: as they are).</summary>
    public virtual double Closest(Point3 q, Func<Point3, Point3> m = null) =>
        GeMath.Minimize(t => Sq(m == null ? At(t) - q : m(At(t) - q)), Lo, Hi);

    protected static double Sq(Point3 v) => v * v;

    public bool IsOn(Point3 q, Tol tol, out double t) => (At(t = Closest(q)) - q).Length <= tol.Point;

    public bool IsOnParam(double t, Tol tol) => t >= Lo - tol.Point && t <= Hi + tol.Point;

    public bool IsClosed(Tol tol) => !double.IsInfinity(Hi - Lo) && (At(Lo) - At(Hi)).Length <= tol.Point;

    public double Length(double t0, double t1) => GeMath.Simpson(t => Deriv(t).Length, t0, t1);

    /// <summary>The area between the curve from t0 to t1 and the chord joining its ends.</summary>
    public double Area(double t0, double t1)
    {
        Point3 p0 = At(t0);
        Func<int, double> part = i => GeMath.Simpson(t => { Point3 c = (At(t) - p0) ^ Deriv(t); return i == 0 ? c.X : i == 1 ? c.Y : c.Z; }, t0, t1);
        return 0.5 * new Point3(part(0), part(1), part(2)).Length;
    }

    /// <summary>Points along the curve (along [-1, 0] or [Lo, Lo + 1] where it is unbounded: only lines are).</summary>
    public Point3[] Samples()
    {
        double a = double.IsInfinity(Lo) ? -1 : Lo, b = double.IsInfinity(Hi) ? a + 1 : Hi;
        return Enumerable.Range(0, 33).Select(i => At(a + (b - a) * i / 32)).ToArray();
    }

    /// <summary>The point farthest from the first; the normal of the points' plane when they span one.</summary>
    public static Point3 Spread(Point3[] ps, out Point3 normal)
    {
        Point3 far = ps.OrderBy(p => (p - ps[0]).Length).Last() - ps[0];
        normal = ps.Select(p => far ^ (p - ps[0])).OrderBy(n => n.Length).Last();
        return far;
    }

    public bool IsDegenerate(Tol tol) => Spread(Samples(), out _).Length <= tol.Point;

    public bool IsLinear(Tol tol, out GeLine line)
    {
        Point3[] ps = Samples();
        var l = line = new GeLine("OdGeLine3d", ps[0], Spread(ps, out _));
        return l.D.Length > tol.Point && ps.All(p => ((p - l.O) ^ l.D.Unit).Length <= tol.Point);
    }

    /// <summary>Whether the points lie in one plane (any plane through them when they lie on a line).</summary>
    public static bool IsPlanar(Point3[] ps, Tol tol, out GePlane plane)
    {
        Point3 d = Spread(ps, out Point3 n);
        var pl = plane = GePlane.Through(ps[0], n.Length <= tol.Point * d.Length ? d.Perp : n);
        return ps.All(p => Math.Abs(pl.Signed(p)) <= tol.Point);
    }

    /// <summary>The curve's image under an affine map, or null where the engine has no curve of its kind for it.</summary>
    public virtual GeCurve Map(Func<Point3, Point3> f) => null;

    /// <summary>The curve offset by distance in its plane of normal n (toward Deriv × n).</summary>
    public virtual GeCurve Offset(double distance, Point3 n) => new GeOffsetCurve(this, distance, n);

    /// <summary>The point of this curve nearest the surface and the surface's point nearest it.</summary>
    public Point3[] ClosestTo(GeSurface s)
    {
        double t = GeMath.Minimize(x => (At(x) - s.Closest(At(x))).Length, Lo, Hi);
        return new[] { At(t), s.Closest(At(t)) };
    }

    /// <summary>The parameter pairs (this, other) at which the curves meet.</summary>
    public List<(double, double)> Intersect(GeCurve other, Tol tol)
    {
        var found = new List<(double, double)>();
        if (double.IsInfinity(Hi - Lo) && !double.IsInfinity(other.Hi - other.Lo))
            return other.Intersect(this, tol).Select(p => (p.Item2, p.Item1)).ToList();
        if (double.IsInfinity(Hi - Lo))
        {
            Point3[] p = ((GeLine)this).IntersectLine((GeLine)other, tol, out double s, out double t);
            if (p.Length > 0)
                found.Add((s, t));
            return found;
        }
        Func<double, double> dist = s => (At(s) - other.At(other.Closest(At(s)))).Length;
        int n = 64;
        double step = (Hi - Lo) / n;
        double[] d = Enumerable.Range(0, n + 1).Select(i => dist(Lo + i * step)).ToArray();
        for (int i = 0; i <= n; i++)
        {
            if ((i > 0 && d[i] > d[i - 1]) || (i < n && d[i] > d[i + 1]))
                continue;
            double s = GeMath.Minimize(dist, Math.Max(Lo, Lo + (i - 1) * step), Math.Min(Hi, Lo + (i + 1) * step), 2);
            if (dist(s) <= tol.Point && !found.Any(f => (At(f.Item1) - At(s)).Length <= 1e-7))
                found.Add((s, other.Closest(At(s))));
        }
        return found;
    }
}

/// <summary>A line, ray or segment (OdGeLine3d, OdGeRay3d, OdGeLineSeg3d and the 2D ones): O + t D.</summary>
public sealed class GeLine : GeCurve
{
    public Point3 O, D;

    public GeLine(string className, Point3 origin, Point3 direction)
        : base(className, className.Contains("Seg") || className.Contains("Ray") ? 0 : double.NegativeInfinity, className.Contains("Seg") ? 1 : double.PositiveInfinity)
    {
        O = origin;
        D = direction;
    }

    public override Point3 At(double t) => O + t * D;

    public override Point3 Deriv(double t) => D;

    public override double Closest(Point3 q, Func<Point3, Point3> m = null)
    {
        Point3 md = m == null ? D : m(D), mq = m == null ? q - O : m(q - O);
        return Math.Max(Lo, Math.Min(Hi, mq * md / (md * md)));
    }

    public override GeCurve Map(Func<Point3, Point3> f) => new GeLine(ClassName, f(O), f(O + D) - f(O));

    public override GeCurve Offset(double distance, Point3 n) => new GeLine(ClassName, O + distance * (D ^ n).Unit, D);

    public bool IsParallelTo(GeLine other, Tol tol) => (D.Unit ^ other.D.Unit).Length <= tol.Vector;

    public bool IsColinearTo(GeLine other, Tol tol) => IsParallelTo(other, tol) && ((other.O - O) ^ D.Unit).Length <= tol.Point;

    /// <summary>Where the lines meet within both parameter ranges: the point, and its parameters on each.</summary>
    public Point3[] IntersectLine(GeLine other, Tol tol, out double s, out double t)
    {
        Point3 w = O - other.O;
        double a = D * D, b = D * other.D, c = other.D * other.D, d = D * w, e = other.D * w, den = a * c - b * b;
        s = (b * e - c * d) / den;
        t = (a * e - b * d) / den;
        bool meet = !IsParallelTo(other, tol) && (At(s) - other.At(t)).Length <= tol.Point && IsOnParam(s, tol) && other.IsOnParam(t, tol);
        return meet ? new[] { At(s) } : new Point3[0];
    }

    /// <summary>The common part of two colinear lines, or null.</summary>
    public GeLine Overlap(GeLine other, Tol tol)
    {
        if (!IsColinearTo(other, tol))
            return null;
        Func<double, double> mine = u => double.IsInfinity(u) ? u * Math.Sign(other.D * D) : (other.At(u) - O) * D / (D * D);
        double a = mine(other.Lo), b = mine(other.Hi), lo = Math.Max(Lo, Math.Min(a, b)), hi = Math.Min(Hi, Math.Max(a, b));
        if (lo > hi + tol.Point)
            return null;
        if (!double.IsInfinity(hi - lo))
            return new GeLine("OdGeLineSeg3d", At(lo), (hi - lo) * D);
        if (double.IsInfinity(lo) && double.IsInfinity(hi))
            return new GeLine("OdGeLine3d", O, D);
        return double.IsInfinity(hi) ? new GeLine("OdGeRay3d", At(lo), D) : new GeLine("OdGeRay3d", At(hi), -1 * D);
    }

    /// <summary>The points of this line and the other whose projections along dir coincide.</summary>
    public Point3[] ProjectedIntersect(GeLine other, Point3 dir, Tol tol)
    {
        if (Math.Abs(D * (other.D ^ dir)) <= tol.Vector * D.Length * other.D.Length * dir.Length)
            return new Point3[0];
        Point3 st = GeMath.Solve(D, -1 * other.D, -1 * dir, other.O - O);
        return IsOnParam(st.X, tol) && other.IsOnParam(st.Y, tol) ? new[] { At(st.X), other.At(st.Y) } : new Point3[0];
    }
}

/// <summary>A circular or elliptical arc (OdGeCircArc3d/2d, OdGeEllipArc3d): C + U cos t + V sin t, U and V conjugate semi-axes.</summary>
public sealed class GeArc : GeCurve
{
    public Point3 C, U, V;

    public GeArc(string className, Point3 center, Point3 u, Point3 v, double start, double end)
        : base(className, start, end)
    {
        C = center;
        U = u;
        V = v;
    }

    /// <summary>A circular arc of radius r about normal, its angles measured from refVec.</summary>
    public static GeArc Circle(string className, Point3 center, Point3 normal, Point3 refVec, double r, double start, double end) =>
        new GeArc(className, center, r * refVec.Unit, r * (normal.Unit ^ refVec.Unit), start, end);

    public Point3 N => (U ^ V).Unit;

    public override Point3 At(double t) => C + Math.Cos(t) * U + Math.Sin(t) * V;

    public override Point3 Deriv(double t) => Math.Cos(t) * V - Math.Sin(t) * U;

    /// <summary>The point in the arc's frame: (x, y) on the unit circle's scale, z the distance from its plane.</summary>
    private Point3 Local(Point3 p) => GeMath.Solve(U, V, N, p - C);

    /// <summary>The arc's parameter of the direction of p from the centre, in [Lo, Lo + 2π).</summary>
    private double AngleOf(Point3 p)
    {
        Point3 l = Local(p);
        double a = Math.Atan2(l.Y, l.X);
        return a + 2 * Math.PI * Math.Ceiling((Lo - a) / (2 * Math.PI) - 1e-12);
    }

    private bool OnArc(Point3 p, Tol tol) => AngleOf(p) <= Hi + tol.Point / Math.Min(U.Length, V.Length);

    public bool IsInside(Point3 q, Tol tol)
    {
        Point3 l = Local(q), inPlane = q - l.Z * N;
        return Math.Abs(l.Z) <= tol.Point && (inPlane - C).Length < (At(Math.Atan2(l.Y, l.X)) - C).Length - tol.Point;
    }

    public bool IsCircular(Tol tol) => Math.Abs(U.Length - V.Length) <= tol.Point && Math.Abs(U.Unit * V.Unit) <= tol.Vector;

    public override GeCurve Map(Func<Point3, Point3> f)
    {
        var arc = new GeArc("OdGeEllipArc3d", f(C), f(C + U) - f(C), f(C + V) - f(C), Lo, Hi);
        return arc.IsCircular(new Tol { Vector = 1e-12, Point = 1e-10 }) ? new GeArc("OdGeCircArc3d", arc.C, arc.U, arc.V, Lo, Hi) : arc;
    }

    public List<Point3> IntersectLine(GeLine line, Tol tol)
    {
        Point3 o = Local(line.O), d = GeMath.Solve(U, V, N, line.D);
        var found = new List<Point3>();
        if (Math.Abs(d.Z) > tol.Vector * line.D.Length)
            found.Add(line.At(-o.Z / d.Z));
        else if (Math.Abs(o.Z) <= tol.Point)
            found.AddRange(GeMath.UnitSphereLine(new Point3(o.X, o.Y, 0), new Point3(d.X, d.Y, 0), tol.Point / Math.Min(U.Length, V.Length)).Select(line.At));
        return found.Where(p => IsOn(p, tol, out _) && line.IsOnParam(line.Closest(p), tol)).ToList();
    }

    public List<Point3> IntersectPlane(GePlane plane, Tol tol)
    {
        double k = plane.Signed(C), a = U * plane.N, b = V * plane.N, r = Math.Sqrt(a * a + b * b);
        if (r <= tol.Vector * U.Length || Math.Abs(k) > r + tol.Point)
            return new List<Point3>();
        double phi = Math.Atan2(b, a), w = Math.Acos(Math.Max(-1, Math.Min(1, -k / r)));
        return new[] { At(phi - w), At(phi + w) }.Distinct().Where(p => OnArc(p, tol) && plane.Contains(p, tol)).ToList();
    }

    public List<Point3> IntersectArc(GeArc other, Tol tol)
    {
        if ((N ^ other.N).Length > tol.Vector)
            return IntersectPlane(GePlane.Through(other.C, other.N), tol).Where(p => other.IsOn(p, tol, out _)).ToList();
        Point3 e = other.C - C;
        double dist = e.Length, r1 = U.Length, r2 = other.U.Length;
        if (Math.Abs(e * N) > tol.Point || dist <= tol.Point || dist > r1 + r2 + tol.Point || dist < Math.Abs(r1 - r2) - tol.Point)
            return new List<Point3>();
        double a = (r1 * r1 - r2 * r2 + dist * dist) / (2 * dist), h = Math.Sqrt(Math.Max(0, r1 * r1 - a * a));
        Point3 m = C + a / dist * e, side = h / dist * (N ^ e);
        return new[] { m - side, m + side }.Distinct().Where(p => OnArc(p, tol) && other.OnArc(p, tol)).ToList();
    }
}

/// <summary>A curve offset in a plane (OdGeOffsetCurve3d): each point moved by Distance along Deriv × Normal.</summary>
public sealed class GeOffsetCurve : GeCurve
{
    public GeCurve Curve;
    public double Distance;
    public Point3 Normal;

    public GeOffsetCurve(GeCurve curve, double distance, Point3 normal)
        : base("OdGeOffsetCurve3d", curve.Lo, curve.Hi)
    {
        Curve = curve;
        Distance = distance;
        Normal = normal;
    }

    public override Point3 At(double t) => Curve.At(t) + Distance * (Curve.Deriv(t) ^ Normal).Unit;
}

/// <summary>A point on a curve (OdGePointOnCurve3d).</summary>
public sealed class GePointOnCurve : RxObject
{
    public GeCurve Curve;
    public double Parameter;

    public GePointOnCurve(GeCurve curve, double parameter)
        : base("OdGePointOnCurve3d")
    {
        Curve = curve;
        Parameter = parameter;
    }

    public bool IsSingular(Tol tol) => Curve.Deriv(Parameter).Length <= tol.Vector;
}

/// <summary>Two curves and where they meet (OdGeCurveCurveInt2d/3d).</summary>
public sealed class GeCurveCurveInt : RxObject
{
    public GeCurve Curve1, Curve2;
    public Point3 PlaneNormal;
    public List<Point3> Points = new List<Point3>();

    public GeCurveCurveInt(string className)
        : base(className)
    {
    }

    public void Set(GeCurve curve1, GeCurve curve2, GeInterval range1, GeInterval range2, Point3 planeNormal, Tol tol)
    {
        Curve1 = curve1;
        Curve2 = curve2;
        PlaneNormal = planeNormal;
        Points = curve1.Intersect(curve2, tol).Where(st => (range1 == null || range1.Contains(st.Item1, tol.Point)) && (range2 == null || range2.Contains(st.Item2, tol.Point)))
            .Select(st => curve1.At(st.Item1)).ToList();
    }
}

/// <summary>The contour of a surface's face (OdGeCurveBoundary): its 3D curves, their 2D parameter curves and orientations.</summary>
public sealed class GeCurveBoundary : RxObject
{
    public IntPtr[] Curves3d = new IntPtr[0], Curves2d = new IntPtr[0];
    public bool Orientation3d, Orientation2d;

    public GeCurveBoundary()
        : base("OdGeCurveBoundary")
    {
    }
}
