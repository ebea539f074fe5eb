// Stand-in for the CAD program's windows (not rebuilt): a window is a handle (HWND, or the CWnd MFC makes of it) to a
// rectangle in pixels on a screen of the given DPI; the host draws nothing.
namespace Host;

public sealed class HostWindow : RxObject
{
    public HostWindow()
        : base("CWnd")
    {
    }

    /// <summary>The program's main frame.</summary>
    public static HostWindow Main { get; } = new HostWindow { Width = 1280, Height = 1024 };

    /// <summary>The window last brought to the foreground.</summary>
    public static HostWindow Foreground { get; set; } = Main;

    public int X { get; set; }
    public int Y { get; set; }
    public int Width { get; set; }
    public int Height { get; set; }

    /// <summary>Pixels per logical inch of the screen the window is on.</summary>
    public int Dpi { get; set; } = 96;

    /// <summary>The window that owns it (a dialog's owner); null for a top-level window.</summary>
    public HostWindow Owner { get; set; }

    public bool Visible { get; set; } = true;

    /// <summary>False while a modal window it owns is shown.</summary>
    public bool Enabled { get; set; } = true;

    /// <summary>Win32 SetWindowPos: SWP_NOSIZE 1 keeps the size, SWP_NOMOVE 2 the position.</summary>
    public void SetPos(int x, int y, int cx, int cy, uint flags)
    {
        if ((flags & 1) == 0)
        {
            Width = cx;
            Height = cy;
        }
        if ((flags & 2) == 0)
        {
            X = x;
            Y = y;
        }
    }
}

/// <summary>A window's device context.</summary>
public sealed class HostDeviceContext : RxObject
{
    public HostDeviceContext(HostWindow window)
        : base("HDC")
    {
        Window = window;
    }

    public HostWindow Window { get; }
}
