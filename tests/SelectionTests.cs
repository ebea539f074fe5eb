namespace Tests;

using System;
using System.IO;
using System.Linq;
using Host;
using LanlaZa.ApplicationServices;
using LanlaZa.EditorInput;
using Teigha.DatabaseServices;
using Teigha.Geometry;
using Xunit;
using Application = LanlaZa.ApplicationServices.Core.Application;

public class SelectionTests
{
    /// <summary>
    /// Every Typed call sets these again for its fresh drawing. They are only valid inside that
    /// call's prompts, which is why the assembly disables test parallelization.
    /// </summary>
    private static DbLine s_a, s_b, s_walls;
    private static DbTable s_table;

    // Draws lines A (0,0)-(10,0), B (0,20)-(10,20), Walls (100,100)-(110,100) on layer Walls and a table in a drawing opened
    // in the host, then runs the prompts on its editor (see Session.Typed).
    private static string Typed(string lines, Action<Editor> prompts) => Session.Typed(lines, (editor, drawing) =>
    {
        drawing.Database.Entities.AddRange(new DbEntity[] { s_a = new DbLine(new Point3(0, 0, 0), new Point3(10, 0, 0)),
            s_b = new DbLine(new Point3(0, 20, 0), new Point3(10, 20, 0)),
            s_walls = new DbLine(new Point3(100, 100, 0), new Point3(110, 100, 0)) { Layer = "Walls" }, s_table = new DbTable() });
        prompts(editor);
    });

    /// <summary>
    /// The id is rebuilt from the engine pointer so it compares equal to the ids the editor
    /// returns.
    /// </summary>
    private static ObjectId Id(DbEntity e) => new ObjectId(e.Id.Pointer);

    /// <summary>
    /// A prompt that fails or is cancelled gives an empty array, so assertions compare lists
    /// instead of touching Value.
    /// </summary>
    private static ObjectId[] Ids(PromptSelectionResult result) => result.Status == PromptStatus.OK ? result.Value.GetObjectIds() : new ObjectId[0];

    [Fact]
    public void EntityIsPickedByAPointOnIt()
    {
        // 50,50 misses every line, so the prompt repeats. 5,1 is within pick range of A, and the
        // picked point is the typed point, not one on the line. The last prompt takes its point
        // from the options and uses no input.
        string shown = Typed("50,50\n5,1\n108,102\n\n", editor =>
        {
            PromptEntityResult picked = editor.GetEntity("Select a line");
            Assert.Equal((PromptStatus.OK, Id(s_a), new Point3d(5, 1, 0)), (picked.Status, picked.ObjectId, picked.PickedPoint));
            PromptNestedEntityResult nested = editor.GetNestedEntity("Select a nested line");
            // An entity picked at top level has the identity transform and no containers.
            Assert.Equal((Id(s_walls), Matrix3d.Identity, 0), (nested.ObjectId, nested.Transform, nested.GetContainers().Length));
            Assert.Equal(PromptStatus.None, editor.GetEntity(new PromptEntityOptions("Select or Enter") { AllowNone = true }).Status);
            var given = new PromptNestedEntityOptions("Unasked") { UseNonInteractivePickPoint = true, NonInteractivePickPoint = new Point3d(0, 21, 0) };
            Assert.Equal(Id(s_b), editor.GetNestedEntity(given).ObjectId);
        });
        Assert.Equal("Select a line: 50,50\nNothing selected.\nSelect a line: 5,1\nSelect a nested line: 108,102\nSelect or Enter: \n", shown);
    }

