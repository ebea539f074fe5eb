// Stand-in for the CAD program's tool-palette frame and dialog-bar manager (not rebuilt): plain objects holding a palette set's state, no window yet.
namespace Host;

using System;
using System.Collections.Generic;

/// <summary>The host's one dialog-bar manager; each bar (PaletteFrame) keeps its own dock, roll-up and opacity state.</summary>
public sealed class PaletteBarManager
{
    public static readonly PaletteBarManager Current = new PaletteBarManager();
}

/// <summary>A palette-set reactor: BeginClose returns false when the close is vetoed; Close follows a close that went on.</summary>
public interface IPaletteReactor
{
    bool BeginClose();
    void Close();
}

/// <summary>One tool-palette frame (a dialog bar) with its pages.</summary>
public sealed class PaletteFrame
{
    public string Name = string.Empty;
    public int Style;
    public int DockState;
    public bool AutoRollUp;
    public int Opacity = 100;
    public int ActiveOpacity = 100;
    public bool Visible;
    public readonly List<PalettePage> Pages = new List<PalettePage>();
    public readonly List<IPaletteReactor> Reactors = new List<IPaletteReactor>();

    /// <summary>Adds a page holding content (a WinForms Control or a WPF Visual) and returns its engine pointer.</summary>
    public IntPtr AddPage(string name, object content)
    {
        PalettePage page = new PalettePage { Name = name, Content = content };
        page.Handle = Objects.Wrap(page);
        Pages.Add(page);
        return page.Handle;
    }

    public void ReleasePages()
    {
        foreach (PalettePage page in Pages)
            Objects.Release(page.Handle);
        Pages.Clear();
    }
}

public sealed class PalettePage
{
    public string Name = string.Empty;
    public object Content;
    public IntPtr Handle;
}
