namespace Tests;

using System;
using System.Linq;
using System.Reflection;
using Host;
using Teigha.Geometry;
using Teigha.Runtime;
using Xunit;

public class GeometryTests
{
    /// <summary>
    /// The origin and the unit axes; X also serves as the reference axis that every arc and surface
    /// below starts its angles from.
    /// </summary>
    static readonly Point3 O = new Point3(0, 0, 0), X = new Point3(1, 0, 0), Y = new Point3(0, 1, 0), Z = new Point3(0, 0, 1);
    /// <summary>
    /// A full turn in radians, the default end angle, so Circle and Circle2d give closed circles
    /// unless told otherwise.
    /// </summary>
    const double Turn = 2 * Math.PI;

    // Engine geometry made by the host, wrapped as the code wraps it.
    static T W<T>(RxObject engine) => (T)(object)RXObject.Create(engine.Pointer, false);
    static Point3 P(double x, double y, double z = 0) => new Point3(x, y, z);
    static Point3d Q(double x, double y, double z = 0) => new Point3d(x, y, z);
    /// <summary>
    /// The engine line gets an origin and the offset b - a, so the segment runs from a to b. Seg(O,
    /// P(10, 0)) puts the point at x = 3 at parameter 0.3.
    /// </summary>
    static LineSegment3d Seg(Point3 a, Point3 b) => W<LineSegment3d>(new GeLine("OdGeLineSeg3d", a, b - a));
    static Line3d Line(Point3 o, Point3 d) => W<Line3d>(new GeLine("OdGeLine3d", o, d));
    /// <summary>
    /// Centred on the origin in the XY plane (normal Z), with angles in radians measured from X.
    /// </summary>
    static CircularArc3d Circle(double r, double start = 0, double end = Turn) => W<CircularArc3d>(GeArc.Circle("OdGeCircArc3d", O, Z, X, r, start, end));
    static CircularArc2d Circle2d(double r, double start = 0, double end = Turn) => W<CircularArc2d>(GeArc.Circle("OdGeCircArc2d", O, Z, X, r, start, end));
    static Line2d Line2d(Point3 o, Point3 d) => W<Line2d>(new GeLine("OdGeLine2d", o, d));
    static Plane PlaneAt(Point3 o, Point3 n) => W<Plane>(GePlane.Through(o, n));
    static BoundedPlane Square(Point3 o, Point3 u, Point3 v) => W<BoundedPlane>(new GePlane("OdGeBoundedPlane", o, u, v));

    /// <summary>
    /// Compares as sets. Actual points are sorted by X and then Y, rounded to 6 decimals so tiny
    /// noise cannot reorder points that share an X. Expected points must be listed in that same
    /// ascending order.
    /// </summary>
    static void Points(Point3d[] actual, params Point3d[] expected)
    {
        Assert.Equal(expected.Length, actual.Length);
        var sorted = actual.OrderBy(p => Math.Round(p.X, 6)).ThenBy(p => Math.Round(p.Y, 6)).ThenBy(p => p.Z).ToArray();
        for (int i = 0; i < expected.Length; i++)
            Assert.True(expected[i].DistanceTo(sorted[i]) < 1e-7, expected[i] + " != " + sorted[i]);
    }

    [Fact]
    public void CircleOfRadiusFiveMeetsLineYThreeAtPlusMinusFourHoldsItsCentreAndHasAVerticalTangentAtFiveZero()
    {
        CircularArc2d circle = Circle2d(5);
        // x² + 3² = 25 gives x = ±4.
        Point2d[] points = circle.IntersectWith(Line2d(P(0, 3), X)).OrderBy(p => p.X).ToArray();
        Assert.Equal(new[] { -4.0, 3, 4, 3 }, new[] { points[0].X, points[0].Y, points[1].X, points[1].Y }.Select(v => Math.Round(v, 9)));
        Assert.True(circle.IsInside(new Point2d(2, 0)));
        // The tangent at (5, 0) is vertical, so its direction has no X part.
        Point3 direction = ((GeLine)Objects.Get(circle.GetTangent(new Point2d(5, 0)).UnmanagedObject)).D;
        Assert.Equal(0, direction.X, 12);
    }

