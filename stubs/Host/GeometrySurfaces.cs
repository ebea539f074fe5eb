// Stand-in for the DWG engine's geometry surfaces (not rebuilt): the OdGe surfaces the Teigha.Geometry wrappers hold,
// with closed-form nearest points and line intersections, and GeMath's numerics where none is standard.
namespace Host;

using System;
using System.Collections.Generic;
using System.Linq;

/// <summary>A parametric surface (OdGeSurface): At(u, v), and the parameters of the point nearest a given one.</summary>
public abstract class GeSurface : RxObject
{
    protected GeSurface(string className)
        : base(className)
    {
    }

    public abstract Point3 At(double u, double v);

    public abstract (double U, double V) ParamOf(Point3 q);

    public Point3 Closest(Point3 q)
    {
        var (u, v) = ParamOf(q);
        return At(u, v);
    }

    public virtual bool IsClosedInU(Tol tol) => false;

    public virtual bool IsClosedInV(Tol tol) => false;

    /// <summary>A ball (centre, radius) holding the surface, for the numeric intersection; surfaces with closed forms need none.</summary>
    protected virtual (Point3, double) Ball => throw new NotSupportedException(ClassName + " is unbounded");

    /// <summary>Where a line meets the surface: the local minima of its distance to the surface that reach zero.</summary>
    public virtual List<Point3> IntersectLine(GeLine line, Tol tol)
    {
        var (c, r) = Ball;
        double foot = (c - line.O) * line.D / (line.D * line.D), span = r / line.D.Length;
        double lo = Math.Max(line.Lo, foot - span), hi = Math.Min(line.Hi, foot + span);
        Func<double, double> dist = s => (line.At(s) - Closest(line.At(s))).Length;
        var found = new List<Point3>();
        int n = 512;
        for (int i = 0; i <= n && lo <= hi; i++)
        {
            double s = lo + (hi - lo) * i / n, step = (hi - lo) / n;
            if (dist(s) > dist(Math.Max(lo, s - step)) || dist(s) > dist(Math.Min(hi, s + step)))
                continue;
            Point3 p = line.At(GeMath.Minimize(dist, Math.Max(lo, s - step), Math.Min(hi, s + step), 2));
            if ((p - Closest(p)).Length <= tol.Point && !found.Any(f => (f - p).Length <= 1e-7))
                found.Add(p);
        }
        return found;
    }

    protected static double InTurn(double a, double from) => a + 2 * Math.PI * Math.Ceiling((from - a) / (2 * Math.PI) - 1e-12);
}

/// <summary>A plane or a bounded plane (OdGePlane, OdGeBoundedPlane): O + u U + v V, with u, v in [0, 1] when bounded.</summary>
public sealed class GePlane : GeSurface
{
    public Point3 O, U, V;

    public GePlane(string className, Point3 origin, Point3 u, Point3 v)
        : base(className)
    {
        O = origin;
        U = u;
        V = v;
    }

    public static GePlane Through(Point3 origin, Point3 normal) => new GePlane("OdGePlane", origin, normal.Perp, normal.Unit ^ normal.Perp);

    public bool Bounded => ClassName == "OdGeBoundedPlane";

    public Point3 N => (U ^ V).Unit;

    /// <summary>OdGePlane::set(a, b, c, d): the plane a x + b y + c z + d = 0.</summary>
    public void Set(double a, double b, double c, double d)
    {
        var n = new Point3(a, b, c);
        O = -d / (n * n) * n;
        U = n.Perp;
        V = n.Unit ^ U;
    }

    public double Signed(Point3 p) => (p - O) * N;

    public bool Contains(Point3 p, Tol tol) => (Closest(p) - p).Length <= tol.Point;

    public override Point3 At(double u, double v) => O + u * U + v * V;

    public override (double U, double V) ParamOf(Point3 q)
    {
        Point3 l = GeMath.Solve(U, V, N, q - O);
        if (!Bounded || (l.X >= 0 && l.X <= 1 && l.Y >= 0 && l.Y <= 1))
            return (l.X, l.Y);
        // outside the parallelogram: the nearest point of its four edges
        var edges = new[] { (0.0, 0.0, 1.0, 0.0), (1.0, 0.0, 0.0, 1.0), (0.0, 1.0, 1.0, 0.0), (0.0, 0.0, 0.0, 1.0) };
        return edges.Select(e =>
        {
            double t = new GeLine("OdGeLineSeg3d", At(e.Item1, e.Item2), e.Item3 * U + e.Item4 * V).Closest(q);
            return (U: e.Item1 + t * e.Item3, V: e.Item2 + t * e.Item4);
        }).OrderBy(uv => (At(uv.U, uv.V) - q).Length).First();
    }

    public override List<Point3> IntersectLine(GeLine line, Tol tol)
    {
        double dn = line.D * N, s = -Signed(line.O) / dn;
        bool meets = Math.Abs(dn) > tol.Vector * line.D.Length && line.IsOnParam(s, tol) && Contains(line.At(s), tol);
        return meets ? new List<Point3> { line.At(s) } : new List<Point3>();
    }

