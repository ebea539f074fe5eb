namespace Teigha.Geometry;

using System;
using System.Globalization;
using System.Runtime.InteropServices;

/// <summary>
/// A point in 3D space; laid out as the engine's OdGePoint3d.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct Point3d : IFormattable
{
    private double m_x, m_y, m_z;

    public Point3d(double x, double y, double z)
    {
        m_x = x;
        m_y = y;
        m_z = z;
    }

    public static Point3d Origin => new Point3d(0, 0, 0);

    public double X => m_x;
    public double Y => m_y;
    public double Z => m_z;

    public double DistanceTo(Point3d point) => (point - this).Length;

    public bool IsEqualTo(Point3d point) => IsEqualTo(point, Tolerance.Global);

    public bool IsEqualTo(Point3d point, Tolerance tolerance) => DistanceTo(point) <= tolerance.EqualPoint;

    public static Vector3d operator -(Point3d a, Point3d b) => new Vector3d(a.m_x - b.m_x, a.m_y - b.m_y, a.m_z - b.m_z);
    public static Point3d operator +(Point3d p, Vector3d v) => new Point3d(p.m_x + v.X, p.m_y + v.Y, p.m_z + v.Z);
    public static Point3d operator -(Point3d p, Vector3d v) => new Point3d(p.m_x - v.X, p.m_y - v.Y, p.m_z - v.Z);
    public static bool operator ==(Point3d a, Point3d b) => a.m_x == b.m_x && a.m_y == b.m_y && a.m_z == b.m_z;
    public static bool operator !=(Point3d a, Point3d b) => !(a == b);

    public override bool Equals(object obj) => obj is Point3d p && p == this;
    public override int GetHashCode() => m_x.GetHashCode() ^ (m_y.GetHashCode() * 397) ^ (m_z.GetHashCode() * 7919);
    public override string ToString() => ToString(null, CultureInfo.InvariantCulture);
    public string ToString(IFormatProvider provider) => ToString(null, provider);
    public string ToString(string format, IFormatProvider provider) =>
        "(" + m_x.ToString(format, provider) + "," + m_y.ToString(format, provider) + "," + m_z.ToString(format, provider) + ")";
}