    [Fact]
    public void OnlyAllowedClassesAndUnlockedLayersArePicked()
    {
        // When the input runs out, the last prompt shows an empty answer and ends in Cancel.
        string shown = Typed("5,0\n\n5,0\n\n5,0\n105,100\n105,100\n", editor =>
        {
            var options = new PromptEntityOptions("Select a polyline") { AllowNone = true };
            // The leading newline adds no blank line. The shown message starts right after the
            // echoed point.
            options.SetRejectMessage("\nMust be a polyline.");
            // true means the class must match exactly. Removing Line leaves only Polyline, so line
            // A is rejected.
            options.AddAllowedClass(typeof(Polyline), true);
            options.AddAllowedClass(typeof(Line), true);
            options.RemoveAllowedClass(typeof(Line));
            Assert.Equal(PromptStatus.None, editor.GetEntity(options).Status);
            options = new PromptEntityOptions("Select a curve") { AllowNone = true };
            options.SetRejectMessage("Must be a curve itself.");
            options.AddAllowedClass(typeof(Curve), true);
            Assert.Equal(PromptStatus.None, editor.GetEntity(options).Status);
            // With false, classes derived from Curve count too, so Line A is accepted.
            options.AddAllowedClass(typeof(Curve), false);
            Assert.Equal(Id(s_a), editor.GetEntity(options).ObjectId);
            // The lowercase name locks layer Walls, so layer names match regardless of case.
            Selection.LockedLayers(HostApplication.Current.Database).Add("walls");
            options.AllowObjectOnLockedLayer = true;
            Assert.Equal(Id(s_walls), editor.GetEntity(options).ObjectId);
            Assert.Equal(PromptStatus.Cancel, editor.GetEntity("Select an unlocked line").Status);
        });
        Assert.Equal("Select a polyline: 5,0\nMust be a polyline.\nSelect a polyline: \nSelect a curve: 5,0\nMust be a curve itself.\nSelect a curve: \n"
            + "Select a curve: 5,0\nSelect a curve: 105,100\nSelect an unlocked line: 105,100\nObject is on a locked layer.\nSelect an unlocked line: \n", shown);
    }

    [Fact]
    public void SelectionsGiveTheEntitiesOfTheirKind()
    {
        // The input picks A, then nothing ("0 found"), then B, and the empty line ends the
        // selection. Ids come back in pick order.
        string shown = Typed("5,0\n50,50\n5,21\n\n", editor =>
        {
            PromptSelectionResult picked = editor.GetSelection();
            Assert.Equal(new[] { Id(s_a), Id(s_b) }, Ids(picked));
            Assert.All(picked.Value.Cast<SelectedObject>(), o => Assert.Equal(SelectionMethod.PickPoint, o.SelectionMethod));
            Assert.Equal(new[] { Id(s_a), Id(s_b), Id(s_walls), Id(s_table) }, Ids(editor.SelectAll()));
            PromptSelectionResult window = editor.SelectWindow(new Point3d(-1, -1, 0), new Point3d(11, 21, 0));
            Assert.Equal(new[] { Id(s_a), Id(s_b) }, Ids(window));
            Assert.Equal(SelectionMethod.Window, window.Value[1].SelectionMethod);
            // Walls runs from x 100 to 110 and the window starts at 105, so only a crossing
            // selection takes it.
            Assert.Equal(new[] { Id(s_walls) }, Ids(editor.SelectCrossingWindow(new Point3d(105, 99, 0), new Point3d(120, 120, 0))));
            Assert.Equal(new[] { Id(s_walls) }, SelectionSet.FromObjectIds(new[] { Id(s_walls) }).GetObjectIds());
        });
        Assert.Equal("Select objects: 5,0\n1 found\nSelect objects: 50,50\n0 found\nSelect objects: 5,21\n1 found\nSelect objects: \n", shown);
    }

    [Fact]
    public void AWindowTakesWhatIsInsideACrossingAlsoWhatItCrosses()
    {
        Typed("", editor =>
        {
            Point3d from = new Point3d(5, -1, 0), to = new Point3d(20, 25, 0);
            // A and B start at x 0, outside the window, so neither is wholly inside. An empty
            // selection gives Error.
            Assert.Equal(PromptStatus.Error, editor.SelectWindow(from, to).Status);
            // The corners are given in reverse order, and the result is the same.
            PromptSelectionResult crossing = editor.SelectCrossingWindow(to, from);
            Assert.Equal(new[] { Id(s_a), Id(s_b) }, Ids(crossing));
            Assert.Equal(SelectionMethod.Crossing, crossing.Value[0].SelectionMethod);
            Assert.Equal(new[] { Id(s_b) }, Ids(editor.SelectWindow(new Point3d(-1, 19, 0), new Point3d(11, 21, 0))));
            // The vertical fence at x 5 spans y -5 to 25, crossing both A (y 0) and B (y 20).
            using var fence = new Point3dCollection { new Point3d(5, -5, 0), new Point3d(5, 25, 0) };
            PromptSelectionResult fenced = editor.SelectFence(fence);
            Assert.Equal(new[] { Id(s_a), Id(s_b) }, Ids(fenced));
            Assert.Equal(SelectionMethod.Fence, fenced.Value[0].SelectionMethod);
            // The polygon spans y -1 to 10, so it holds A wholly and misses B.
            using var polygon = new Point3dCollection { new Point3d(-1, -1, 0), new Point3d(11, -1, 0), new Point3d(11, 10, 0), new Point3d(-1, 10, 0) };
            Assert.Equal(new[] { Id(s_a) }, Ids(editor.SelectWindowPolygon(polygon)));
            Assert.Equal(new[] { Id(s_a) }, Ids(editor.SelectCrossingPolygon(polygon)));
        });
    }