    [Fact]
    public void SphereCylinderAndTorusMeetALineWhereTheClosedFormSays()
    {
        Line3d xAxis = Line(P(0, 0, 0), X), lineAtHeight = Line(P(0, 0, 5), X);
        Points(W<Sphere>(new GeSphere(O, 2, Z, X)).IntersectWith(xAxis), Q(-2, 0), Q(2, 0));
        // Radius 3, so the line at height 5 crosses the cylinder at x = ±3.
        Points(W<Cylinder>(new GeCylinder("OdGeCylinder", O, Z, X, 3, 3)).IntersectWith(lineAtHeight), Q(-3, 0, 5), Q(3, 0, 5));
        // The tube has radius 1 and lies 5 from the centre, so the x axis enters and leaves it at
        // 4 and 6 on each side: four points.
        Points(W<Torus>(new GeTorus(O, Z, X, 5, 1)).IntersectWith(xAxis), Q(-6, 0), Q(-4, 0), Q(4, 0), Q(6, 0));
    }

    [Fact]
    public void CollectionsEnumerateWhatWasAdded()
    {
        var points = new Point3dCollection();
        foreach (var p in new[] { Q(1, 2, 3), Q(7, 8, 9), Q(4, 5, 6) })
            points.Add(p);
        points.Insert(1, Q(0, 0, 0));
        // Removal is by value. After the insert at index 1, the list ends as (1,2,3), (0,0,0),
        // (4,5,6).
        points.Remove(Q(7, 8, 9));
        Assert.Equal(new[] { Q(1, 2, 3), Q(0, 0, 0), Q(4, 5, 6) }, points.Cast<Point3d>());

        CircularArc3d circle = Circle(1);
        LineSegment3d segment = Seg(O, X);
        var curves = new Curve3dCollection { circle, segment };
        // The collection hands back the same engine objects that were added, not copies.
        Assert.Equal(new[] { circle.UnmanagedObject, segment.UnmanagedObject }, curves.Cast<Curve3d>().Select(c => c.UnmanagedObject));
        Assert.IsType<LineSegment3d>(curves[1]);
        Assert.Equal(1, curves.IndexOf(segment));
        curves.Dispose();
    }

    [Fact]
    public unsafe void EngineArraysReadThroughCurve2dAndKnotCollectionsAndTheReadOnlyIntegers()
    {
        // Both element kinds here are 8 bytes wide: the arc pointer in a 64-bit process and each
        // double.
        void* curveArray = GeArrays.Create(8), knots = GeArrays.Create(8);
        IntPtr arc = GeArc.Circle("OdGeCircArc2d", O, Z, X, 1, 0, Turn).Pointer;
        GeArrays.Insert(curveArray, 0, &arc, 8);
        foreach (double k in new[] { 0.0, 0.5, 1 })
            GeArrays.Insert(knots, Arrays.Length(knots), &k, 8);
        var flags = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        var curves = (Curve2dCollection)Activator.CreateInstance(typeof(Curve2dCollection), flags, null, new object[] { (IntPtr)curveArray, false }, null);
        var knotList = (KnotCollection)Activator.CreateInstance(typeof(KnotCollection), flags, null, new object[] { (IntPtr)knots, false }, null);
        Assert.IsType<CircularArc2d>(curves.Cast<Curve2d>().Single());
        Assert.Equal(new[] { 0.0, 0.5, 1 }, knotList.Cast<double>());

        int[] data = { 4, 5, 6, 7 };
        // The array stays pinned only inside this block, so the collection built on its address is
        // used only here.
        fixed (int* p = data)
        {
            var type = typeof(IntegerCollection).Assembly.GetType("Teigha.Geometry.ReadOnlyIntegerCollectionOnUnmanagedStorage");
            // The count is 3, so the fourth value, 7, is never seen.
            var ints = (IntegerCollection)type.GetConstructors()[0].Invoke(new object[] { (IntPtr)p, 3u });
            Assert.Equal(new[] { 4, 5, 6 }, ints.ToArray());
            Assert.Equal(new[] { 4, 5, 6 }, ints.Cast<int>());
            Assert.Throws<NotSupportedException>(() => ints.Add(1));
        }
    }

    // --- circular and elliptical arcs

