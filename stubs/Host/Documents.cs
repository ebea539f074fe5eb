// Stand-in for the CAD program's documents (not rebuilt): the drawings open in the host, each with its database.
namespace Host;

using System.Collections.Generic;

public class DbDatabase : RxObject
{
    public DbDatabase()
        : base("AcDbDatabase")
    {
    }

    public List<DbEntity> Entities { get; } = new List<DbEntity>();

    public RxObject TransactionManager { get; } = new RxObject("AcDbTransactionManager");
}

public class HostDocument : RxObject
{
    public HostDocument(string name)
        : base("IcApDocument")
    {
        Name = name;
    }

    public string Name { get; }

    public DbDatabase Database { get; } = new DbDatabase();

    public List<DocumentReactor> Reactors { get; } = new List<DocumentReactor>();

    /// <summary>The point monitors of the drawing's input points.</summary>
    public List<InputPointMonitor> PointMonitors { get; } = new List<InputPointMonitor>();

    /// <summary>The current view; null until one is set.</summary>
    public DbViewTableRecord View { get; set; }

    /// <summary>The reactors of the drawing's editor.</summary>
    public List<EditorReactor> EditorReactors { get; } = new List<EditorReactor>();

    /// <summary>The lock modes held, the last taken last (DocumentLockMode values: NotLocked 2, Write 4, ...).</summary>
    public List<int> Locks { get; } = new List<int>();

    /// <summary>The lock mode; the stand-in runs one execution context, so every lock is one of "my" locks.</summary>
    public int LockMode(bool includeMyLocks) => includeMyLocks && Locks.Count > 0 ? Locks[Locks.Count - 1] : 2;

    public string CurrentLayout { get; private set; } = "Model";

    /// <summary>Makes the named layout (Model or a paper-space layout) current.</summary>
    public void SwitchLayout(string layout)
    {
        if (layout == CurrentLayout)
            return;
        string old = CurrentLayout;
        Reactor.Raise(Reactors, r => r.LayoutSwitching(old, layout));
        CurrentLayout = layout;
        Reactor.Raise(Reactors, r => r.LayoutSwitched(layout));
    }

    /// <summary>Regenerates the drawing; its view is computed anew.</summary>
    public void Regen() => Reactor.Raise(Reactors, r => r.ViewChanged());

    /// <summary>The pickfirst (implied) selection.</summary>
    public List<DbEntity> Pickfirst { get; } = new List<DbEntity>();

    public void SetPickfirst(params DbEntity[] entities)
    {
        Pickfirst.Clear();
        Pickfirst.AddRange(entities);
        Reactor.Raise(Reactors, r => r.PickfirstModified());
    }
}

/// <summary>The CAD program itself: its open drawings, the current one first opened.</summary>
public static class HostApplication
{
    public static List<HostDocument> Documents { get; } = new List<HostDocument>();

    public static HostDocument Current { get; set; }

    /// <summary>The system variables, by upper-case name.</summary>
    public static Dictionary<string, object> SystemVariables { get; } = new Dictionary<string, object>
    {
        ["CPROFILE"] = "<<Unnamed Profile>>",
        ["LUNITS"] = (short)2,
        ["LUPREC"] = (short)4,
        ["AUNITS"] = (short)0,
        ["AUPREC"] = (short)0,
        ["ANGBASE"] = 0.0,
        ["PICKBOX"] = (short)3,
        ["FILEDIA"] = (short)0,
    };

    /// <summary>The program's registry root under HKEY_CURRENT_USER.</summary>
    public static string RegistryRoot { get; set; } = "Software\\LanlaZa\\ICAD\\21.11";

    public static List<DocManagerReactor> DocManagerReactors { get; } = new List<DocManagerReactor>();

    public static List<ApplicationReactor> ApplicationReactors { get; } = new List<ApplicationReactor>();

    public static List<ActivityReactor> ActivityReactors { get; } = new List<ActivityReactor>();

    private static int s_opened;

    /// <summary>Opens a drawing; a new one gets the next DrawingN.dwg name. A drawing already open is not opened again (null).</summary>
    public static HostDocument Open(string name = null)
    {
        // No file is read here: the database starts empty whatever the name, while the host loads
        // the named drawing.
        var doc = new HostDocument(name ?? "Drawing" + (s_opened + 1) + ".dwg");
        Reactor.Raise(DocManagerReactors, r => r.DocumentCreateStarted(doc));
        if (Documents.Exists(d => d.Name == doc.Name))
        {
            Reactor.Raise(DocManagerReactors, r => r.DocumentCreateCanceled(doc));
            return null;
        }
        s_opened++;
        Documents.Add(doc);
        Reactor.Raise(DocManagerReactors, r => r.DocumentCreated(doc));
        Activate(doc);
        return doc;
    }

    public static void Close(HostDocument doc)
    {
        Reactor.Raise(DocManagerReactors, r => r.DocumentToBeDestroyed(doc));
        Documents.Remove(doc);
        Reactor.Raise(DocManagerReactors, r => r.DocumentDestroyed(doc.Name));
        if (Current == doc)
        {
            Current = null;
            if (Documents.Count > 0)
                Activate(Documents[Documents.Count - 1]);
        }
    }

