// Stand-in for the DWG engine's geometry values (not rebuilt): laid out as OdGePoint3d/OdGeVector3d and OdGeTol,
// with the one small vector-math helper every engine geometry computation uses.
namespace Host;

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential)]
public struct Point3
{
    public double X, Y, Z;

    public Point3(double x, double y, double z)
    {
        X = x;
        Y = y;
        Z = z;
    }

    public static Point3 operator +(Point3 a, Point3 b) => new Point3(a.X + b.X, a.Y + b.Y, a.Z + b.Z);
    public static Point3 operator -(Point3 a, Point3 b) => new Point3(a.X - b.X, a.Y - b.Y, a.Z - b.Z);
    public static Point3 operator *(double k, Point3 a) => new Point3(k * a.X, k * a.Y, k * a.Z);
    public static double operator *(Point3 a, Point3 b) => a.X * b.X + a.Y * b.Y + a.Z * b.Z;
    public static Point3 operator ^(Point3 a, Point3 b) => new Point3(a.Y * b.Z - a.Z * b.Y, a.Z * b.X - a.X * b.Z, a.X * b.Y - a.Y * b.X);

    public double Length => Math.Sqrt(this * this);
    public Point3 Unit => 1 / Length * this;

    /// <summary>A unit vector perpendicular to this one.</summary>
    public Point3 Perp => (Math.Abs(X) < 0.6 ? new Point3(1, 0, 0) ^ this : new Point3(0, 1, 0) ^ this).Unit;

    public override string ToString() => FormattableString.Invariant($"({X},{Y},{Z})");
}

/// <summary>The engine's OdGeTol: equal-vector and equal-point tolerances.</summary>
[StructLayout(LayoutKind.Sequential)]
public struct Tol
{
    public double Vector, Point;
}

/// <summary>The numerics the engine geometry shares.</summary>
public static class GeMath
{
    /// <summary>The argument in [lo, hi] where f is least: the best of n samples, refined by golden section.</summary>
    public static double Minimize(Func<double, double> f, double lo, double hi, int n = 64)
    {
        double step = (hi - lo) / n, best = lo;
        for (int i = 1; i <= n; i++)
        {
            if (f(lo + i * step) < f(best))
                best = lo + i * step;
        }
        double a = Math.Max(lo, best - step), b = Math.Min(hi, best + step), g = (Math.Sqrt(5) - 1) / 2;
        for (int i = 0; i < 100 && b - a > 1e-15 * (1 + Math.Abs(a)); i++)
        {
            double c = b - g * (b - a), d = a + g * (b - a);
            if (f(c) <= f(d))
                b = d;
            else
                a = c;
        }
        return (a + b) / 2;
    }

    /// <summary>The parameters s where o + s*d meets the unit circle (or sphere) about the origin; one where it touches.</summary>
    public static List<double> UnitSphereLine(Point3 o, Point3 d, double tol)
    {
        double s = -(o * d) / (d * d), dist = (o + s * d).Length;
        var roots = new List<double>();
        if (dist <= 1 + tol)
            roots.Add(s);
        if (dist < 1 - tol)
        {
            double h = Math.Sqrt(1 - dist * dist) / d.Length;
            roots[0] = s - h;
            roots.Add(s + h);
        }
        return roots;
    }

    /// <summary>The coordinates of v in the basis (a, b, c).</summary>
    public static Point3 Solve(Point3 a, Point3 b, Point3 c, Point3 v)
    {
        double det = a * (b ^ c);
        return new Point3(v * (b ^ c) / det, a * (v ^ c) / det, a * (b ^ v) / det);
    }

    /// <summary>A closest pair of two convex sets, by alternating projections from a point.</summary>
    public static (Point3, Point3) ClosestPair(Func<Point3, Point3> onFirst, Func<Point3, Point3> onSecond, Point3 start)
    {
        Point3 a = onFirst(start), b = onSecond(a);
        for (int i = 0; i < 2000 && (onFirst(b) - a).Length > 1e-14 * (1 + a.Length); i++)
            b = onSecond(a = onFirst(b));
        return (a, b);
    }

    public static double Simpson(Func<double, double> f, double a, double b, int n = 256)
    {
        double h = (b - a) / n, sum = f(a) + f(b);
        for (int i = 1; i < n; i++)
            sum += f(a + i * h) * (i % 2 == 1 ? 4 : 2);
        return sum * h / 3;
    }
}