    [Fact]
    public void ArcLineRulesMissTouchToleranceAndArcRange()
    {
        var tol = new Tolerance(1e-10, 1e-6);
        CircularArc2d circle = Circle2d(5);
        Assert.Empty(circle.IntersectWith(Line2d(P(0, 6), X)));
        Assert.Single(circle.IntersectWith(Line2d(P(0, 5), X)));
        Assert.Single(circle.IntersectWith(Line2d(P(0, 5 + 5e-7), X), tol));
        Assert.Empty(circle.IntersectWith(Line2d(P(0, 5 + 2e-6), X), tol));
        // The full circle would meet y = -3 at (±4, -3), but the arc from 0 to π covers only y ≥
        // 0.
        Assert.Empty(Circle2d(5, 0, Math.PI).IntersectWith(Line2d(P(0, -3), X)));
        Assert.Null(circle.GetTangent(new Point2d(4, 0)));
        // A point on the circle itself is not inside, and neither is a point off the circle's
        // plane.
        Assert.False(circle.IsInside(new Point2d(5, 0)));
        Assert.False(Circle(5).IsInside(Q(1, 0, 1)));
    }

    [Fact]
    public void ArcMeetsPlaneArcAndProjectedLine()
    {
        CircularArc3d circle = Circle(5);
        Points(circle.IntersectWith(PlaneAt(P(3, 0), X)), Q(3, -4), Q(3, 4));
        // Two radius-5 circles 8 apart meet at x = 4, y = ±3. With centres 11 apart, more than 10,
        // they do not meet.
        Points(circle.IntersectWith(W<CircularArc3d>(GeArc.Circle("OdGeCircArc3d", P(8, 0), Z, X, 5, 0, Turn))), Q(4, -3), Q(4, 3));
        Assert.Empty(circle.IntersectWith(W<CircularArc3d>(GeArc.Circle("OdGeCircArc3d", P(11, 0), Z, X, 5, 0, Turn))));
        // Looked at along Z, the line at height 10 crosses the circle at y = 3, x = ±4. The points
        // are returned on the circle.
        Points(circle.ProjectedIntersectWith(Line(P(0, 3, 10), X), new Vector3d(0, 0, 1)), Q(-4, 3), Q(4, 3));
        // Gives the pair of closest points: (5, 0) on the circle and (7, 0) on the plane x = 7.
        Points(circle.ClosestPointToPlane(PlaneAt(P(7, 0), X)), Q(5, 0), Q(7, 0));
    }

    [Fact]
    public void EllipseMeetsLineAndKnowsItIsNotCircular()
    {
        // Semi-axes 5 along X and 3 along Y.
        var ellipse = W<EllipticalArc3d>(new GeArc("OdGeEllipArc3d", O, P(5, 0), P(0, 3), 0, Turn));
        Points(ellipse.IntersectWith(Line(O, X)), Q(-5, 0), Q(5, 0));
        Points(ellipse.IntersectWith(Line(O, Y)), Q(0, -3), Q(0, 3));
        Assert.False(ellipse.IsCircular());
        Assert.True(ellipse.IsInside(Q(4, 0)));
        Assert.False(ellipse.IsInside(Q(0, 3.5)));
    }

    // --- lines

    [Fact]
    public void LinesMeetOnlyWithinTheirRanges()
    {
        Points(Seg(P(-1, 0), P(1, 0)).IntersectWith(Seg(P(0, -1), P(0, 1))), Q(0, 0));
        // The lines would cross at (0, 0), but that point lies outside the second segment's y
        // range of 1 to 2.
        Assert.Empty(Seg(P(-1, 0), P(1, 0)).IntersectWith(Seg(P(0, 1), P(0, 2))));
        // These lines are skew, so they never meet.
        Assert.Empty(Line(O, X).IntersectWith(Line(P(0, 0, 1), Y)));
        Assert.Empty(Line(O, X).IntersectWith(Line(P(0, 1), X)));
        // The opposite direction (-2, 0) still counts as parallel.
        Assert.True(Line(O, X).IsParallelTo(Line(P(0, 1), P(-2, 0))));
        Assert.True(Line(O, X).IsColinearTo(Seg(P(3, 0), P(4, 0))));
        Assert.True(Line(O, X).IsPerpendicularTo(PlaneAt(O, X)));
        Assert.Empty(Line(P(0, 0, 1), X).IntersectWith(PlaneAt(O, Z)));
        // The lines are skew, but looked at along Z they meet at x = 2. The pair holds a point on
        // each line.
        Points(Line(O, X).ProjectedIntersectWith(Line(P(2, 0, 5), Y), new Vector3d(0, 0, 1)), Q(2, 0), Q(2, 0, 5));
    }

