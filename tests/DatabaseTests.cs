namespace Tests;

using System;
using System.Collections.Generic;
using Host;
using Teigha.DatabaseServices;
using Teigha.Geometry;
using Teigha.Runtime;
using Xunit;
using Editor = Teigha.UserIO.Editor;

public class DatabaseTests
{
    /// <summary>
    /// RXObject.Create picks the wrapper type from the engine object's class, so the cast fails if
    /// the mapping differs.
    /// </summary>
    private static T Wrap<T>(RxObject engineObject) where T : DisposableWrapper => (T)RXObject.Create(engineObject.Pointer, false);

    private static DbLine EngineLine(double x0, double y0, double x1, double y1) => new DbLine(new Point3(x0, y0, 0), new Point3(x1, y1, 0));

    [Fact]
    public void CreateGivesTheWrapperNamedForEachEngineClass()
    {
        // The wrapper name does not always follow the engine name: AcDb2LineAngularDimension maps
        // to LineAngularDimension2.
        var expected = new Dictionary<string, Type>
        {
            ["AcDbRotatedDimension"] = typeof(RotatedDimension),
            ["AcDb2LineAngularDimension"] = typeof(LineAngularDimension2),
            ["AcDbPlaneSurface"] = typeof(PlaneSurface),
            ["AcDbLoftedSurface"] = typeof(LoftedSurface),
            ["AcDbBody"] = typeof(Body),
            ["AcDbMText"] = typeof(MText),
            ["AcDbPolyline"] = typeof(Polyline),
            ["AcDbTable"] = typeof(Table),
            ["AcDbTableStyle"] = typeof(TableStyle),
            ["AcDbMentalRayRenderSettings"] = typeof(MentalRayRenderSettings),
        };
        foreach (KeyValuePair<string, Type> pair in expected)
            Assert.IsType(pair.Value, Wrap<DisposableWrapper>(new DbEntity(pair.Key)));
    }

    [Fact]
    public void ErasingTheEngineObjectRaisesErased()
    {
        DbLine engineLine = EngineLine(0, 0, 1, 0);
        var line = Wrap<Line>(engineLine);
        var seen = new List<ObjectErasedEventArgs>();
        line.Erased += (sender, e) => seen.Add(e);

        // The engine object is erased directly, not through the wrapper, and the wrapper still
        // raises Erased.
        engineLine.Erase(true);

        ObjectErasedEventArgs args = Assert.Single(seen);
        Assert.True(args.Erased);
        Assert.Equal(line.Id, args.DBObject.Id);
    }

    [Fact]
    public void TheEngineReactorStaysWhileAnyHandlerIsLeft()
    {
        DbLine engineLine = EngineLine(0, 0, 1, 0);
        var line = Wrap<Line>(engineLine);
        int modified = 0, closed = 0;
        EventHandler onModified = (s, e) => modified++;
        ObjectClosedEventHandler onClosed = (s, e) => closed++;
        line.Modified += onModified;
        line.ObjectClosed += onClosed;
        // Both handlers share one AcDbObjectReactor.
        RXObject reactor = Assert.Single(line.GetReactors());
        Assert.Equal("AcDbObjectReactor", reactor.GetRXClass().Name);

        // Erase modifies the object, yet modified stays 0 because its handler is gone; the reactor
        // stays for ObjectClosed.
        line.Modified -= onModified;
        engineLine.Erase(true);
        engineLine.Close();
        Assert.Equal((0, 1), (modified, closed));
        Assert.Single(line.GetTransientReactors());

        // Once the last handler is removed, the reactor is detached, so the second Close is not
        // counted.
        line.ObjectClosed -= onClosed;
        engineLine.Close();
        Assert.Equal(1, closed);
        Assert.Empty(line.GetTransientReactors());
    }

    [Fact]
    public void TheTextFieldIsSetReadAndRemoved()
    {
        var line = Wrap<Line>(EngineLine(0, 0, 1, 0));
        var field = Wrap<Field>(new DbObject("AcDbField"));

        // SetField, GetField and RemoveField all return the field's id; after removal GetField
        // gives a null id.
        Assert.Equal(field.Id, line.SetField(field));
        Assert.Equal(field.Id, line.GetField());
        Assert.Equal(field.Id, line.RemoveField());
        Assert.True(line.GetField().IsNull);
    }

