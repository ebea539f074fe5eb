// Stand-in for the CAD program's reactor interfaces (not rebuilt): the base classes a module derives its reactors from
// and registers with the document manager, a drawing, a drawing's editor or the application. A reactor that vetoes
// sets its flag, which the host reads before it goes on.
namespace Host;

using System;
using System.Collections.Generic;

public abstract class Reactor : RxObject
{
    protected Reactor(string className)
        : base(className)
    {
    }

    /// <summary>Set by the reactor's module to refuse the change it is being told of.</summary>
    public bool Vetoed { get; set; }

    /// <summary>Tells each reactor registered (the list may change meanwhile); true when one of them vetoed.</summary>
    public static bool Raise<T>(List<T> reactors, Action<T> call) where T : Reactor
    {
        bool vetoed = false;
        foreach (T reactor in reactors.ToArray())
        {
            reactor.Vetoed = false;
            call(reactor);
            vetoed |= reactor.Vetoed;
            reactor.Vetoed = false;
        }
        return vetoed;
    }
}

/// <summary>Told of drawings opened, switched and closed, and of their lock modes (HostApplication.DocManagerReactors).</summary>
public abstract class DocManagerReactor : Reactor
{
    protected DocManagerReactor()
        : base("IcApDocManagerReactor")
    {
    }

    public virtual void DocumentCreateStarted(HostDocument doc) { }
    public virtual void DocumentCreated(HostDocument doc) { }
    public virtual void DocumentCreateCanceled(HostDocument doc) { }
    public virtual void DocumentToBeActivated(HostDocument doc) { }
    public virtual void DocumentActivated(HostDocument doc) { }
    public virtual void DocumentBecameCurrent(HostDocument doc) { }
    public virtual void DocumentToBeDeactivated(HostDocument doc) { }
    public virtual void DocumentToBeDestroyed(HostDocument doc) { }
    public virtual void DocumentDestroyed(string fileName) { }
    public virtual void DocumentActivationModified(bool activation) { }
    public virtual void DocumentLockModeWillChange(HostDocument doc, int myCurrentMode, int myNewMode, int currentMode, string globalCommandName) { }
    /// <summary>Vetoing here undoes the change; DocumentLockModeChangeVetoed follows.</summary>
    public virtual void DocumentLockModeChanged(HostDocument doc, int myCurrentMode, int myPreviousMode, int currentMode, string globalCommandName) { }
    public virtual void DocumentLockModeChangeVetoed(HostDocument doc, string globalCommandName) { }
}

/// <summary>Told of a drawing's layout, view and pickfirst changes (HostDocument.Reactors).</summary>
public abstract class DocumentReactor : Reactor
{
    protected DocumentReactor()
        : base("IcApDocumentReactor")
    {
    }

    public virtual void LayoutSwitching(string oldLayout, string newLayout) { }
    public virtual void LayoutSwitched(string newLayout) { }
    public virtual void ViewChanged() { }
    public virtual void PickfirstModified() { }
}

/// <summary>Told of the commands, Lisp expressions and closing of one drawing (HostDocument.EditorReactors).</summary>
public abstract class EditorReactor : Reactor
{
    protected EditorReactor()
        : base("IcEdEditorReactor")
    {
    }

    public virtual void CommandWillStart(string globalCommandName) { }
    public virtual void CommandEnded(string globalCommandName) { }
    public virtual void CommandCancelled(string globalCommandName) { }
    public virtual void CommandFailed(string globalCommandName) { }
    public virtual void UnknownCommand(string globalCommandName) { }
    public virtual void LispWillStart(string firstLine) { }
    public virtual void LispEnded() { }
    public virtual void LispCancelled() { }
    /// <summary>Vetoing keeps the drawing open; CloseAborted follows.</summary>
    public virtual void BeginClose() { }
    public virtual void CloseAborted() { }
    public virtual void CloseWillStart() { }
    public virtual void BeginDragSequence(string prompt) { }
    public virtual void EndDragSequence(int status, Point3? pickPoint, Point3? dragOffset) { }
    public virtual void BeginQuiescentState() { }
    public virtual void EndQuiescentState() { }
}

/// <summary>Told of double-clicks, quitting and system variables (HostApplication.ApplicationReactors).</summary>
public abstract class ApplicationReactor : Reactor
{
    protected ApplicationReactor()
        : base("IcEdEditorReactor")
    {
    }

    public virtual void BeginDoubleClick(Point3 clickPoint) { }
    public virtual void BeginQuit() { }
    public virtual void QuitWillStart() { }
    public virtual void QuitAborted() { }
    public virtual void SysVarWillChange(DbDatabase db, string name) { }
    public virtual void SysVarChanged(DbDatabase db, string name, bool success) { }
}

/// <summary>Told when the host waits for input (HostApplication.ActivityReactors).</summary>
public abstract class ActivityReactor : Reactor
{
    protected ActivityReactor()
        : base("IcActivityTypeReactor")
    {
    }

    public virtual void Idle() { }
}
