// Plain stand-in (not rebuilt, and not computing a foreign modeler): the engine's external curve and surfaces
// (OdGeExternalCurve3d, OdGeExternalSurface, OdGeExternalBoundedSurface) wrap another modeler's entity; here the
// "foreign" entity is one of the stand-in's own curves or surfaces, and every query is that entity's.
namespace Host;

using System;

public sealed class GeExternalCurve : GeCurve
{
    public GeCurve Entity;

    public GeExternalCurve(GeCurve entity)
        : base("OdGeExternalCurve3d", entity.Lo, entity.Hi) => Entity = entity;

    public override Point3 At(double t) => Entity.At(t);

    public override Point3 Deriv(double t) => Entity.Deriv(t);

    public override double Closest(Point3 q, Func<Point3, Point3> m = null) => Entity.Closest(q, m);
}

public sealed class GeExternalSurface : GeSurface
{
    public GeSurface Entity;

    public GeExternalSurface(GeSurface entity, bool bounded)
        : base(bounded ? "OdGeExternalBoundedSurface" : "OdGeExternalSurface") => Entity = entity;

    public override Point3 At(double u, double v) => Entity.At(u, v);

    public override (double U, double V) ParamOf(Point3 q) => Entity.ParamOf(q);

    public override bool IsClosedInU(Tol tol) => Entity.IsClosedInU(tol);

    public override bool IsClosedInV(Tol tol) => Entity.IsClosedInV(tol);
}
