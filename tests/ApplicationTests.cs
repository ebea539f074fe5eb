namespace Tests;

using System;
using System.Collections.Generic;
using Host;
using LanlaZa.ApplicationServices;
using Microsoft.Win32;
using Xunit;
using Application = LanlaZa.ApplicationServices.Core.Application;

public class ApplicationTests
{
    [Fact]
    public void ApplicationEventsFollowQuitSystemVariablesIdleAndDoubleClick()
    {
        // The handlers below are added before the host's reactor lists are checked, so the
        // single-reactor asserts see every event subscribed.
        HostDocument host = HostApplication.Open("A1.dwg");
        Document doc = Document.Create(host.Pointer);
        object pickbox = HostApplication.SystemVariables["PICKBOX"];
        var events = new List<string>();
        int idles = 0;
        // Quit events come from the application reactor and Idle from the activity reactor; the
        // asserts after the block expect exactly one of each.
        EventHandler beginQuit = (s, e) => events.Add("BeginQuit"), willQuit = (s, e) => events.Add("QuitWillStart");
        EventHandler aborted = (s, e) => events.Add("QuitAborted"), idle = (s, e) => idles++;
        SystemVariableChangingEventHandler changing = (s, e) => events.Add("Changing " + e.Name);
        // The handler reads the variable back, so it sees the value already set: "Changed PICKBOX
        // 5".
        SystemVariableChangedEventHandler changed = (s, e) => events.Add("Changed " + e.Name + " " + Application.GetSystemVariable(e.Name));
        BeginDoubleClickEventHandler click = (s, e) => events.Add("DoubleClick " + e.Location);
        // Vetoing the close until QuitAborted has been seen makes the first QUIT abort and the
        // second go through.
        DocumentBeginCloseEventHandler veto = (s, e) => { if (!events.Contains("QuitAborted")) e.Veto(); };
        Application.BeginQuit += beginQuit;
        Application.QuitWillStart += willQuit;
        Application.QuitAborted += aborted;
        Application.SystemVariableChanging += changing;
        Application.SystemVariableChanged += changed;
        Application.BeginDoubleClick += click;
        Application.Idle += idle;
        doc.BeginDocumentClose += veto;
        // All seven application handlers share one application reactor and one activity reactor;
        // removing the last handler detaches both.
        Assert.Single(HostApplication.ApplicationReactors);
        Assert.Single(HostApplication.ActivityReactors);
        try
        {
            // The lowercase "pickbox" is raised as "PICKBOX"; the two QUITs give
            // BeginQuit/QuitAborted and then BeginQuit/QuitWillStart.
            DocumentTests.Run("SETVAR\npickbox\n5\nQUIT\nQUIT\nLINE\n");
            HostApplication.DoubleClick(new Point3(1, 2, 3));

            Assert.Equal(new[]
            {
                "Changing PICKBOX", "Changed PICKBOX 5", "BeginQuit", "QuitAborted", "BeginQuit", "QuitWillStart", "DoubleClick (1,2,3)",
            }, events);
            Assert.Equal(3, idles);
        }
        finally
        {
            Application.BeginQuit -= beginQuit;
            Application.QuitWillStart -= willQuit;
            Application.QuitAborted -= aborted;
            Application.SystemVariableChanging -= changing;
            Application.SystemVariableChanged -= changed;
            Application.BeginDoubleClick -= click;
            Application.Idle -= idle;
            doc.BeginDocumentClose -= veto;
            // SETVAR changed the host's shared value, so it is put back for other tests.
            HostApplication.SystemVariables["PICKBOX"] = pickbox;
            HostApplication.Close(host);
        }
        Assert.Empty(HostApplication.ApplicationReactors);
        Assert.Empty(HostApplication.ActivityReactors);
    }

