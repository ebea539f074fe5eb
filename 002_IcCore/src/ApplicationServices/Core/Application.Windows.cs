using System;
using System.Windows;

namespace LanlaZa.ApplicationServices.Core
{
    public partial class Application
    {
        /// <summary>
        /// The value of the named system variable.
        /// </summary>
        public static object GetSystemVariable(string name)
        {
            // Null from the host is treated as an unknown name and raised as InvalidInput carrying
            // that name.
            object value = Module1.icedGetVar(name);
            if (value == null)
                throw new Teigha.Runtime.Exception(Teigha.Runtime.ErrorStatus.InvalidInput, name);
            return value;
        }

        /// <summary>
        /// Device-independent units (1/96 inch) to pixels of the main window's screen.
        /// </summary>
        internal static unsafe POINT ConvertToPixelCoords(Point point)
        {
            Vector scale = LanlaZa.Windows.Window.GetDeviceIndependentScale(new IntPtr(Module1.GetMainWindowHandle()));
            // Example: with a scale of 1.5, (100, 20.5) gives (150, 31). Math.Round rounds ties to
            // even, so 2.5 becomes 2.
            return new POINT((int)Math.Round(point.X * scale.X), (int)Math.Round(point.Y * scale.Y));
        }

        /// <summary>
        /// Restores the window's position and size kept in its dialog section.
        /// </summary>
        private static void OnWpfFormLoad_Persistence(object sender, EventArgs e)
        {
            Window window = (Window)sender;
            // A missing key yields the window's current value, so the first load keeps the
            // window's own layout. Stored values must be doubles or the cast throws.
            using (IConfigurationSection section = UserConfigurationManager.OpenDialogSection(window))
            {
                window.Left = (double)section.ReadProperty("Left", window.Left);
                window.Top = (double)section.ReadProperty("Top", window.Top);
                window.Width = (double)section.ReadProperty("Width", window.Width);
                window.Height = (double)section.ReadProperty("Height", window.Height);
            }
        }

        /// <summary>
        /// Keeps the window's position and size in its dialog section.
        /// </summary>
        private static void OnWpfFormClosed_Persistence(object sender, EventArgs e)
        {
            Window window = (Window)sender;
            using (IConfigurationSection section = UserConfigurationManager.OpenDialogSection(window))
            {
                section.WriteProperty("Left", window.Left);
                section.WriteProperty("Top", window.Top);
                // The rendered size is saved, which may differ from the Width and Height the load
                // assigned.
                section.WriteProperty("Width", window.ActualWidth);
                section.WriteProperty("Height", window.ActualHeight);
            }
        }
    }

    /// <summary>
    /// Shows a WPF window modally over a native owner: the owner is disabled while the window is shown.
    /// </summary>
    internal sealed unsafe class WpfShowModalWindow : IDisposable
    {
        private readonly IntPtr m_owner;
        private readonly Window m_window;
        private bool m_ownerDisabled;

        internal WpfShowModalWindow(IntPtr owner, Window window)
        {
            m_owner = owner;
            m_window = window;
        }

        internal void ShowModalWindow()
        {
            // The owner is disabled before ShowDialog so it takes no input while the window is up.
            // Only Dispose enables it again, so callers need using to restore it when ShowDialog
            // throws.
            if (m_owner != IntPtr.Zero)
            {
                Module1.EnableWindow((WindowHandle*)m_owner.ToPointer(), 0);
                m_ownerDisabled = true;
            }
            m_window.ShowDialog();
        }

        public void Dispose()
        {
            // The owner is re-enabled only if this object disabled it. A second Dispose does
            // nothing.
            if (m_ownerDisabled)
            {
                Module1.EnableWindow((WindowHandle*)m_owner.ToPointer(), 1);
                m_ownerDisabled = false;
            }
        }
    }
}
