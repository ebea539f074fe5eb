// Stand-in for the CAD program's editor input (not rebuilt): the input point of each typed point told to the point
// monitors, drags and the quiescent state told to the editor reactors, views, model and paper space, viewport numbers.
namespace Host;

/// <summary>Told of each input point of a drawing (HostDocument.PointMonitors).</summary>
public abstract class InputPointMonitor : Reactor
{
    protected InputPointMonitor()
        : base("IcEdInputPointMonitor")
    {
    }

    public virtual void MonitorInputPoint(InputPoint input) { }
}

/// <summary>An input point: a point typed at the command line, in the drawing's current viewport.</summary>
public sealed class InputPoint : RxObject
{
    public InputPoint(HostDocument document, Point3 point)
        : base("IcEdInputPoint")
    {
        Document = document;
        RawPoint = point;
    }

    public HostDocument Document { get; }

    public Point3 RawPoint { get; }

    /// <summary>PointHistoryBits: not from a digitizer (2), from the keyboard (524288).</summary>
    public int History => 2 | 524288;

    /// <summary>A typed point is taken as typed: computed, with no object snap.</summary>
    public bool PointComputed => true;

    public int OsnapMask => 0;

    public int OsnapOverrides => 0;

    /// <summary>The current viewport's drawing context.</summary>
    public RxObject DrawContext { get; } = new RxObject("OdGiViewportDraw");
}

/// <summary>A named view: its center and size in the drawing.</summary>
public class DbViewTableRecord : DbObject
{
    public DbViewTableRecord()
        : base("AcDbViewTableRecord")
    {
    }

    public string Name { get; set; }
    public Point3 Center { get; set; }
    public double Height { get; set; }
    public double Width { get; set; }
}

public static class HostEditor
{
    /// <summary>A point typed at the command line: each point monitor of the current drawing is told.</summary>
    public static void PointTyped(Point3 point)
    {
        HostDocument doc = HostApplication.Current;
        if (doc == null || doc.PointMonitors.Count == 0)
            return;
        var input = new InputPoint(doc, point);
        Reactor.Raise(doc.PointMonitors, m => m.MonitorInputPoint(input));
        input.DrawContext.Release();
        input.Release();
    }

    public static void DragBegins(string prompt) => Raise(r => r.BeginDragSequence(prompt));

    /// <summary>A drag ended with the PromptStatus code, where it was picked and the offset of the dragged graphics.</summary>
    public static void DragEnded(int status, Point3? pickPoint, Point3? dragOffset) => Raise(r => r.EndDragSequence(status, pickPoint, dragOffset));

    /// <summary>Whether the command line is idle, waiting for a command.</summary>
    public static bool Quiescent { get; private set; }

    /// <summary>The command line becomes idle (true) or leaves idle for a command (false); the editor reactors are told of a change.</summary>
    public static void SetQuiescent(bool quiescent)
    {
        if (quiescent == Quiescent)
            return;
        Quiescent = quiescent;
        if (quiescent)
            Raise(r => r.BeginQuiescentState());
        else
            Raise(r => r.EndQuiescentState());
    }

    private static void Raise(System.Action<EditorReactor> call)
    {
        if (HostApplication.Current != null)
            Reactor.Raise(HostApplication.Current.EditorReactors, call);
    }

    /// <summary>MSPACE: the model layout becomes current.</summary>
    public static void ModelSpace() => HostApplication.Current.SwitchLayout("Model");

    /// <summary>PSPACE: the paper layout becomes current.</summary>
    public static void PaperSpace() => HostApplication.Current.SwitchLayout("Layout1");

    /// <summary>The view record becomes the current view of the current drawing (a copy of it); the view changed.</summary>
    public static void SetCurrentView(DbViewTableRecord view)
    {
        HostDocument doc = HostApplication.Current;
        doc.View = (DbViewTableRecord)view.Duplicate();
        Reactor.Raise(doc.Reactors, r => r.ViewChanged());
    }

    /// <summary>
    /// The number of the viewport under the point of the main window: the one tiled viewport (2) in model space, the
    /// paper space viewport (1) in a layout; 0 outside the window.
    /// </summary>
    public static int ViewportNumber(int x, int y)
    {
        HostWindow main = HostWindow.Main;
        if (x < main.X || y < main.Y || x >= main.X + main.Width || y >= main.Y + main.Height)
            return 0;
        return HostApplication.Current.CurrentLayout == "Model" ? 2 : 1;
    }
}
