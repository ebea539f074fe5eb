namespace Teigha.Geometry;

using System;
using System.Globalization;
using System.Runtime.InteropServices;

/// <summary>
/// A point in the plane; laid out as the engine's OdGePoint2d.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct Point2d : IFormattable
{
    private double m_x, m_y;

    public Point2d(double x, double y)
    {
        m_x = x;
        m_y = y;
    }

    public double X => m_x;
    public double Y => m_y;

    public double GetDistanceTo(Point2d point) => Math.Sqrt((point.m_x - m_x) * (point.m_x - m_x) + (point.m_y - m_y) * (point.m_y - m_y));

    public bool IsEqualTo(Point2d point, Tolerance tolerance) => GetDistanceTo(point) <= tolerance.EqualPoint;

    public override string ToString() => ToString(null, CultureInfo.InvariantCulture);
    public string ToString(IFormatProvider provider) => ToString(null, provider);
    public string ToString(string format, IFormatProvider provider) =>
        "(" + m_x.ToString(format, provider) + "," + m_y.ToString(format, provider) + ")";
}