    [Fact]
    public void LoftedSurfaceOptionsRoundTripThroughTheEngine()
    {
        var engineSurface = new DbLoftedSurface(new DbEntity[] { EngineLine(0, 0, 1, 0), EngineLine(0, 1, 1, 1), EngineLine(0, 2, 1, 2) }, new DbLoftOptions { Ruled = true });
        var other = new DbLoftedSurface(new DbEntity[0], new DbLoftOptions());
        var surface = Wrap<LoftedSurface>(engineSurface);

        using LoftOptions options = surface.LoftOptions;
        // Assigning the options copies them: the other surface gets Ruled but holds a separate
        // options object.
        Wrap<LoftedSurface>(other).LoftOptions = options;

        Assert.Equal(3, surface.NumberOfCrossSections);
        Assert.True(other.Options.Ruled);
        Assert.NotSame(engineSurface.Options, other.Options);
    }

    [Fact]
    public void RevolvedSurfaceGivesItsEntityAndOptionsClones()
    {
        // Profile at x = 1 from y = 0 to 2, with the axis along y through the origin: open, not on
        // the axis, planar.
        DbLine profile = EngineLine(1, 0, 1, 2);
        var surface = Wrap<RevolvedSurface>(new DbRevolvedSurface(profile, new DbRevolveOptions { DraftAngle = 0.25 }));

        using RevolveOptions options = surface.RevolveOptions;
        using var clone = (RevolveOptions)options.Clone();
        var check = clone.CheckRevolveCurve(surface.RevolveEntity, Point3d.Origin, new Vector3d(0, 1, 0), false);

        // RevolveEntity keeps the profile's engine pointer as its OldIdPtr.
        Assert.Equal(profile.Id.Pointer, surface.RevolveEntity.Id.OldIdPtr);
        Assert.Equal(0.25, ((DbRevolveOptions)GcTarget(clone)).DraftAngle);
        Assert.Equal((false, false, true), (check.Closed, check.EndPointsOnAxis, check.Planar));
    }

    /// <summary>
    /// Precondition: the first word at UnmanagedObject must be a GCHandle pointer to the engine
    /// options object.
    /// </summary>
    private static unsafe object GcTarget(DisposableWrapper options) => System.Runtime.InteropServices.GCHandle.FromIntPtr(*(IntPtr*)options.UnmanagedObject).Target;

    [Fact]
    public void OptionChecksRefuseBadCurvesWithTeighaExceptions()
    {
        using var loft = new LoftOptions();
        using var revolve = new RevolveOptions();
        var open = Wrap<Line>(EngineLine(0, 0, 3, 4));

        // A zero-length line from (1,1) to (1,1) is refused with InvalidInput.
        Assert.Equal(ErrorStatus.InvalidInput, Assert.Throws<Teigha.Runtime.Exception>(() => loft.CheckPathCurve(Wrap<Line>(EngineLine(1, 1, 1, 1)), false)).ErrorStatus);
        // A body among the cross sections makes the whole check throw.
        Assert.Throws<Teigha.Runtime.Exception>(() => loft.CheckCrossSectionCurves(new Entity[] { open, Wrap<Body>(new DbEntity("AcDbBody")) }, false));
        Assert.Throws<Teigha.Runtime.Exception>(() => loft.CheckLoftCurves(new Entity[] { open }, new Entity[0], Wrap<Line>(EngineLine(2, 2, 2, 2)), false));
        // The axis (3,4,0) runs along the line from (0,0) to (3,4), so the curve lies on its own
        // axis.
        Assert.Throws<Teigha.Runtime.Exception>(() => revolve.CheckRevolveCurve(open, Point3d.Origin, new Vector3d(3, 4, 0), false));
        // A null guide path is allowed; two open planar lines give AllOpen and AllPlanar.
        var ok = loft.CheckLoftCurves(new Entity[] { open, Wrap<Line>(EngineLine(0, 1, 3, 5)) }, new Entity[0], null, false);
        Assert.Equal((true, false, true), (ok.AllOpen, ok.AllClosed, ok.AllPlanar));
    }

    [Fact]
    public void TableCellsSpanTheEngineTablesRowsAndColumns()
    {
        var table = Wrap<Table>(new DbTable { Rows = 3, Columns = 4 });

        Assert.Equal((3, 4), (table.Rows.Count, table.Columns.Count));
        // Cell bounds are zero-based and inclusive: 3 rows and 4 columns give bottom 2 and right
        // 3.
        Assert.Equal((0, 0, 2, 3), (table.Cells.TopRow, table.Cells.LeftColumn, table.Cells.BottomRow, table.Cells.RightColumn));
    }

