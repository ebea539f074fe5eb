namespace Tests;

using System;
using System.Collections.Generic;
using Host;
using LanlaZa.ApplicationServices;
using LanlaZa.EditorInput;
using Teigha.DatabaseServices;
using Teigha.Geometry;
using Teigha.Runtime;
using Xunit;

public class EditorEventTests
{
    [Fact]
    public void PointMonitorAndQuiescentStateFollowTheCommandLine()
    {
        // "1,2" and "3,4" are points and raise the monitor; "5" is a distance and raises none;
        // LINE then takes two more points.
        Session.Typed("1,2\n3,4\n5\nLINE\n0,0\n1,1\n", (editor, drawing) =>
        {
            var events = new List<string>();
            // Taken before subscribing, so the check at the end shows that unsubscribing restores
            // the count.
            int reactors = drawing.EditorReactors.Count;
            PointMonitorEventHandler monitor = (s, e) => events.Add("point " + (int)e.Context.History + " " + e.Context.PointComputed + " " + (e.Context.DrawContext != null));
            EventHandler entering = (s, e) => events.Add("entering"), leaving = (s, e) => events.Add("leaving");
            editor.PointMonitor += monitor;
            editor.EnteringQuiescentState += entering;
            editor.LeavingQuiescentState += leaving;
            editor.GetPoint("From");
            editor.GetDistance(new PromptDistanceOptions("Length") { UseBasePoint = true, BasePoint = Point3d.Origin });
            editor.GetDistance(new PromptDistanceOptions("Length") { UseBasePoint = true, BasePoint = Point3d.Origin });
            CommandLine.Run();
            // a typed point: not from a digitizer (2), from the keyboard (524288); a number is no point
            string typed = "point 524290 True True";
            Assert.Equal(new[] { typed, typed }, events.GetRange(0, 2));
            Assert.Equal(new[] { "leaving", typed, typed, "entering" }, events.GetRange(events.Count - 4, 4));
            editor.PointMonitor -= monitor;
            editor.EnteringQuiescentState -= entering;
            editor.LeavingQuiescentState -= leaving;
            Assert.Empty(drawing.PointMonitors);
            Assert.Equal(reactors, drawing.EditorReactors.Count);
        });
    }

    [Fact]
    public void ViewCallsGoToTheHostView()
    {
        Session.Typed("", (editor, drawing) =>
        {
            var events = new List<string>();
            editor.Document.LayoutSwitched += (s, e) => events.Add(e.NewLayout);
            editor.Document.ViewChanged += (s, e) => events.Add("view");
            editor.SwitchToPaperSpace();
            // Paper space gives viewport 1 and model space 2; a point left of the view, x = -1,
            // gives 0.
            Assert.Equal(1, editor.GetViewportNumber(new System.Windows.Point(10, 10)));
            editor.SwitchToModelSpace();
            Assert.Equal(2, editor.GetViewportNumber(new System.Windows.Point(10, 10)));
            Assert.Equal(0, editor.GetViewportNumber(new System.Windows.Point(-1, 10)));
            editor.Regen();
            var record = new DbViewTableRecord { Name = "Plan", Center = new Point3(5, 5, 0), Height = 10 };
            editor.SetCurrentView((ViewTableRecord)RXObject.Create(record.Pointer, false));
            Assert.Equal(("Plan", 10.0), (drawing.View.Name, drawing.View.Height));
            // Layout1 and Model come from the two switches; each "view" comes from Regen and from
            // SetCurrentView.
            Assert.Equal(new[] { "Layout1", "Model", "view", "view" }, events);
            int updates = HostApplication.DisplayUpdates;
            editor.UpdateScreen();
            Assert.Equal(updates + 1, HostApplication.DisplayUpdates);
        });
    }
}