    /// <summary>The line where the planes meet, clipped to the bounded ones: a line, a segment, or null.</summary>
    public GeLine IntersectPlane(GePlane other, Tol tol)
    {
        Point3 dir = N ^ other.N;
        if (dir.Length <= tol.Vector)
            return null;
        Point3 p = 1 / (N * (other.N ^ dir)) * ((O * N) * (other.N ^ dir) + (other.O * other.N) * (dir ^ N));
        double lo = double.NegativeInfinity, hi = double.PositiveInfinity;
        foreach (GePlane b in new[] { this, other }.Where(b => b.Bounded))
        {
            Point3 at = GeMath.Solve(b.U, b.V, b.N, p - b.O), along = GeMath.Solve(b.U, b.V, b.N, dir);
            foreach (var (x, dx) in new[] { (at.X, along.X), (at.Y, along.Y) })
            {
                if (Math.Abs(dx) <= 1e-15)
                {
                    if (x < -tol.Point || x > 1 + tol.Point)
                        return null;
                    continue;
                }
                lo = Math.Max(lo, Math.Min(-x / dx, (1 - x) / dx));
                hi = Math.Min(hi, Math.Max(-x / dx, (1 - x) / dx));
            }
        }
        if (lo > hi + tol.Point / dir.Length)
            return null;
        return double.IsInfinity(lo) ? new GeLine("OdGeLine3d", p, dir) : new GeLine("OdGeLineSeg3d", p + lo * dir, (hi - lo) * dir);
    }

    public bool IsParallelTo(GePlane other, Tol tol) => (N ^ other.N).Length <= tol.Vector;

    public bool IsParallelTo(GeLine line, Tol tol) => Math.Abs(N * line.D.Unit) <= tol.Vector;

    public bool IsPerpendicularTo(GePlane other, Tol tol) => Math.Abs(N * other.N) <= tol.Vector;

    public bool IsPerpendicularTo(GeLine line, Tol tol) => (N ^ line.D.Unit).Length <= tol.Vector;

    public bool IsCoplanarTo(GePlane other, Tol tol) => IsParallelTo(other, tol) && Math.Abs(Signed(other.O)) <= tol.Point;

    /// <summary>The nearest points of this plane and a line (or another plane): where they meet, else by alternating projections.</summary>
    public Point3[] ClosestTo(GeLine line, Tol tol)
    {
        List<Point3> meet = IntersectLine(line, tol);
        var (a, b) = meet.Count > 0 ? (meet[0], meet[0]) : GeMath.ClosestPair(Closest, q => line.At(line.Closest(q)), line.At(line.Closest(O)));
        return new[] { a, b };
    }

    public Point3[] ClosestTo(GePlane other, Tol tol)
    {
        GeLine meet = IntersectPlane(other, tol);
        var (a, b) = meet != null ? (meet.O, meet.O) : GeMath.ClosestPair(Closest, other.Closest, other.O);
        return new[] { a, b };
    }
}

/// <summary>A sphere (OdGeSphere): centre C, radius R, longitude u from X about the north axis Z, latitude v.</summary>
public sealed class GeSphere : GeSurface
{
    public Point3 C, X, Z;
    public double R;

    public GeSphere(Point3 center, double radius, Point3 north, Point3 refAxis)
        : base("OdGeSphere")
    {
        C = center;
        R = radius;
        Z = north.Unit;
        X = refAxis.Unit;
    }

    public override Point3 At(double u, double v) => C + R * (Math.Cos(v) * (Math.Cos(u) * X + Math.Sin(u) * (Z ^ X)) + Math.Sin(v) * Z);

    public override (double U, double V) ParamOf(Point3 q)
    {
        Point3 l = GeMath.Solve(X, Z ^ X, Z, q - C);
        return (Math.Atan2(l.Y, l.X), Math.Atan2(l.Z, Math.Sqrt(l.X * l.X + l.Y * l.Y)));
    }

    public override bool IsClosedInU(Tol tol) => true;

    public override List<Point3> IntersectLine(GeLine line, Tol tol) =>
        GeMath.UnitSphereLine(1 / R * (line.O - C), 1 / R * line.D, tol.Point / R).Where(s => line.IsOnParam(s, tol)).Select(line.At).ToList();
}

/// <summary>A circular or elliptical cylinder (OdGeCylinder, OdGeEllipCylinder): O + a cos u X + b sin u Y + v A,
/// u in [U0, U1], v in [H0, H1] (unbounded by default).</summary>
public sealed class GeCylinder : GeSurface
{
    public Point3 O, X, A;
    public double Ra, Rb, U0, U1 = 2 * Math.PI, H0 = double.NegativeInfinity, H1 = double.PositiveInfinity;

    public GeCylinder(string className, Point3 origin, Point3 axis, Point3 refAxis, double a, double b)
        : base(className)
    {
        O = origin;
        A = axis.Unit;
        X = refAxis.Unit;
        Ra = a;
        Rb = b;
    }

