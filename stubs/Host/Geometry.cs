// Stand-in for the DWG engine's geometry values (not rebuilt): laid out as OdGePoint3d/OdGeVector3d.
namespace Host;

using System;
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

    public override string ToString() => FormattableString.Invariant($"({X},{Y},{Z})");
}
