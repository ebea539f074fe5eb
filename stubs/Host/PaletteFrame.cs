// Stand-in for the CAD program's tool-palette frame and dialog-bar manager (not rebuilt): a WinForms tool window with one tab page per palette.
namespace Host;

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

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

/// <summary>One tool-palette frame (a dialog bar): a tool window with a tab page per palette.</summary>
public sealed class PaletteFrame : Form
{
    public int Style;
    public bool AutoRollUp;
    public int BarOpacity = 100;
    public int ActiveOpacity = 100;
    private int dockState;
    private readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };
    public readonly List<PalettePage> Pages = new List<PalettePage>();
    public readonly List<IPaletteReactor> Reactors = new List<IPaletteReactor>();

    public PaletteFrame(string name)
    {
        Text = name;
        FormBorderStyle = FormBorderStyle.SizableToolWindow;
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.Manual;
        Bounds = new Rectangle(40, 40, 300, 400);
        Controls.Add(tabs);
    }

    /// <summary>ACDB_STATE: 0 floating, 1 left, 2 top, 3 right, 4 bottom; a docked bar lies along that edge of the screen.</summary>
    public int DockState
    {
        get => dockState;
        set
        {
            dockState = value;
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            // Docking here only moves and stretches the window along the screen's working area;
            // the host docks the bar inside its main window.
            if (value == 1) Bounds = new Rectangle(area.Left, area.Top, Width, area.Height);
            else if (value == 2) Bounds = new Rectangle(area.Left, area.Top, area.Width, Height);
            else if (value == 3) Bounds = new Rectangle(area.Right - Width, area.Top, Width, area.Height);
            else if (value == 4) Bounds = new Rectangle(area.Left, area.Bottom - Height, area.Width, Height);
        }
    }

    /// <summary>Opacity in percent: the active (rolled-over) value while the frame is active, the other otherwise.</summary>
    public void SetOpacity(int opacity, int activeOpacity)
    {
        BarOpacity = opacity;
        ActiveOpacity = activeOpacity;
        Opacity = (ActiveForm == this ? activeOpacity : opacity) / 100.0;
    }

    protected override void OnActivated(EventArgs e)
    {
        base.OnActivated(e);
        Opacity = ActiveOpacity / 100.0;
    }

    protected override void OnDeactivate(EventArgs e)
    {
        base.OnDeactivate(e);
        Opacity = BarOpacity / 100.0;
    }

    /// <summary>Closing asks each reactor first; a veto keeps the frame open, otherwise it hides and the reactors hear Close.</summary>
    protected override void OnFormClosing(FormClosingEventArgs e)
    {
        base.OnFormClosing(e);
        e.Cancel = true;
        bool go = true;
        foreach (IPaletteReactor reactor in Reactors.ToArray())
            go &= reactor.BeginClose();
        if (!go)
            return;
        Hide();
        foreach (IPaletteReactor reactor in Reactors.ToArray())
            reactor.Close();
    }

    /// <summary>Adds a page holding content (a WinForms Control is shown on it; a WPF Visual is kept) and returns its engine pointer.</summary>
    public IntPtr AddPage(string name, object content)
    {
        PalettePage page = new PalettePage { Text = name, Content = content };
        // Other content, such as a WPF Visual, is stored but never shown, unlike the host's
        // palette.
        if (content is Control control)
        {
            control.Dock = DockStyle.Fill;
            page.Controls.Add(control);
        }
        page.Pointer = Objects.Wrap(page);
        Pages.Add(page);
        tabs.TabPages.Add(page);
        return page.Pointer;
    }

    public void ReleasePages()
    {
        foreach (PalettePage page in Pages)
            Objects.Release(page.Pointer);
        Pages.Clear();
    }
}

public sealed class PalettePage : TabPage
{
    public object Content;
    public IntPtr Pointer;
}