    private sealed class Meter : ProgressMeter
    {
        public readonly List<string> Calls = new List<string>();

        /// <summary>
        /// A zero pointer is passed, so every call recorded comes from the overrides below.
        /// </summary>
        public Meter()
            : base(IntPtr.Zero, false)
        {
        }

        public override void Start(string displayString) => Calls.Add(displayString);
        public override void SetLimit(int max) => Calls.Add("limit " + max);
        public override void MeterProgress() => Calls.Add("step");
        public override void Stop() => Calls.Add("stop");
    }

    private sealed class FontServices : HostApplicationServices
    {
        public readonly Meter Meter = new Meter();

        /// <summary>
        /// Only font files resolve, to "/fonts/&lt;name&gt;"; every other hint gives an empty
        /// string.
        /// </summary>
        public override string FindFile(string fileName, Database database, FindFileHint hint) =>
            hint == FindFileHint.FontFile ? "/fonts/" + fileName : "";

        public override ProgressMeter NewProgressMeter() => Meter;
    }

    [Fact]
    public void TheEngineFindsFilesAndMetersThroughTheHostsServices()
    {
        // The engine's own services are saved and put back in finally, so later tests use them
        // again.
        HostAppServices engineOwn = HostAppServices.Current;
        try
        {
            var services = new FontServices();
            // Setting the managed Current also redirects the engine's Current, as the FindFile
            // call through HostAppServices shows.
            HostApplicationServices.Current = services;
            Assert.Same(services, HostApplicationServices.Current);
            var database = new DbDatabase();
            database.Entities.Add(EngineLine(0, 0, 1, 0));
            database.Entities.Add(EngineLine(0, 0, 2, 0));
            // The erased second line is still counted by the meter: "Auditing 2 entities", limit
            // 2, one step each.
            database.Entities[1].Erase(true);

            Assert.Equal("/fonts/txt.shx", HostAppServices.Current.FindFile("txt.shx", database, (int)FindFileHint.FontFile));
            Assert.Equal("", HostApplicationServices.Current.FindFile("txt.shx", null, FindFileHint.XRefDrawing));
            Assert.Equal(1, HostAppServices.Current.Audit(database));
            Assert.Equal(new[] { "Auditing 2 entities", "limit 2", "step", "step", "stop" }, services.Meter.Calls);
        }
        finally
        {
            HostAppServices.Current = engineOwn;
        }
        // Once restored, the engine's own services find nothing for an unknown file.
        Assert.Equal("", HostApplicationServices.Current.FindFile("no-such-file.dwg", null, FindFileHint.Default));
    }

    private sealed class HostEditor : Editor
    {
    }

    // A system variable that cannot be set: SETVAR fails.
    private sealed class Refusing : ApplicationReactor
    {
        public override void SysVarWillChange(DbDatabase db, string name) => throw new InvalidOperationException(name);
    }

    [Fact]
    public void TheEditorRaisesCommandEventsAsTheHostRunsCommands()
    {
        Editor.Current = new HostEditor();
        var events = new List<string>();
        Editor.Current.CommandWillStart += (s, e) => events.Add("start " + e.GlobalCommandName);
        Editor.Current.CommandEnded += (s, e) => events.Add("end " + e.GlobalCommandName);
        Editor.Current.CommandCancelled += (s, e) => events.Add("cancel " + e.GlobalCommandName);
        Editor.Current.CommandFailed += (s, e) => events.Add("fail " + e.GlobalCommandName);
        Editor.Current.UnknownCommand += (s, e) => events.Add("unknown " + e.GlobalCommandName);
        var refusing = new Refusing();
        // Added straight to the host so SETVAR throws inside the command and is reported as
        // failed.
        HostApplication.ApplicationReactors.Add(refusing);
        try
        {
            // An empty line cancels LINE, the refused SETVAR fails, FOO is unknown, and QUIT ends
            // normally.
            Session.Typed("LINE\n\nSETVAR\nPICKBOX\n9\nFOO\nQUIT\n", (editor, drawing) => CommandLine.Run());
        }
        finally
        {
            // Removed in finally so later tests can set variables again.
            HostApplication.ApplicationReactors.Remove(refusing);
        }

        Assert.Equal(new[] { "start LINE", "cancel LINE", "start SETVAR", "fail SETVAR", "unknown FOO", "start QUIT", "end QUIT" }, events);
    }
}
