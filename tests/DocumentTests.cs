namespace Tests;

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Host;
using LanlaZa.ApplicationServices;
using Xunit;
using Application = LanlaZa.ApplicationServices.Core.Application;

public class DocumentTests
{
    /// <summary>
    /// Input and output are restored in finally, so a throwing command does not leave later runs on
    /// the finished reader.
    /// </summary>
    internal static string Run(string input)
    {
        var output = new StringWriter();
        CommandLine.Input = new StringReader(input);
        CommandLine.Output = output;
        try
        {
            CommandLine.Run();
        }
        finally
        {
            CommandLine.Input = Console.In;
            CommandLine.Output = Console.Out;
        }
        return output.ToString();
    }

    /// <summary>
    /// Reaches the host document through the pointer the wrapper holds.
    /// </summary>
    private static string Name(Document doc) => ((HostDocument)Objects.Get(doc.UnmanagedObject)).Name;

    [Fact]
    public void DocumentsWrapTheHostDrawingsWithTheirDatabaseAndUserData()
    {
        HostDocument first = HostApplication.Open("D1a.dwg"), second = HostApplication.Open("D1b.dwg");
        try
        {
            Document[] docs = Application.DocumentManager.Cast<Document>().ToArray();
            // The manager enumerates the documents in the host's order.
            Assert.Equal(HostApplication.Documents.Select(d => d.Pointer), docs.Select(d => d.UnmanagedObject));
            Assert.Equal(HostApplication.Documents.Count, Application.DocumentManager.Count);
            Document doc = Document.Create(second.Pointer);
            // Create returns the cached wrapper for a pointer instead of a new one.
            Assert.Same(docs.Last(), doc);
            Assert.NotNull(doc.Editor);
            Assert.Equal(second.Database.Pointer, doc.Database.UnmanagedObject);
            Assert.Equal(second.Database.TransactionManager.Pointer, doc.TransactionManager.UnmanagedObject);
            doc.UserData["key"] = 1;
            // UserData belongs to the document: the same dictionary for each Create call, and not
            // shared with other documents.
            Assert.Same(doc.UserData, Document.Create(second.Pointer).UserData);
            Assert.False(Document.Create(first.Pointer).UserData.ContainsKey("key"));
            Assert.Equal(DocumentLockMode.NotLocked, doc.LockMode());
        }
        finally
        {
            HostApplication.Close(first);
            HostApplication.Close(second);
        }
    }

    [Fact]
    public void LockIsTakenThroughTheHostAndReleasedOnce()
    {
        HostDocument host = HostApplication.Open("D2.dwg");
        Document doc = Document.Create(host.Pointer);
        var events = new List<string>();
        DocumentLockModeWillChangeEventHandler willChange = (s, e) => events.Add("will " + e.MyCurrentMode + ">" + e.MyNewMode);
        DocumentLockModeChangedEventHandler changed = (s, e) => events.Add("changed " + e.MyPreviousMode + ">" + e.MyCurrentMode);
        Application.DocumentManager.DocumentLockModeWillChange += willChange;
        Application.DocumentManager.DocumentLockModeChanged += changed;
        try
        {
            DocumentLock docLock = doc.LockDocument();
            Assert.Equal(DocumentLockMode.Write, doc.LockMode());
            // The host records exactly one lock request, with the value 4.
            Assert.Equal(new[] { 4 }, host.Locks);
            docLock.Dispose();
            // The second Dispose does nothing: only one unlock pair of events is raised.
            docLock.Dispose();
            Assert.Equal(DocumentLockMode.NotLocked, doc.LockMode());
            Assert.Equal(new[] { "will NotLocked>Write", "changed NotLocked>Write", "will Write>NotLocked", "changed Write>NotLocked" }, events);
        }
        finally
        {
            Application.DocumentManager.DocumentLockModeWillChange -= willChange;
            Application.DocumentManager.DocumentLockModeChanged -= changed;
            HostApplication.Close(host);
        }
    }