    private Point3 Y => A ^ X;

    public override Point3 At(double u, double v) => O + Ra * Math.Cos(u) * X + Rb * Math.Sin(u) * Y + v * A;

    public override (double U, double V) ParamOf(Point3 q)
    {
        Point3 l = GeMath.Solve(X, Y, A, q - O);
        double u = GeMath.Minimize(t => Sq(Ra * Math.Cos(t) - l.X) + Sq(Rb * Math.Sin(t) - l.Y), U0, U1);
        return (u, Math.Max(H0, Math.Min(H1, l.Z)));
    }

    private static double Sq(double x) => x * x;

    public bool IsClosed(Tol tol) => U1 - U0 >= 2 * Math.PI - tol.Vector;

    public override bool IsClosedInU(Tol tol) => IsClosed(tol);

    public override List<Point3> IntersectLine(GeLine line, Tol tol)
    {
        Point3 o = GeMath.Solve(X, Y, A, line.O - O), d = GeMath.Solve(X, Y, A, line.D);
        var d2 = new Point3(d.X / Ra, d.Y / Rb, 0);
        if (d2.Length <= tol.Vector * line.D.Length / Math.Min(Ra, Rb))
            return new List<Point3>();
        return GeMath.UnitSphereLine(new Point3(o.X / Ra, o.Y / Rb, 0), d2, tol.Point / Math.Min(Ra, Rb))
            .Where(s => line.IsOnParam(s, tol) && o.Z + s * d.Z >= H0 - tol.Point && o.Z + s * d.Z <= H1 + tol.Point
                && InTurn(Math.Atan2((o.Y + s * d.Y) / Rb, (o.X + s * d.X) / Ra), U0) <= U1 + tol.Vector)
            .Select(line.At).ToList();
    }
}

/// <summary>An elliptical cone (OdGeEllipCone): base radii a, b at O, growing by tan(half angle) per unit of height along A;
/// u in [U0, U1], v in [H0, H1].</summary>
public sealed class GeCone : GeSurface
{
    public Point3 O, X, A;
    public double Ra, Rb, Tan, U0, U1 = 2 * Math.PI, H0, H1;

    public GeCone(Point3 origin, Point3 axis, Point3 refAxis, double a, double b, double halfAngle, double height)
        : base("OdGeEllipCone")
    {
        O = origin;
        A = axis.Unit;
        X = refAxis.Unit;
        Ra = a;
        Rb = b;
        Tan = Math.Tan(halfAngle);
        H1 = height;
    }

    public override Point3 At(double u, double v) => O + (1 + v * Tan / Ra) * (Ra * Math.Cos(u) * X + Rb * Math.Sin(u) * (A ^ X)) + v * A;

    public override (double U, double V) ParamOf(Point3 q)
    {
        Func<double, double> bestU = v => GeMath.Minimize(u => (At(u, v) - q).Length, U0, U1);
        double h = GeMath.Minimize(v => (At(bestU(v), v) - q).Length, H0, H1);
        return (bestU(h), h);
    }

    public bool IsClosed(Tol tol) => U1 - U0 >= 2 * Math.PI - tol.Vector;

    public override bool IsClosedInU(Tol tol) => IsClosed(tol);
}

/// <summary>A torus (OdGeTorus): centre C, axis A, major radius R, minor radius r; u about A from X, v about the tube.</summary>
public sealed class GeTorus : GeSurface
{
    public Point3 C, X, A;
    public double R, r;

    public GeTorus(Point3 center, Point3 axis, Point3 refAxis, double major, double minor)
        : base("OdGeTorus")
    {
        C = center;
        A = axis.Unit;
        X = refAxis.Unit;
        R = major;
        r = minor;
    }

    public override Point3 At(double u, double v) => C + (R + r * Math.Cos(v)) * (Math.Cos(u) * X + Math.Sin(u) * (A ^ X)) + r * Math.Sin(v) * A;

    public override (double U, double V) ParamOf(Point3 q)
    {
        Point3 l = GeMath.Solve(X, A ^ X, A, q - C);
        return (Math.Atan2(l.Y, l.X), Math.Atan2(l.Z, Math.Sqrt(l.X * l.X + l.Y * l.Y) - R));
    }

    public override bool IsClosedInU(Tol tol) => true;

    public override bool IsClosedInV(Tol tol) => true;

    protected override (Point3, double) Ball => (C, R + r);
}

/// <summary>A point on a surface (OdGePointOnSurface).</summary>
public sealed class GePointOnSurface : RxObject
{
    public GeSurface Surface;
    public double U, V;

    public GePointOnSurface(GeSurface surface, (double U, double V) uv)
        : base("OdGePointOnSurface")
    {
        Surface = surface;
        (U, V) = uv;
    }
}

/// <summary>Two surfaces to intersect (OdGeSurfSurfInt).</summary>
public sealed class GeSurfSurfInt : RxObject
{
    public GeSurface Surface1, Surface2;

    public GeSurfSurfInt()
        : base("OdGeSurfSurfInt")
    {
    }
}
