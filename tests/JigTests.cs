namespace Tests;

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Host;
using LanlaZa.ApplicationServices;
using LanlaZa.EditorInput;
using Teigha.DatabaseServices;
using Teigha.Geometry;
using Teigha.GraphicsInterface;
using Teigha.Runtime;
using Xunit;
using Application = LanlaZa.ApplicationServices.Core.Application;

public class JigTests
{
    // Moves the end point of the host's line to each new sample; points with x < 0 cancel.
    private sealed class EndPointJig : EntityJig
    {
        private readonly DbLine m_line;
        /// <summary>
        /// NaN never compares equal, so the first sample always counts as a change.
        /// </summary>
        private Point3d m_sample = new Point3d(double.NaN, 0, 0);
        public int Updates;

        public EndPointJig(DbLine line) : base((Entity)RXObject.Create(line.Pointer, false)) => m_line = line;

        protected override SamplerStatus Sampler(JigPrompts prompts)
        {
            PromptPointResult r = prompts.AcquirePoint(new JigPromptPointOptions("End point"));
            // Either a cancel or a negative x ends the jig with Cancel.
            if (r.Status == PromptStatus.Cancel || r.Value.X < 0)
                return SamplerStatus.Cancel;
            // A repeated sample reports NoChange and skips Update. The input 1,1 / 1,1 / 4,5
            // therefore gives two updates.
            if (r.Value == m_sample)
                return SamplerStatus.NoChange;
            m_sample = r.Value;
            return SamplerStatus.OK;
        }

        // The stand-in's Curve has no EndPoint setter: the engine's line is moved.
        protected override bool Update()
        {
            Updates++;
            m_line.End = new Point3(m_sample.X, m_sample.Y, m_sample.Z);
            return true;
        }

        public Entity Line => Entity;
    }

    private sealed class RadiusJig : DrawJig
    {
        public readonly List<double> Draws = new List<double>(), ViewportDraws = new List<double>();
        private double m_radius;

        protected override SamplerStatus Sampler(JigPrompts prompts)
        {
            var options = new JigPromptDistanceOptions("Radius") { UseBasePoint = true, BasePoint = Point3d.Origin,
                UserInputControls = UserInputControls.NoZeroResponseAccepted | UserInputControls.NoNegativeResponseAccepted };
            options.Keywords.Add("Diameter");
            PromptDoubleResult r = prompts.AcquireDistance(options);
            // The value is stored before the status is checked, so a failed sample still
            // overwrites the radius.
            m_radius = r.Value;
            return r.Status == PromptStatus.OK ? SamplerStatus.OK : SamplerStatus.Cancel;
        }

        protected override bool WorldDraw(WorldDraw draw)
        {
            Draws.Add(m_radius);
            // Returns false from radius 3 upwards, which brings a viewport draw. 5 gets one and 2
            // does not.
            return draw != null && m_radius < 3;
        }

        // Drawn when the world draw asks for it.
        protected override void ViewportDraw(ViewportDraw draw) => ViewportDraws.Add(m_radius);
    }

    [Fact]
    public void DragAndJigsTakeTypedSamples()
    {
        var line = new DbLine(new Point3(0, 0, 0), new Point3(1, 0, 0));
        // Two samples, then an empty line ends the drag.
        Session.Typed("5,0\n7,0\n\n", (editor, drawing) =>
        {
            drawing.Database.Entities.Add(line);
            var samples = new List<Point3d>();
            var ended = new List<DraggingEndedEventArgs>();
            string prompt = null;
            editor.Dragging += (s, e) => prompt = e.Prompt;
            editor.DraggingEnded += (s, e) => ended.Add(e);
            SelectionSet selection = SelectionSet.FromObjectIds(new[] { new ObjectId(line.Id.Pointer) });
            PromptPointResult moved = editor.Drag(selection, "Move to", (Point3d p, ref Matrix3d xform) =>
            {
                Assert.True(editor.IsDragging);
                samples.Add(p);
                // NoChange at x = 7 leaves the last matrix in place, so the offset stays the 5
                // taken from the 5,0 sample.
                if (p.X > 6)
                    return SamplerStatus.NoChange;
                xform = Matrix3d.Displacement(new Vector3d(p.X, 0, 0));
                return SamplerStatus.OK;
            });
            Assert.Equal((PromptStatus.OK, new Point3d(7, 0, 0)), (moved.Status, moved.Value));
            Assert.Equal(new[] { new Point3d(5, 0, 0), new Point3d(7, 0, 0) }, samples);
            Assert.False(editor.IsDragging);
            // the callback's OK matrix moved the objects, its NoChange did not
            Assert.Equal("Move to: ", prompt);
            Assert.Equal((PromptStatus.OK, (ValueType)new Point3d(7, 0, 0), (ValueType)new Vector3d(5, 0, 0)), (ended[0].Status, ended[0].PickPoint, ended[0].Offset));
        });

        var endJig = new EndPointJig(line);
        Session.Typed("1,1\n1,1\n4,5\n\n", (editor, drawing) =>
        {
            PromptResult r = editor.Drag(endJig);
            Assert.Equal((PromptStatus.OK, new Point3d(4, 5, 0)), (r.Status, ((PromptPointResult)r).Value));
            Assert.Equal(2, endJig.Updates);
            Assert.Equal(new Point3d(4, 5, 0), ((Curve)endJig.Line).EndPoint);
        });
        Session.Typed("2,2\n-1,0\n", (editor, drawing) => Assert.Equal(PromptStatus.Cancel, editor.Drag(endJig).Status));
        // The input runs out after one sample, and the drag reports Cancel.
        Session.Typed("3,3\n", (editor, drawing) => Assert.Equal(PromptStatus.Cancel, editor.Drag(endJig).Status));
        endJig.Dispose();
    }

    [Fact]
    public void KeywordEndsAJigAndDrawJigDraws()
    {
        var jig = new RadiusJig();
        // 3,4 is 5 from the origin. 0 and -3 are refused, 2 is taken, and d ends the jig with the
        // keyword.
        string shown = Session.Typed("3,4\n0\n-3\n2\nd\n", (editor, drawing) =>
        {
            PromptResult r = editor.Drag(jig);
            Assert.Equal((PromptStatus.Keyword, "Diameter"), (r.Status, r.StringResult));
            Assert.Equal(new[] { 5.0, 2.0 }, jig.Draws);
            Assert.Equal(new[] { 5.0 }, jig.ViewportDraws);
        });
        // zero and negative distances are refused and asked again
        Assert.Contains("Value must be nonzero.", shown);
        Assert.Contains("Value must be positive.", shown);
    }
}