    [Fact]
    public void VetoedLockChangeLeavesTheModeUnchanged()
    {
        HostDocument host = HostApplication.Open("D2veto.dwg");
        Document doc = Document.Create(host.Pointer);
        string vetoed = null;
        // A veto in the Changed handler rolls the change back: LockDocument throws Vetoed,
        // ChangeVetoed is raised, and no host lock is left.
        DocumentLockModeChangedEventHandler veto = (s, e) => e.Veto();
        DocumentLockModeChangeVetoedEventHandler told = (s, e) => vetoed = Name(e.Document);
        Application.DocumentManager.DocumentLockModeChanged += veto;
        Application.DocumentManager.DocumentLockModeChangeVetoed += told;
        try
        {
            var error = Assert.Throws<Teigha.Runtime.Exception>(() => doc.LockDocument());
            Assert.Equal(Teigha.Runtime.ErrorStatus.Vetoed, error.ErrorStatus);
            Assert.Equal("D2veto.dwg", vetoed);
            Assert.Equal(DocumentLockMode.NotLocked, doc.LockMode());
            Assert.Empty(host.Locks);
        }
        finally
        {
            Application.DocumentManager.DocumentLockModeChanged -= veto;
            Application.DocumentManager.DocumentLockModeChangeVetoed -= told;
            HostApplication.Close(host);
        }
    }

    [Fact]
    public void DocumentManagerEventsFollowNewCloseAndSwitching()
    {
        HostDocument start = HostApplication.Open("D3.dwg");
        DocumentCollection docs = Application.DocumentManager;
        var events = new List<string>();
        DocumentCollectionEventHandler created = (s, e) => events.Add("Created " + Name(e.Document));
        DocumentCollectionEventHandler deactivated = (s, e) => events.Add("ToBeDeactivated " + Name(e.Document));
        DocumentCollectionEventHandler current = (s, e) => events.Add("BecameCurrent " + Name(e.Document));
        DocumentCollectionEventHandler destroying = (s, e) => events.Add("ToBeDestroyed " + Name(e.Document));
        DocumentDestroyedEventHandler destroyed = (s, e) => events.Add("Destroyed " + e.FileName);
        DocumentActivationChangedEventHandler activation = (s, e) => events.Add("ActivationChanged " + e.NewValue);
        docs.DocumentCreated += created;
        docs.DocumentToBeDeactivated += deactivated;
        docs.DocumentBecameCurrent += current;
        docs.DocumentToBeDestroyed += destroying;
        docs.DocumentDestroyed += destroyed;
        docs.DocumentActivationChanged += activation;
        // All six handlers share one DocManagerReactor; it stays until the last handler is
        // removed.
        Assert.Single(HostApplication.DocManagerReactors);
        DocManagerReactor reactor = HostApplication.DocManagerReactors[0];

        // NEW creates a document and makes it current, deactivating D3.dwg; CLOSE destroys it and
        // D3.dwg becomes current again.
        Run("NEW\nCLOSE\n");
        // Each toggle raises ActivationChanged with the new value.
        HostApplication.ActivationEnabled = false;
        HostApplication.ActivationEnabled = true;

        // NEW names its drawing itself, so the name is taken from the first event.
        string opened = events[0].Substring("Created ".Length);
        Assert.Equal(new[]
        {
            "Created " + opened, "ToBeDeactivated D3.dwg", "BecameCurrent " + opened,
            "ToBeDestroyed " + opened, "Destroyed " + opened, "BecameCurrent D3.dwg",
            "ActivationChanged False", "ActivationChanged True",
        }, events);

        docs.DocumentCreated -= created;
        docs.DocumentToBeDeactivated -= deactivated;
        docs.DocumentBecameCurrent -= current;
        docs.DocumentToBeDestroyed -= destroying;
        docs.DocumentDestroyed -= destroyed;
        // ActivationChanged still holds the reactor; removing it detaches the reactor with a
        // reference count of 0.
        Assert.Single(HostApplication.DocManagerReactors);
        docs.DocumentActivationChanged -= activation;
        Assert.Empty(HostApplication.DocManagerReactors);
        Assert.Equal(0, reactor.RefCount);
        HostApplication.Close(start);
    }