    /// <summary>Asks the drawing's editor reactors whether it may close: false (CloseAborted) when one vetoes, else CloseWillStart.</summary>
    public static bool BeginClose(HostDocument doc)
    {
        if (!MayClose(doc))
            return false;
        Reactor.Raise(doc.EditorReactors, r => r.CloseWillStart());
        return true;
    }

    private static bool MayClose(HostDocument doc)
    {
        if (!Reactor.Raise(doc.EditorReactors, r => r.BeginClose()))
            return true;
        Reactor.Raise(doc.EditorReactors, r => r.CloseAborted());
        return false;
    }

    /// <summary>Whether drawings may be switched.</summary>
    public static bool ActivationEnabled
    {
        get => s_activationEnabled;
        set
        {
            if (value == s_activationEnabled)
                return;
            s_activationEnabled = value;
            Reactor.Raise(DocManagerReactors, r => r.DocumentActivationModified(value));
        }
    }

    private static bool s_activationEnabled = true;

    /// <summary>Makes the drawing the current one; false when switching is disabled.</summary>
    public static bool Activate(HostDocument doc)
    {
        if (doc == Current)
            return true;
        if (!ActivationEnabled && Current != null)
            return false;
        HostDocument old = Current;
        if (old != null)
            Reactor.Raise(DocManagerReactors, r => r.DocumentToBeDeactivated(old));
        Reactor.Raise(DocManagerReactors, r => r.DocumentToBeActivated(doc));
        Current = doc;
        Reactor.Raise(DocManagerReactors, r => r.DocumentBecameCurrent(doc));
        Reactor.Raise(DocManagerReactors, r => r.DocumentActivated(doc));
        return true;
    }

    /// <summary>Takes a lock on the drawing; false when a reactor vetoes the change (the mode stays as it was).</summary>
    public static bool Lock(HostDocument doc, int mode, string globalCommandName)
    {
        int old = doc.LockMode(true);
        Reactor.Raise(DocManagerReactors, r => r.DocumentLockModeWillChange(doc, old, mode, old, globalCommandName));
        doc.Locks.Add(mode);
        if (!Reactor.Raise(DocManagerReactors, r => r.DocumentLockModeChanged(doc, mode, old, mode, globalCommandName)))
            return true;
        doc.Locks.RemoveAt(doc.Locks.Count - 1);
        Reactor.Raise(DocManagerReactors, r => r.DocumentLockModeChangeVetoed(doc, globalCommandName));
        return false;
    }

    /// <summary>Releases the lock taken last.</summary>
    public static void Unlock(HostDocument doc)
    {
        int old = doc.LockMode(true);
        int mode = doc.Locks.Count > 1 ? doc.Locks[doc.Locks.Count - 2] : 2;
        Reactor.Raise(DocManagerReactors, r => r.DocumentLockModeWillChange(doc, old, mode, old, ""));
        doc.Locks.RemoveAt(doc.Locks.Count - 1);
        Reactor.Raise(DocManagerReactors, r => r.DocumentLockModeChanged(doc, mode, old, mode, ""));
    }

    /// <summary>Sets a system variable, telling the application reactors before and after.</summary>
    public static void SetSystemVariable(string name, object value)
    {
        name = name.ToUpperInvariant();
        DbDatabase db = Current?.Database;
        Reactor.Raise(ApplicationReactors, r => r.SysVarWillChange(db, name));
        // Any name, type and value are stored here; the host rejects an unknown variable or a
        // value of the wrong type.
        SystemVariables[name] = value;
        Reactor.Raise(ApplicationReactors, r => r.SysVarChanged(db, name, true));
    }

    /// <summary>The user double-clicked at the point (WCS).</summary>
    public static void DoubleClick(Point3 point) => Reactor.Raise(ApplicationReactors, r => r.BeginDoubleClick(point));

    /// <summary>
    /// Quitting: every drawing is asked whether it may close; false (QuitAborted) when one vetoes. Otherwise
    /// QuitWillStart and each drawing's CloseWillStart; the drawings go with the program.
    /// </summary>
    public static bool Quit()
    {
        Reactor.Raise(ApplicationReactors, r => r.BeginQuit());
        foreach (HostDocument doc in Documents.ToArray())
        {
            if (!MayClose(doc))
            {
                Reactor.Raise(ApplicationReactors, r => r.QuitAborted());
                return false;
            }
        }
        Reactor.Raise(ApplicationReactors, r => r.QuitWillStart());
        foreach (HostDocument doc in Documents.ToArray())
            Reactor.Raise(doc.EditorReactors, r => r.CloseWillStart());
        return true;
    }

    /// <summary>How often the display was brought up to date.</summary>
    public static int DisplayUpdates { get; private set; }

    /// <summary>Brings the display up to date: the stand-in's display is the command line.</summary>
    public static void UpdateDisplay()
    {
        DisplayUpdates++;
        CommandLine.Output.Flush();
    }

    /// <summary>The host waits for input.</summary>
    public static void Idle() => Reactor.Raise(ActivityReactors, r => r.Idle());
}
