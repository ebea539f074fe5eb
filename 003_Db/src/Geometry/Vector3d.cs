namespace Teigha.Geometry;

using System;
using System.Globalization;
using System.Runtime.InteropServices;

/// <summary>
/// A vector in 3D space; laid out as the engine's OdGeVector3d.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct Vector3d : IFormattable
{
    private double m_x, m_y, m_z;

    public Vector3d(double x, double y, double z)
    {
        m_x = x;
        m_y = y;
        m_z = z;
    }

    public double X => m_x;
    public double Y => m_y;
    public double Z => m_z;

    public double Length => Math.Sqrt(m_x * m_x + m_y * m_y + m_z * m_z);

    public static bool operator ==(Vector3d a, Vector3d b) => a.m_x == b.m_x && a.m_y == b.m_y && a.m_z == b.m_z;
    public static bool operator !=(Vector3d a, Vector3d b) => !(a == b);

    public override bool Equals(object obj) => obj is Vector3d v && v == this;
    public override int GetHashCode() => m_x.GetHashCode() ^ (m_y.GetHashCode() * 397) ^ (m_z.GetHashCode() * 7919);
    public override string ToString() => ToString(null, CultureInfo.InvariantCulture);
    public string ToString(IFormatProvider provider) => ToString(null, provider);
    public string ToString(string format, IFormatProvider provider) =>
        "(" + m_x.ToString(format, provider) + "," + m_y.ToString(format, provider) + "," + m_z.ToString(format, provider) + ")";
}