    [Fact]
    public void DocumentEventsFollowCommandsLispViewsAndClose()
    {
        HostDocument host = HostApplication.Open("D4.dwg");
        Document doc = Document.Create(host.Pointer);
        var events = new List<string>();
        int closes = 0;
        CommandEventHandler willStart = (s, e) => events.Add("WillStart " + e.GlobalCommandName);
        CommandEventHandler ended = (s, e) => events.Add("Ended " + e.GlobalCommandName);
        CommandEventHandler cancelled = (s, e) => events.Add("Cancelled " + e.GlobalCommandName);
        UnknownCommandEventHandler unknown = (s, e) => events.Add("Unknown " + e.GlobalCommandName);
        LispWillStartEventHandler lisp = (s, e) => events.Add("Lisp " + e.FirstLine);
        EventHandler lispEnded = (s, e) => events.Add("LispEnded");
        LayoutSwitchingEventHandler switching = (s, e) => events.Add("Switching " + e.OldLayout + ">" + e.NewLayout);
        LayoutSwitchedEventHandler switched = (s, e) => events.Add("Switched " + e.NewLayout);
        EventHandler view = (s, e) => events.Add("ViewChanged");
        EventHandler pickfirst = (s, e) => events.Add("ImpliedSelectionChanged");
        // The first close is vetoed and the second goes through.
        DocumentBeginCloseEventHandler beginClose = (s, e) => { events.Add("BeginClose " + Name((Document)s)); if (closes++ == 0) e.Veto(); };
        EventHandler aborted = (s, e) => events.Add("CloseAborted");
        EventHandler willClose = (s, e) => events.Add("CloseWillStart");
        doc.CommandWillStart += willStart;
        doc.CommandEnded += ended;
        doc.CommandCancelled += cancelled;
        doc.UnknownCommand += unknown;
        doc.LispWillStart += lisp;
        doc.LispEnded += lispEnded;
        doc.LayoutSwitching += switching;
        doc.LayoutSwitched += switched;
        doc.ViewChanged += view;
        doc.ImpliedSelectionChanged += pickfirst;
        doc.BeginDocumentClose += beginClose;
        doc.CloseAborted += aborted;
        doc.CloseWillStart += willClose;
        // All thirteen handlers share one document reactor and one editor reactor.
        Assert.Single(host.Reactors);
        Assert.Single(host.EditorReactors);

        // LINE with two points ends; LINE with an empty line cancels; the vetoed CLOSE gives
        // CloseAborted, yet the command still ends.
        Run("LINE\n0,0\n1,1\nLINE\n\nFOO\n(setq a 1)\nCLOSE\n");
        host.SwitchLayout("Layout1");
        host.Regen();
        host.SetPickfirst(host.Database.Entities[0]);
        // This CLOSE is allowed, so the host drawing leaves the document list.
        Run("CLOSE\n");

        Assert.Equal(new[]
        {
            "WillStart LINE", "Ended LINE", "WillStart LINE", "Cancelled LINE", "Unknown FOO", "Lisp (setq a 1)", "LispEnded",
            "WillStart CLOSE", "BeginClose D4.dwg", "CloseAborted", "Ended CLOSE",
            "Switching Model>Layout1", "Switched Layout1", "ViewChanged", "ImpliedSelectionChanged",
            "WillStart CLOSE", "BeginClose D4.dwg", "CloseWillStart", "Ended CLOSE",
        }, events);
        Assert.DoesNotContain(host, HostApplication.Documents);

        // Handlers removed after the close still detach the host reactors.
        doc.CommandWillStart -= willStart;
        doc.CommandEnded -= ended;
        doc.CommandCancelled -= cancelled;
        doc.UnknownCommand -= unknown;
        doc.LispWillStart -= lisp;
        doc.LispEnded -= lispEnded;
        doc.LayoutSwitching -= switching;
        doc.LayoutSwitched -= switched;
        doc.ViewChanged -= view;
        doc.ImpliedSelectionChanged -= pickfirst;
        doc.BeginDocumentClose -= beginClose;
        doc.CloseAborted -= aborted;
        doc.CloseWillStart -= willClose;
        Assert.Empty(host.Reactors);
        Assert.Empty(host.EditorReactors);
    }
}