    [Fact]
    public void OverlapOfSegmentsIsTheirCommonPart()
    {
        // [0, 2] and [1, 3] share [1, 2], so 2.5 is outside the overlap.
        LinearEntity3d common = Seg(O, P(2, 0)).Overlap(Seg(P(1, 0), P(3, 0)));
        Assert.IsType<LineSegment3d>(common);
        Assert.True(common.IsOn(Q(1.5, 0)) && common.IsOn(Q(1, 0)) && !common.IsOn(Q(2.5, 0)));
        Assert.Null(Seg(O, P(1, 0)).Overlap(Seg(P(2, 0), P(3, 0))));
        Assert.IsType<Ray3d>(Line(O, X).Overlap(W<Ray3d>(new GeLine("OdGeRay3d", P(1, 0), X))));
    }

    // --- planes

    [Fact]
    public void PlanesMeetInALineOrClippedSegmentOrNotAtAll()
    {
        Line3d line = PlaneAt(O, Z).IntersectWith(PlaneAt(O, X));
        Assert.True(line.IsOn(Q(0, 7)));
        Assert.Null(PlaneAt(O, Z).IntersectWith(PlaneAt(P(0, 0, 1), Z)));
        BoundedPlane square = Square(O, X, Y);
        LineSegment3d cut = square.IntersectWith(PlaneAt(P(0.5, 0), X));
        Assert.True(cut.IsOn(Q(0.5, 0)) && cut.IsOn(Q(0.5, 1)) && !cut.IsOn(Q(0.5, 1.5)));
        Assert.Null(square.IntersectWith(PlaneAt(P(2, 0), X)));
        // The second square spans y from -1 to 2 and z from -1 to 2 at x = 0.5. The cut is clipped
        // to both squares, so y runs only from 0 to 1.
        LineSegment3d both = square.IntersectWith(Square(P(0.5, -1, -1), P(0, 3, 0), P(0, 0, 3)));
        Assert.True(both.IsOn(Q(0.5, 1)) && !both.IsOn(Q(0.5, -0.5)));
        Assert.Empty(square.IntersectWith(Line(P(2, 2, -1), Z)));
    }

    [Fact]
    public void PlaneSetClosestPointsAndRelations()
    {
        Plane plane = PlaneAt(O, X);
        // ax + by + cz + d = 0 with (0, 0, 1, -2) is the plane z = 2, which is 3 away from (1, 1,
        // 5).
        plane.Set(0, 0, 1, -2);
        Assert.Equal(3, plane.DistanceTo(Q(1, 1, 5)), 12);
        Points(plane.ClosestPointToLinearEntity(Line(P(0, 0, 5), X)), Q(0, 0, 2), Q(0, 0, 5));
        Assert.True(plane.IsCoplanarTo(PlaneAt(P(4, 4, 2), Z)));
        Assert.False(plane.IsCoplanarTo(PlaneAt(P(4, 4, 3), Z)));
        Assert.True(plane.IsPerpendicularTo(PlaneAt(O, X)));
        // The closest points are the unit square's corner (1, 0, 0) and the second square's corner
        // (3, 0, 1).
        Points(Square(O, X, Y).ClosestPointToPlanarEntity(Square(P(3, 0, 1), X, Y)), Q(1, 0), Q(3, 0, 1));
    }

    // --- surfaces

