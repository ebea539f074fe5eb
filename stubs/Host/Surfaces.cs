// Stand-in for the DWG engine's lofted and revolved surfaces and their option objects (not rebuilt): the surfaces keep
// copies of the options they are given, and the option checks look at the curves handed to them.
namespace Host;

using System;
using System.Collections.Generic;

public enum OdResultCode
{
    Ok = 0,
    InvalidInput = 5,
}

public enum Planarity
{
    NonPlanar = 0,
    Planar = 1,
    Linear = 2,
}

public abstract class DbSurfaceOptions
{
    public DbSurfaceOptions Copy() => (DbSurfaceOptions)MemberwiseClone();

    /// <summary>A path must be a curve of some length.</summary>
    public static OdResultCode CheckPathCurve(DbEntity path) =>
        path is DbCurve curve && Surfaces.Length(curve) > Surfaces.Tolerance ? OdResultCode.Ok : OdResultCode.InvalidInput;
}

public sealed class DbLoftOptions : DbSurfaceOptions
{
    public bool Ruled { get; set; }
    public bool Closed { get; set; }
    public bool Periodic { get; set; }
    public bool NoTwist { get; set; } = true;

    /// <summary>Cross sections must all be curves, all open or all closed.</summary>
    public static OdResultCode CheckCrossSectionCurves(DbEntity[] crossSections, out bool allOpen, out bool allClosed, out bool allPlanar)
    {
        allOpen = allClosed = allPlanar = true;
        foreach (DbEntity entity in crossSections)
        {
            if (!(entity is DbCurve curve))
                return OdResultCode.InvalidInput;
            bool closed = Surfaces.IsClosed(curve);
            allOpen &= !closed;
            allClosed &= closed;
            allPlanar &= Surfaces.PlanarityOf(curve) != Planarity.NonPlanar;
        }
        return allOpen || allClosed ? OdResultCode.Ok : OdResultCode.InvalidInput;
    }

    public static OdResultCode CheckGuideCurves(DbEntity[] guides)
    {
        foreach (DbEntity entity in guides)
        {
            if (!(entity is DbCurve))
                return OdResultCode.InvalidInput;
        }
        return OdResultCode.Ok;
    }
}

public sealed class DbSweepOptions : DbSurfaceOptions
{
    public double ScaleFactor { get; set; } = 1;
    public double TwistAngle { get; set; }
    public bool Bank { get; set; }

    public static OdResultCode CheckSweepCurve(DbEntity sweep, out Planarity planarity, out Point3 point, out Point3 direction, out bool closed, out double approxArcLen)
    {
        planarity = Planarity.NonPlanar;
        point = direction = default;
        closed = false;
        approxArcLen = 0;
        if (!(sweep is DbCurve curve))
            return OdResultCode.InvalidInput;
        planarity = Surfaces.PlanarityOf(curve);
        point = curve.StartPoint;
        direction = Surfaces.Unit(Surfaces.Sub(curve.EndPoint, curve.StartPoint));
        closed = Surfaces.IsClosed(curve);
        approxArcLen = Surfaces.Length(curve);
        return OdResultCode.Ok;
    }
}

public sealed class DbRevolveOptions : DbSurfaceOptions
{
    public double DraftAngle { get; set; }
    public double TwistAngle { get; set; }
    public bool CloseToAxis { get; set; }

    /// <summary>The curve must be a curve, the axis a direction, and the curve not lie on the axis.</summary>
    public static OdResultCode CheckRevolveCurve(DbEntity revolve, Point3 axisPoint, Point3 axisDir, out bool closed, out bool endPointsOnAxis, out bool planar)
    {
        closed = endPointsOnAxis = planar = false;
        if (!(revolve is DbCurve curve) || Surfaces.Norm(axisDir) <= Surfaces.Tolerance)
            return OdResultCode.InvalidInput;
        bool startOn = Surfaces.DistanceToAxis(curve.StartPoint, axisPoint, axisDir) <= Surfaces.Tolerance;
        bool endOn = Surfaces.DistanceToAxis(curve.EndPoint, axisPoint, axisDir) <= Surfaces.Tolerance;
        if (startOn && endOn && Surfaces.PlanarityOf(curve) == Planarity.Linear)
            return OdResultCode.InvalidInput;
        closed = Surfaces.IsClosed(curve);
        endPointsOnAxis = startOn && endOn;
        planar = Surfaces.PlanarityOf(curve) != Planarity.NonPlanar;
        return OdResultCode.Ok;
    }
}

public class DbLoftedSurface : DbEntity
{
    public DbLoftedSurface(IEnumerable<DbEntity> crossSections, DbLoftOptions options)
        : base("AcDbLoftedSurface")
    {
        CrossSections.AddRange(crossSections);
        Options = options;
    }

    public List<DbEntity> CrossSections { get; } = new List<DbEntity>();
    public DbLoftOptions Options { get; set; }
}

public class DbRevolvedSurface : DbEntity
{
    public DbRevolvedSurface(DbEntity revolveEntity, DbRevolveOptions options)
        : base("AcDbRevolvedSurface")
    {
        RevolveEntity = revolveEntity;
        Options = options;
    }

    public DbEntity RevolveEntity { get; }
    public DbRevolveOptions Options { get; set; }
}

/// <summary>The curve measures the checks use: the Host's curves are straight from start to end.</summary>
public static class Surfaces
{
    public const double Tolerance = 1e-10;

    public static Point3 Sub(Point3 a, Point3 b) => new Point3(a.X - b.X, a.Y - b.Y, a.Z - b.Z);

    public static double Norm(Point3 v) => Math.Sqrt(v.X * v.X + v.Y * v.Y + v.Z * v.Z);

    public static Point3 Unit(Point3 v)
    {
        double n = Norm(v);
        return n <= Tolerance ? default : new Point3(v.X / n, v.Y / n, v.Z / n);
    }

    public static double Length(DbCurve curve) => Norm(Sub(curve.EndPoint, curve.StartPoint));

    public static bool IsClosed(DbCurve curve) => !(curve is DbLine) && Length(curve) <= Tolerance;

    public static Planarity PlanarityOf(DbCurve curve) => curve is DbLine ? Planarity.Linear : Planarity.Planar;

    public static double DistanceToAxis(Point3 p, Point3 axisPoint, Point3 axisDir)
    {
        Point3 d = Unit(axisDir), v = Sub(p, axisPoint);
        double t = v.X * d.X + v.Y * d.Y + v.Z * d.Z;
        return Norm(new Point3(v.X - t * d.X, v.Y - t * d.Y, v.Z - t * d.Z));
    }
}
