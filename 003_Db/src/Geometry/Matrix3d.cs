namespace Teigha.Geometry;

using System;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Text;

/// <summary>
/// A 4x4 transformation matrix of 3D space, row by row; laid out as the engine's OdGeMatrix3d.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public unsafe struct Matrix3d
{
    private double m_00, m_01, m_02, m_03;
    private double m_10, m_11, m_12, m_13;
    private double m_20, m_21, m_22, m_23;
    private double m_30, m_31, m_32, m_33;

    /// <summary>
    /// The identity transformation.
    /// </summary>
    public static Matrix3d Identity
    {
        get
        {
            Matrix3d m = default;
            m.m_00 = m.m_11 = m.m_22 = m.m_33 = 1.0;
            return m;
        }
    }

    /// <summary>
    /// The translation by the vector.
    /// </summary>
    public static Matrix3d Displacement(Vector3d vector)
    {
        Matrix3d m = Identity;
        m.m_03 = vector.X;
        m.m_13 = vector.Y;
        m.m_23 = vector.Z;
        return m;
    }

    public override string ToString() => ToString(CultureInfo.InvariantCulture);

    /// <summary>
    /// The rows as ((a,b,c,d),(e,f,g,h),(i,j,k,l),(m,n,o,p)), the numbers formatted by the provider.
    /// </summary>
    public string ToString(IFormatProvider provider)
    {
        var sb = new StringBuilder("(");
        Matrix3d m = this;
        double* entries = &m.m_00;
        for (int row = 0; row < 4; row++)
        {
            if (row > 0)
                sb.Append(',');
            sb.Append('(');
            for (int column = 0; column < 4; column++)
            {
                if (column > 0)
                    sb.Append(',');
                sb.Append(entries[row * 4 + column].ToString(provider));
            }
            sb.Append(')');
        }
        return sb.Append(')').ToString();
    }
}
