// Stand-in for the CAD program's tool-palette frame, dialog-bar manager and file-dialog calls (not rebuilt): each forwards to Host.PaletteFrame or Host.FileDialog.
using System;
using Host;

namespace LanlaZa.Windows
{
    internal static unsafe partial class NativeMethods
    {
        private static ACDialogBarMngr* s_manager;

        internal static void* @new(ulong size) => Module1.@new(size);

        internal static void delete(void* p, ulong size) => Module1.delete(p, size);

        private static PaletteFrame Bar(void* bar) => Objects.Get<PaletteFrame>(bar);

        internal static ACDialogBarMngr* GetDialogBarManager()
        {
            if (s_manager == null)
                s_manager = (ACDialogBarMngr*)Objects.Wrap(PaletteBarManager.Current);
            return s_manager;
        }

        internal static bool GetAutoRollUp(ACDialogBarMngr* mgr, ACDialogBar* bar) => Bar(bar).AutoRollUp;

        internal static void SetAutoRollUp(ACDialogBarMngr* mgr, ACDialogBar* bar, bool autoRollUp) => Bar(bar).AutoRollUp = autoRollUp;

        internal static ACDB_STATE GetDockState(ACDialogBarMngr* mgr, ACDialogBar* bar) => (ACDB_STATE)Bar(bar).DockState;

        internal static void DockBar(ACDialogBarMngr* mgr, ACDialogBar* bar, ACDB_STATE state, bool autoRollUp)
        {
            Bar(bar).DockState = (int)state;
            Bar(bar).AutoRollUp = autoRollUp;
        }

        internal static void FloatBar(ACDialogBarMngr* mgr, ACDialogBar* bar) => Bar(bar).DockState = (int)ACDB_STATE.Floating;

        internal static void SetOpacity(ACDialogBarMngr* mgr, ACDialogBar* bar, int opacity, int activeOpacity)
        {
            Bar(bar).SetOpacity(opacity, activeOpacity);
        }

        internal static void GetOpacity(ACDialogBarMngr* mgr, ACDialogBar* bar, int* opacity, int* activeOpacity)
        {
            *opacity = Bar(bar).BarOpacity;
            *activeOpacity = Bar(bar).ActiveOpacity;
        }

        internal static bool IsBarVisible(ACDialogBarMngr* mgr, ACDialogBar* bar) => Bar(bar).Visible;

        internal static void ShowBar(ACDialogBarMngr* mgr, ACDialogBar* bar, bool show) => Bar(bar).Visible = show;

        internal static CMgdIcadToolPalette* CreatePalette(string name) => (CMgdIcadToolPalette*)Objects.Wrap(new PaletteFrame(name));

        internal static void DestroyPalette(CMgdIcadToolPalette* palette)
        {
            Bar(palette).ReleasePages();
            Bar(palette).Dispose();
            Objects.Release((IntPtr)palette);
        }

        internal static string GetPaletteName(CMgdIcadToolPalette* palette) => Bar(palette).Text;

        internal static void SetPaletteName(CMgdIcadToolPalette* palette, string name) => Bar(palette).Text = name;

        internal static CMgdIcadToolPalette.MgdIcadToolPaletteStyle GetPaletteStyle(CMgdIcadToolPalette* palette) => (CMgdIcadToolPalette.MgdIcadToolPaletteStyle)Bar(palette).Style;

        internal static void SetPaletteStyle(CMgdIcadToolPalette* palette, CMgdIcadToolPalette.MgdIcadToolPaletteStyle style) => Bar(palette).Style = (int)style;

        internal static CMgdIcadToolPalettePage* AddPage(CMgdIcadToolPalette* palette, string name, object content) => (CMgdIcadToolPalettePage*)Bar(palette).AddPage(name, content);

        internal static string GetPageName(CMgdIcadToolPalettePage* page) => Objects.Get<PalettePage>(page).Text;

        internal static void SetPageName(CMgdIcadToolPalettePage* page, string name) => Objects.Get<PalettePage>(page).Text = name;

        internal static string ShowSaveFileDialog(string title, string defaultName, string extension, string dialogName, int flags) => FileDialog.GetSaveFileName(title, defaultName, extension, flags);
    }
}
