using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using LanlaZa.Windows;
using Xunit;

namespace Tests;

public class PaletteTests
{
    /// <summary>
    /// Frames are found by title, so only one open frame may carry a given set's name.
    /// </summary>
    private static Host.PaletteFrame Frame(PaletteSet set) =>
        Application.OpenForms.OfType<Host.PaletteFrame>().Single(f => f.Text == set.Name);

    private static PaletteSet Shown(string name)
    {
        PaletteSet set = new PaletteSet(name, Guid.Empty);
        set.Add("Colours", new ListBox());
        set.Add("Layers", new Label());
        set.Visible = true;
        return set;
    }

    [Fact]
    public void PaletteSetShowsItsPalettesAsTabsOfTheFrame()
    {
        using PaletteSet set = Shown("Tools");
        set.Dock = DockSides.Left;
        // Renaming a palette renames its tab.
        set[1].Name = "Blocks";
        set.Name = "Drawing tools";
        Host.PaletteFrame frame = Frame(set);
        Assert.True(frame.Visible);
        Assert.Equal(new[] { "Colours", "Blocks" }, frame.Pages.Select(p => p.Text));
        Assert.Equal("Blocks", set[1].Name);
        Assert.Equal(DockSides.Left, set.Dock);
        // Docked left, the frame spans the screen's working-area height.
        Assert.Equal(Screen.PrimaryScreen.WorkingArea.Height, frame.Height);
        // read from another thread, the dispatcher is still the palette's
        System.Windows.Threading.Dispatcher seen = null;
        // Even when read from another thread, the dispatcher is the one of the thread that made
        // the set.
        var other = new System.Threading.Thread(() => seen = set.Dispatcher);
        other.Start();
        other.Join();
        Assert.Same(System.Windows.Threading.Dispatcher.CurrentDispatcher, seen);
    }

    [Fact]
    public void OpacityIsClampedAndRolloverStaysAtOrAboveIt()
    {
        using PaletteSet set = Shown("Opacity");
        // Both values must lie from 0 to 100.
        Assert.Throws<ArgumentOutOfRangeException>(() => set.Opacity = 101);
        Assert.Throws<ArgumentOutOfRangeException>(() => set.OpacityRollover = -1);
        set.OpacityRollover = 40;
        Assert.Equal((40, 40), (set.Opacity, set.OpacityRollover));
        set.Opacity = 70;
        // Rollover is never below opacity, so raising opacity to 70 raises rollover with it.
        Assert.Equal((70, 70), (set.Opacity, set.OpacityRollover));
        Assert.Equal((70, 70), (Frame(set).BarOpacity, Frame(set).ActiveOpacity));
    }

    [Fact]
    public void EventHolderIsMadeOnFirstSubscriptionAndFreedAfterLast()
    {
        using PaletteSet set = Shown("Holder");
        Host.PaletteFrame frame = Frame(set);
        PaletteSetBeginCloseEventHandler begin = (s, e) => { };
        EventHandler close = (s, e) => { };
        set.BeginClose += begin;
        set.Close += close;
        // One reactor serves both events and goes away only when the last handler does.
        Assert.Single(frame.Reactors);
        set.BeginClose -= begin;
        Assert.Single(frame.Reactors);
        set.Close -= close;
        Assert.Empty(frame.Reactors);
    }

    [Fact]
    public void VetoKeepsTheFrameOpenOtherwiseItClosesWithBeginCloseThenClose()
    {
        using PaletteSet set = Shown("Veto");
        var heard = new List<string>();
        // Only the first BeginClose vetoes. The second close goes through and Close follows it.
        set.BeginClose += (s, e) => { heard.Add("BeginClose"); if (heard.Count == 1) e.Veto(); };
        set.Close += (s, e) => heard.Add("Close");
        Frame(set).Close();
        Assert.True(set.Visible);
        Frame(set).Close();
        Assert.False(set.Visible);
        Assert.Equal(new[] { "BeginClose", "BeginClose", "Close" }, heard);
    }

    [Fact]
    public void SaveFileDialogGivesTheTypedNameOrCancel()
    {
        Host.CommandLine.Output = new StringWriter();
        // "plan" gets the default extension. The empty line, and then the end of input, each
        // cancel.
        Host.CommandLine.Input = new StringReader("plan\n\n");
        var dialog = new LanlaZa.Windows.SaveFileDialog("Save layout", "", "xml", "Layout", 0);
        Assert.Equal(DialogResult.OK, dialog.ShowDialog());
        Assert.Equal("plan.xml", dialog.Filename);
        Assert.Equal(DialogResult.Cancel, dialog.ShowDialog());
        Assert.Equal(DialogResult.Cancel, dialog.ShowDialog());
    }
}