    [Fact]
    public void UpdateScreenVersionAndSystemVariablesComeFromTheHost()
    {
        int updates = HostApplication.DisplayUpdates;
        Application.UpdateScreen();
        Assert.Equal(updates + 1, HostApplication.DisplayUpdates);
        Assert.Equal(new Version(21, 11, 0, 0), Application.Version);
        // The lookup ignores case: "lunits" finds the host's LUNITS entry.
        Assert.Equal(HostApplication.SystemVariables["LUNITS"], Application.GetSystemVariable("lunits"));
        // An unknown name throws rather than returning null.
        Assert.Throws<Teigha.Runtime.Exception>(() => Application.GetSystemVariable("NOSUCHVAR"));
    }

    [Fact]
    public void ConfigurationSectionsLiveUnderTheHostRegistryRootAndProfile()
    {
        string root = HostApplication.RegistryRoot;
        // All sections are redirected under a test key that the finally block deletes.
        HostApplication.RegistryRoot = "Software\\LanlaZaTests\\ICAD";
        try
        {
            using (IConfigurationSection profile = Application.UserConfigurationManager.OpenCurrentProfile())
                profile.WriteProperty("Count", 42);
            using (IConfigurationSection dialog = Application.UserConfigurationManager.OpenDialogSection(this))
                dialog.WriteProperty("Left", 1.5);
            using (IConfigurationSection global = Application.UserConfigurationManager.OpenGlobalSection())
            using (IConfigurationSection sub = global.CreateSubsection("Sub"))
                sub.WriteProperty("On", true);

            string profileKey = "Software\\LanlaZaTests\\ICAD\\Profiles\\" + HostApplication.SystemVariables["CPROFILE"];
            // Values are written as strings, so 42 reads back from the registry as "42".
            Assert.Equal("42", Registry.CurrentUser.OpenSubKey(profileKey).GetValue("Count"));
            // A dialog section is keyed by the full type name of the object passed, under the
            // profile's Dialogs key.
            Assert.Equal("1.5", Registry.CurrentUser.OpenSubKey(profileKey + "\\Dialogs\\Tests.ApplicationTests").GetValue("Left"));
            using (IConfigurationSection global = Application.UserConfigurationManager.OpenGlobalSection())
            using (IConfigurationSection sub = global.OpenSubsection("Sub"))
                Assert.Equal(true, sub.ReadProperty("On", false));
        }
        finally
        {
            // With false, a key that was never written causes no throw.
            Registry.CurrentUser.DeleteSubKeyTree("Software\\LanlaZaTests", false);
            HostApplication.RegistryRoot = root;
        }
    }

    [Fact]
    public void SectionReadsAsTheDefaultsTypeOpensNoMissingSubsectionAndDeletes()
    {
        string root = HostApplication.RegistryRoot;
        HostApplication.RegistryRoot = "Software\\LanlaZaTests\\ICAD";
        try
        {
            using (IConfigurationSection global = Application.UserConfigurationManager.OpenGlobalSection())
            {
                global.WriteProperty("Size", 42);
                // A read converts to the type of the default: the stored 42 comes back as 42.0 or
                // as "42".
                Assert.Equal(42.0, global.ReadProperty("Size", 0.0));
                Assert.Equal("42", global.ReadProperty("Size", ""));
                // A missing name gives the default back.
                Assert.Equal(7, global.ReadProperty("Missing", 7));

                // Opening a missing subsection returns null and does not create it.
                Assert.Null(global.OpenSubsection("Missing"));

                global.Delete("Size");
                Assert.False(global.Contains("Size"));
                // CreateSubsection returns an open section, which is closed here before the
                // Contains check.
                global.CreateSubsection("Sub").Close();
                Assert.True(global.ContainsSubsection("Sub"));
                global.DeleteSubsection("Sub");
                Assert.False(global.ContainsSubsection("Sub"));
            }
        }
        finally
        {
            Registry.CurrentUser.DeleteSubKeyTree("Software\\LanlaZaTests", false);
            HostApplication.RegistryRoot = root;
        }
    }
}