    [Fact]
    public void TheFilterKeepsTheEntitiesOfItsTypesAndLayers()
    {
        Typed("105,100\n5,0\n\n", editor =>
        {
            // Group code 8 is the layer and 0 the entity type. * is a wildcard, ~ negates and a
            // comma lists alternatives.
            var walls = new SelectionFilter(new[] { new TypedValue(8, "W*") });
            var lines = new SelectionFilter(new[] { new TypedValue(0, "LINE"), new TypedValue(8, "~Walls") });
            Assert.Equal(new[] { Id(s_walls) }, Ids(editor.SelectAll(walls)));
            Assert.Equal(new[] { Id(s_a), Id(s_b) }, Ids(editor.SelectAll(lines)));
            Assert.Equal(new[] { Id(s_table) }, Ids(editor.SelectAll(new SelectionFilter(new[] { new TypedValue(0, "ACAD_TABLE,MTEXT") }))));
            // Only B crosses the window's x-5 edge at y 20. Walls lies inside the window but the
            // ~Walls filter drops it.
            Assert.Equal(new[] { Id(s_b) }, Ids(editor.SelectCrossingWindow(new Point3d(5, 10, 0), new Point3d(200, 200, 0), lines)));
            Assert.Equal(PromptStatus.Error, editor.SelectWindow(new Point3d(-1, -1, 0), new Point3d(11, 1, 0), walls).Status);
            // The pick at 105,100 lands on Walls, which the filter drops, so only the pick at 5,0
            // (A) is kept.
            Assert.Equal(new[] { Id(s_a) }, Ids(editor.GetSelection(lines)));
        });
    }

    [Fact]
    public void KeywordsDuringSelectionRaiseKeywordInput()
    {
        // W answers the keyword Walls and x answers eXit, regardless of case. Foo matches no
        // keyword and shows *Invalid selection*. Picking A again adds no second A.
        string shown = Typed("5,0\nW\nx\nFoo\n5,0\n\n105,100\n5,0\n", editor =>
        {
            var options = new PromptSelectionOptions { MessageForAdding = "Pick lines or [Walls/eXit]:" };
            options.Keywords.Add("Walls");
            options.Keywords.Add("eXit");
            options.KeywordInput += (sender, e) =>
            {
                if (e.Input == "Walls")
                    e.AddObjects(new[] { Id(s_walls) });
                else
                    e.SetErrorMessage("Nothing to leave.");
            };
            Assert.Equal(new[] { Id(s_walls), Id(s_a) }, Ids(editor.GetSelection(options)));
            // With SingleOnly, the second round ends after the first accepted pick, with no empty
            // line needed. The locked Walls line is counted but rejected.
            options.SingleOnly = true;
            options.RejectObjectsOnLockedLayers = true;
            Selection.LockedLayers(HostApplication.Current.Database).Add("Walls");
            Assert.Equal(new[] { Id(s_a) }, Ids(editor.GetSelection(options)));
        });
        Assert.Equal("Pick lines or [Walls/eXit]: 5,0\n1 found\nPick lines or [Walls/eXit]: W\nPick lines or [Walls/eXit]: x\nNothing to leave.\n"
            + "Pick lines or [Walls/eXit]: Foo\n*Invalid selection*\nPick lines or [Walls/eXit]: 5,0\n1 found\nPick lines or [Walls/eXit]: \n"
            + "Pick lines or [Walls/eXit]: 105,100\n0 found, 1 on a locked layer\nPick lines or [Walls/eXit]: 5,0\n1 found\n", shown);
    }
}
