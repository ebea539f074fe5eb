namespace Teigha.Geometry;

using System;
using System.Runtime.InteropServices;

/// <summary>
/// A vector in the plane.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct Vector2d
{
    private double m_x, m_y;

    public Vector2d(double x, double y)
    {
        m_x = x;
        m_y = y;
    }

    public double X => m_x;
    public double Y => m_y;

    /// <summary>
    /// The angle from the X axis, counter-clockwise, in [0, 2π).
    /// </summary>
    public double Angle
    {
        get
        {
            double angle = Math.Atan2(m_y, m_x);
            return angle < 0 ? angle + 2 * Math.PI : angle;
        }
    }
}