    [Fact]
    public void SurfacesMissTouchAndBoundTheirIntersections()
    {
        var sphere = W<Sphere>(new GeSphere(O, 2, Z, X));
        Assert.Empty(sphere.IntersectWith(Line(P(0, 3), X)));
        // The line y = 2 grazes the radius-2 sphere and gives a single point.
        Points(sphere.IntersectWith(Line(P(0, 2), X)), Q(0, 2));
        Assert.True(sphere.IsClosed());
        // This line is parallel to the axis and inside the radius, so it never crosses the wall.
        Assert.Empty(W<Cylinder>(new GeCylinder("OdGeCylinder", O, Z, X, 3, 3)).IntersectWith(Line(P(1, 0), Z)));
        // The height is limited to 0 to 4, so a line at z = 5 misses.
        Assert.Empty(W<Cylinder>(new GeCylinder("OdGeCylinder", O, Z, X, 3, 3) { H0 = 0, H1 = 4 }).IntersectWith(Line(P(0, 0, 5), X)));
        Assert.False(W<Cylinder>(new GeCylinder("OdGeCylinder", O, Z, X, 3, 3) { U1 = Math.PI }).IsClosed());
        // Radii 3 along X and 2 along Y, so a line along Y hits at y = ±2.
        Points(W<EllipticalCylinder>(new GeCylinder("OdGeEllipCylinder", O, Z, X, 3, 2)).IntersectWith(Line(P(0, 0, 1), Y)), Q(0, -2, 1), Q(0, 2, 1));
        var torus = W<Torus>(new GeTorus(O, Z, X, 5, 1));
        // The Z axis passes through the hole of the torus.
        Assert.Empty(torus.IntersectWith(Line(O, Z)));
        // z = 1 is the top of the tube, so the line touches it at x = ±5.
        Points(torus.IntersectWith(Line(P(0, 0, 1), X)), Q(-5, 0, 1), Q(5, 0, 1));
    }

    [Fact]
    public void SurfaceClosestPointsAndParameters()
    {
        var sphere = W<Sphere>(new GeSphere(O, 2, Z, X));
        Points(new[] { sphere.ClosestPointTo(Q(0, 0, 5)) }, Q(0, 0, 2));
        Assert.True(sphere.IsOn(Q(0, 2), out Point2d uv));
        Assert.Equal(Math.PI / 2, uv.X, 9);
        // A point 0.001 off the surface does not count as on it.
        Assert.False(sphere.IsOn(Q(0, 2.001), out _));
        var cone = W<EllipticalCone>(new GeCone(O, Z, X, 1, 1, Math.PI / 4, 5));
        // The 45° half-angle makes the distance the horizontal gap of 1 divided by √2.
        Assert.Equal(1 / Math.Sqrt(2), cone.DistanceTo(Q(3, 0, 1)), 6);
        Assert.True(cone.IsClosed());
        Assert.True(W<Torus>(new GeTorus(O, Z, X, 5, 1)).IsClosedInV());
        Assert.False(sphere.IsClosedInV());
    }

    // --- curves in general

    [Fact]
    public void CurveParametersClosednessAreaAndPointsOnIt()
    {
        CircularArc3d half = Circle(5, 0, Math.PI);
        Assert.Equal(Math.PI / 2, half.GetParameterOf(Q(0, 5)), 6);
        // 4 is a parameter beyond π, so it lies past the end of the half circle.
        Assert.False(half.IsOn(4.0));
        Assert.False(half.IsClosed());
        Assert.True(Circle(5).IsClosed());
        // Half-disc area: π·5²/2.
        Assert.Equal(Math.PI * 25 / 2, half.GetArea(0, Math.PI), 6);
        PointOnCurve3d normal = half.GetNormalPoint(Q(0, 10));
        Assert.Equal(Math.PI / 2, normal.Parameter, 6);
        Assert.Equal(half.UnmanagedObject, normal.Curve.UnmanagedObject);
        Assert.False(normal.IsSingular());
        // Looked at along Z, (3, 5, 7) lands at x = 3, which is 3/10 of the way along the segment.
        Assert.Equal(0.3, Seg(O, P(10, 0)).GetProjectedClosestPointTo(Q(3, 5, 7), new Vector3d(0, 0, 1)).Parameter, 12);
        Assert.Equal(5, W<LineSegment2d>(new GeLine("OdGeLineSeg2d", O, P(3, 4))).GetSegmentLength(0, 1), 9);
    }

    [Fact]
    public void CurveShapeLinearPlanarCoplanarDegenerate()
    {
        // (2, 4, 6) is beyond the segment's end, but it lies on its line.
        Assert.True(Seg(O, P(1, 2, 3)).IsLinear(out Line3d line) && line.IsOn(Q(2, 4, 6)));
        Assert.False(Circle(5).IsLinear(out _));
        Assert.True(Circle(5).IsPlanar(out Plane plane) && plane.IsOn(Q(9, 9), out _));
        Assert.True(Circle(5).IsCoplanarWith(Seg(P(7, 0), P(8, 1)), out _));
        Assert.False(Circle(5).IsCoplanarWith(Seg(P(7, 0), P(8, 1, 1)), out _));
        Assert.True(Seg(P(1, 1), P(1, 1)).IsDegenerate(out Entity3d point));
        Assert.IsType<Position3d>(point);
        Assert.False(Circle(5).IsDegenerate(out _));
    }

    [Fact]
    public void ProjectionsAndOffsetsGiveCurvesOfTheRightKind()
    {
        // The normal (0, 1, 1) tilts the circle 45° about X. Flattening it onto XY shortens the
        // radius 2 across X to 2·cos 45° = √2, which makes an ellipse.
        var tilted = W<CircularArc3d>(GeArc.Circle("OdGeCircArc3d", O, P(0, 1, 1), X, 2, 0, Turn));
        var flat = tilted.GetOrthoProjectEntity(PlaneAt(O, Z));
        Assert.IsType<EllipticalArc3d>(flat);
        Assert.True(((Curve3d)flat).IsOn(Q(0, Math.Sqrt(2))));
        // Projecting onto a plane parallel to the circle's own keeps it a circle.
        Assert.IsType<CircularArc3d>(Circle(5).GetProjectedEntity(PlaneAt(P(0, 0, 3), Z), new Vector3d(1, 0, 1)));
        CircularArc3d circle = Circle(5);
        // Offsetting the radius-5 circle by 1 gives radius 6. The offset curve keeps the original
        // curve, as the next assertions show.
        var offset = (OffsetCurve3d)circle.GetTrimmedOffset(1, new Vector3d(0, 0, 1), OffsetCurveExtensionType.Fillet).Single();
        Assert.True(offset.IsOn(Q(0, 6)));
        Assert.Equal(circle.UnmanagedObject, offset.Curve.UnmanagedObject);
        var copy = (CircularArc3d)circle.Clone();
        Assert.NotEqual(circle.UnmanagedObject, copy.UnmanagedObject);
        Assert.True(copy.IsOn(Q(0, -5)));
    }

    // --- intersectors, boundaries, wrappers

    [Fact]
    public void CurveCurveIntersectorsFindTheMeetingPointsWithinTheRanges()
    {
        var engine2d = new GeCurveCurveInt("OdGeCurveCurveInt2d");
        W<CurveCurveIntersector2d>(engine2d).Set(Circle2d(5), Line2d(P(0, 3), X));
        Points(engine2d.Points.Select(p => Q(p.X, p.Y)).ToArray(), Q(-4, 3), Q(4, 3));
        var positive = new GeInterval { IsBoundedBelow = true, LowerBound = 0 };
        // The line's parameter follows x from (0, 3), so a lower bound of 0 keeps only (4, 3).
        W<CurveCurveIntersector2d>(engine2d).Set(Circle2d(5), Line2d(P(0, 3), X), Interval.Unbounded, W<Interval>(positive));
        Points(engine2d.Points.Select(p => Q(p.X, p.Y)).ToArray(), Q(4, 3));
        var engine3d = new GeCurveCurveInt("OdGeCurveCurveInt3d");
        W<CurveCurveIntersector3d>(engine3d).Set(Circle(5), W<CircularArc3d>(GeArc.Circle("OdGeCircArc3d", P(8, 0), Z, X, 5, 0, Turn)), new Vector3d(0, 0, 1));
        Points(engine3d.Points.Select(p => Q(p.X, p.Y, p.Z)).ToArray(), Q(4, -3), Q(4, 3));
    }

    [Fact]
    public void ContourSetsBothOrientationsAndSurfSurfIntersectorIsWrappedByName()
    {
        var engine = new GeCurveBoundary();
        object data = new CurveBoundaryData();
        // Only the 3D flag is set, so the check shows the two orientations are carried separately.
        typeof(CurveBoundaryData).GetField("orientation3d", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(data, true);
        W<CurveBoundary>(engine).Contour = (CurveBoundaryData)data;
        Assert.True(engine.Orientation3d);
        Assert.False(engine.Orientation2d);
        // The wrapper type is chosen from the engine object it wraps.
        Assert.IsType<SurfaceSurfaceIntersector>(RXObject.Create(new GeSurfSurfInt().Pointer, false));
    }
}
