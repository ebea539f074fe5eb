/*
 * Bridges a native host application to managed callers. Static events sit in front of native
 * reactor holders. The first handler added to any editor event creates one shared editor holder
 * through Module1, and the first Idle handler creates an activity-type holder. Each holder is
 * destroyed once every event in its group has lost its last handler, which a per-group count
 * tracks, and the internal Fire methods raise the events. Dialog helpers give WPF windows a native
 * owner handle, falling back to the main window, show them modally through WpfShowModalWindow or
 * modelessly with weak tracking, and hook persistence handlers for size and position.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Reflection;
using System.Runtime.CompilerServices;
using LanlaZa.Runtime;
using LanlaZa.ApplicationServices;
using LanlaZa.ApplicationServices.Core;
using LanlaZa.EditorInput;

namespace LanlaZa.ApplicationServices.Core
{
    /// <summary>
    /// This class is a managed representation of the unmanaged application.
    /// This class primarily does the following:
    /// - Provides events for application level operations (e.g. quit and system variable events)
    /// - Provides a mechanism to show wpf windows as modal or modeless dialogs. The caller passes the
    ///   wpf form, the owner and a flag to persist the state. If the caller didn't explicitly specify an
    ///   owner window, the main application window will be used.
    /// - Provides a means to retrieve the application's main window.
    /// </summary>
    public partial class Application
    {
        #region Constructor

        /// <summary>
        /// Puts both holder pointers and both counts in their empty state before any event accessor
        /// can run, so the first add in each group sees a null holder and builds one.
        /// </summary>
        static unsafe Application()
        {
            m_pEditorReactorsHolder = null;
            intRefCountEditor = 0;
            m_pActivityTypeHolder = null;
            intRefCountActivityType = 0;
        }

        #endregion

        #region Editor Reactor Events

        /// <summary>
        /// Native holder shared by all five editor events; it is null until the first editor
        /// handler is added and is set back to null by RemoveReactorsEditor.
        /// </summary>
        private static unsafe AppEditorReactorsHolder* m_pEditorReactorsHolder;//hold unmanaged editor reactors

        /// <summary>
        /// Pair of int coordinates with x before y, in the sequential layout that C# structs get by
        /// default.
        /// </summary>
        internal struct POINT
        {
            public POINT(int x_, int y_) { x = x_; y = y_; }
            public int x;
            public int y;
        }
        /// <summary>
        /// Every editor event here follows this pattern: add makes sure the holder exists and bumps
        /// intRefCountEditor only when this event's delegate goes from null to set, and remove
        /// drops the count only when the last handler leaves, so the count tracks events with
        /// handlers, not handlers. The Synchronized accessors lock on the type, so a delegate
        /// change and its count change happen together.
        /// </summary>
        public static event BeginDoubleClickEventHandler BeginDoubleClick
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                SetReactorsEditor();
                if (m_pBeginDoubleClick == null)
                {
                    intRefCountEditor++;
                }
                m_pBeginDoubleClick += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                // A remove on an event that had no handlers leaves bNull true, so a stray remove
                // never decrements the count.
                bool bNull = (m_pBeginDoubleClick == null);
                m_pBeginDoubleClick -= value;
                if (!bNull && m_pBeginDoubleClick == null)
                {
                    intRefCountEditor--;
                    // Example: handlers on BeginDoubleClick and BeginQuit give a count of 2;
                    // removing the last BeginQuit handler leaves 1 and keeps the holder, and
                    // removing the last BeginDoubleClick handler reaches 0 and destroys it.
                    if (intRefCountEditor <= 0)
                    {
                        RemoveReactorsEditor();
                    }
                }
            }
        }
        /// <summary>
        /// Raises the event with a null sender because the event is static; with no handlers
        /// attached nothing happens.
        /// </summary>
        internal static void FireBeginDoubleClick(BeginDoubleClickEventArgs e)
        {
            if (m_pBeginDoubleClick != null)
            {
                m_pBeginDoubleClick(null, e);
            }
        }
        /// <summary>
        /// Counts editor events that currently have at least one handler; the &lt;= 0 tests in the
        /// remove accessors free the holder when it reaches zero.
        /// </summary>
        private static int intRefCountEditor; // remove reactor when it drops to 0
        private static BeginDoubleClickEventHandler m_pBeginDoubleClick;

        public static event EventHandler BeginQuit
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                SetReactorsEditor();
                if (m_pBeginQuit == null)
                {
                    intRefCountEditor++;
                }
                m_pBeginQuit += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                bool bNull = (m_pBeginQuit == null);
                m_pBeginQuit -= value;
                if (!bNull && m_pBeginQuit == null)
                {
                    intRefCountEditor--;
                    if (intRefCountEditor <= 0)
                    {
                        RemoveReactorsEditor();
                    }
                }
            }
        }
        internal static void FireBeginQuit(EventArgs e)
        {
            if (m_pBeginQuit != null)
            {
                m_pBeginQuit(null, e);
            }
        }
        private static EventHandler m_pBeginQuit;

        public static event EventHandler QuitAborted
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                SetReactorsEditor();
                if (m_pQuitAborted == null)
                {
                    intRefCountEditor++;
                }
                m_pQuitAborted += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                bool bNull = (m_pQuitAborted == null);
                m_pQuitAborted -= value;
                if (!bNull && m_pQuitAborted == null)
                {
                    intRefCountEditor--;
                    if (intRefCountEditor <= 0)
                    {
                        RemoveReactorsEditor();
                    }
                }
            }
        }
        internal static void FireQuitAborted(EventArgs e)
        {
            if (m_pQuitAborted != null)
            {
                m_pQuitAborted(null, e);
            }
        }
        private static EventHandler m_pQuitAborted;

        public static event EventHandler QuitWillStart
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                SetReactorsEditor();
                if (m_pQuitWillStart == null)
                {
                    intRefCountEditor++;
                }
                m_pQuitWillStart += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                bool bNull = (m_pQuitWillStart == null);
                m_pQuitWillStart -= value;
                if (!bNull && m_pQuitWillStart == null)
                {
                    intRefCountEditor--;
                    if (intRefCountEditor <= 0)
                    {
                        RemoveReactorsEditor();
                    }
                }
            }
        }
        internal static void FireQuitWillStart(EventArgs e)
        {
            if (m_pQuitWillStart != null)
            {
                m_pQuitWillStart(null, e);
            }
        }
        private static EventHandler m_pQuitWillStart;

        public static event SystemVariableChangedEventHandler SystemVariableChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                SetReactorsEditor();
                if (m_pSystemVariableChanged == null)
                {
                    intRefCountEditor++;
                }
                m_pSystemVariableChanged += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                bool bNull = (m_pSystemVariableChanged == null);
                m_pSystemVariableChanged -= value;
                if (!bNull && m_pSystemVariableChanged == null)
                {
                    intRefCountEditor--;
                    if (intRefCountEditor <= 0)
                    {
                        RemoveReactorsEditor();
                    }
                }
            }
        }
        /// <summary>
        /// Handlers run one after another on the calling thread in subscription order, so a handler
        /// that throws stops the ones after it and the exception reaches the native caller's side.
        /// </summary>
        internal static void FireSystemVariableChanged(SystemVariableChangedEventArgs e)
        {
            if (m_pSystemVariableChanged != null)
            {
                m_pSystemVariableChanged(null, e);
            }
        }
        private static SystemVariableChangedEventHandler m_pSystemVariableChanged;

        public static event SystemVariableChangingEventHandler SystemVariableChanging
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                SetReactorsEditor();
                if (m_pSystemVariableChanging == null)
                {
                    intRefCountEditor++;
                }
                m_pSystemVariableChanging += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                bool bNull = (m_pSystemVariableChanging == null);
                m_pSystemVariableChanging -= value;
                if (!bNull && m_pSystemVariableChanging == null)
                {
                    intRefCountEditor--;
                    if (intRefCountEditor <= 0)
                    {
                        RemoveReactorsEditor();
                    }
                }
            }
        }
        internal static void FireSystemVariableChanging(SystemVariableChangingEventArgs e)
        {
            if (m_pSystemVariableChanging != null)
            {
                m_pSystemVariableChanging(null, e);
            }
        }
        private static SystemVariableChangingEventHandler m_pSystemVariableChanging;
        #endregion

        #region ActivityType Reactor Events

        /// <summary>
        /// Native holder for the activity-type group, with its own count, so Idle handlers keep it
        /// alive independently of the editor holder.
        /// </summary>
        private static unsafe AppActivityTypeReactorHolder* m_pActivityTypeHolder;//hold activity type events

        /// <summary>
        /// Fires when the application stays idle.
        /// </summary>
        public static event EventHandler Idle
        {
            // Same add/remove pattern as the editor events, using SetReactorsActivityType and
            // intRefCountActivityType; one Idle handler or ten both give this event a contribution
            // of 1.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                SetReactorsActivityType();
                if (m_pIdle == null)
                {
                    intRefCountActivityType++;
                }
                m_pIdle += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                bool bNull = (m_pIdle == null);
                m_pIdle -= value;
                if (!bNull && m_pIdle == null)
                {
                    intRefCountActivityType--;
                    if (intRefCountActivityType <= 0)
                    {
                        RemoveReactorsActivityType();
                    }
                }
            }
        }
        internal static void FireIdle(EventArgs e)
        {
            if (m_pIdle != null)
            {
                m_pIdle(null, e);
            }
        }
        /// <summary>
        /// Counts activity-type events with at least one handler; when it reaches zero
        /// RemoveReactorsActivityType frees the holder.
        /// </summary>
        private static int intRefCountActivityType; // remove reactor when it drops to 0
        private static EventHandler m_pIdle;
        #endregion

        //---------------------------------------
        // Editor reactors
        //---------------------------------------
        internal static unsafe void RemoveReactorsEditor()
        {
            // Runs the native destructor before freeing the block with the same 8-byte size used
            // to allocate it. It then clears the field so a later add builds a fresh holder, and
            // with no holder it does nothing.
            if (null != m_pEditorReactorsHolder)
            {
                AppEditorReactorsHolder* pHolderTemp = m_pEditorReactorsHolder;
                if (null != pHolderTemp)
                {
                    Module1.DestructAppEditorReactorsHolder(pHolderTemp);
                    Module1.delete(pHolderTemp, 8ul);
                }
                m_pEditorReactorsHolder = null;
            }
        }
        /// <summary>
        /// Builds the holder only when none exists, so every add accessor can call it freely.
        /// Memory comes from Module1.@new and is constructed in place; if construction throws, the
        /// finally frees the raw block before the exception propagates and the field stays null.
        /// The field takes the pointer the constructor returns, so a null allocation leaves it null
        /// and the next add tries again.
        /// </summary>
        internal static unsafe void SetReactorsEditor()
        {
            if (null == m_pEditorReactorsHolder)
            {
                RemoveReactorsEditor();
                AppEditorReactorsHolder* pHolder = (AppEditorReactorsHolder*)Module1.@new(8ul);
                AppEditorReactorsHolder* pConstructed = null;
                bool bConstructed = false;
                try
                {
                    if (null != pHolder)
                    {
                        pConstructed = Module1.ConstructAppEditorReactorsHolder(pHolder);
                    }
                    // Set only after construction returns, so the finally can tell success from an
                    // exception.
                    bConstructed = true;
                }
                finally
                {
                    if (!bConstructed)
                    {
                        Module1.delete(pHolder, 8ul);
                    }
                }
                m_pEditorReactorsHolder = pConstructed;
            }
        }

        //---------------------------------------
        // ActivityType reactors
        //---------------------------------------
        internal static unsafe void RemoveReactorsActivityType()
        {
            // Destructs, frees and nulls the activity-type holder the same way
            // RemoveReactorsEditor handles the editor holder.
            if (null != m_pActivityTypeHolder)
            {
                AppActivityTypeReactorHolder* pHolderTemp = m_pActivityTypeHolder;
                if (null != pHolderTemp)
                {
                    Module1.DestructAppActivityTypeReactorHolder(pHolderTemp);
                    Module1.delete(pHolderTemp, 8ul);
                }
                m_pActivityTypeHolder = null;
            }
        }
        /// <summary>
        /// Mirrors SetReactorsEditor for the activity-type holder: same 8-byte allocation, in-place
        /// construction, and freeing of the raw block if the constructor throws.
        /// </summary>
        internal static unsafe void SetReactorsActivityType()
        {
            if (null == m_pActivityTypeHolder)
            {
                RemoveReactorsActivityType();
                AppActivityTypeReactorHolder* pHolder = (AppActivityTypeReactorHolder*)Module1.@new(8ul);
                AppActivityTypeReactorHolder* pConstructed = null;
                bool bConstructed = false;
                try
                {
                    if (null != pHolder)
                    {
                        pConstructed = Module1.ConstructAppActivityTypeReactorHolder(pHolder);
                    }
                    bConstructed = true;
                }
                finally
                {
                    if (!bConstructed)
                    {
                        Module1.delete(pHolder, 8ul);
                    }
                }
                m_pActivityTypeHolder = pConstructed;
            }
        }
        #region Methods

        #region helpers
        /// <summary>
        /// Creates the list on first use and prunes entries whose windows the garbage collector has
        /// already reclaimed.
        /// </summary>
        private static void RemoveDeadWindows()
        {
            if (m_modelessWindows == null)
                m_modelessWindows = new List<WeakReference>();

            // Walks backwards so RemoveAt never shifts an index not yet visited; for [live, dead,
            // dead] it removes index 2, then 1, and keeps 0.
            for (int i = m_modelessWindows.Count - 1; i >= 0; i--)
            {
                WeakReference weak = m_modelessWindows[i];
                if (!weak.IsAlive)
                    m_modelessWindows.RemoveAt(i);
            }
        }

        /// <summary>
        /// The body is empty, so attaching this to SourceInitialized changes nothing on the window.
        /// </summary>
        private static void OnWpfFormLoad_IconWorkaround(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// A non-zero handle is returned unchanged; IntPtr.Zero is replaced with the main window
        /// handle from Module1.
        /// </summary>
        protected unsafe static IntPtr GetSafeOwner(IntPtr owner)
        {
            if (null != owner.ToPointer())
                return owner;

            return new IntPtr(Module1.GetMainWindowHandle());
        }

        /// <summary>
        /// RemoveDeadWindows runs first both to prune and because it creates the list that the Add
        /// needs.
        /// </summary>
        protected static void AddModelessWindow(WeakReference form)
        {
            RemoveDeadWindows();
            m_modelessWindows.Add(form);
        }
        #endregion

        # region ShowModalWindow
        /// <summary>
        /// Show a modal dialog box and persist its location and size.
        /// </summary>
        /// <param name="owner">The form that will own the modal dialog box.</param>
        /// <param name="formToShow">The dialog box to show.</param>
        /// <param name="persistSizeAndPosition">Persist the location and size of the window.</param>
        /// <returns>A null value; the window's own result is not reported.</returns>
        public static Nullable<bool> ShowModalWindow(
            Window owner,
            Window formToShow,
            bool persistSizeAndPosition)
        {
            // WindowInteropHelper.Handle is IntPtr.Zero for a window whose native source does not
            // exist yet, so an owner that has not been shown is treated like a null owner and
            // resolves to the main window.
            return ShowModalWindow(null == owner ? IntPtr.Zero : new System.Windows.Interop.WindowInteropHelper(owner).Handle, formToShow, persistSizeAndPosition);
        }

        /// <summary>
        /// Show a modal dialog box and persist its location and size.
        /// </summary>
        /// <param name="owner">The form that will own the modal dialog box.</param>
        /// <param name="formToShow">The dialog box to show.</param>
        /// <returns>A null value; the window's own result is not reported.</returns>
        public static Nullable<bool> ShowModalWindow(
            Window owner,
            Window formToShow)
        {
            // Same owner conversion as above, with persistence turned on.
            return ShowModalWindow(null == owner ? IntPtr.Zero : new System.Windows.Interop.WindowInteropHelper(owner).Handle, formToShow, true);
        }

        /// <summary>
        /// Show a modal dialog box with no owner window specified, and persist location/size.
        /// </summary>
        /// <param name="formToShow">Window to be displayed</param>
        /// <returns>A null value; the window's own result is not reported.</returns>
        public static Nullable<bool> ShowModalWindow(Window formToShow)
        {
            return ShowModalWindow(IntPtr.Zero, formToShow, true);
        }

        /// <summary>
        /// Show a modal dialog box and persist its location and size.
        /// </summary>
        /// <param name="owner">The window that will be set as the owner of the modal dialog box.</param>
        /// <param name="formToShow">The dialog box to show.</param>
        /// <param name="persistSizeAndPosition">Persist the location and size of the window.</param>
        /// <returns>A null value; the window's own result is not reported.</returns>
        public static unsafe Nullable<bool> ShowModalWindow(IntPtr owner, Window formToShow, bool persistSizeAndPosition)
        {
            Nullable<bool> result = null;
            IntPtr impSafeOwner = IntPtr.Zero;

            try
            {
                // The handlers go on before the window is shown, so SourceInitialized, raised when
                // its native window is created, reaches them, and the Closed handler runs when the
                // dialog closes.
                if (persistSizeAndPosition)
                {
                    formToShow.SourceInitialized += new EventHandler(OnWpfFormLoad_Persistence);
                    formToShow.Closed += new EventHandler(OnWpfFormClosed_Persistence);
                }
                formToShow.SourceInitialized += new EventHandler(OnWpfFormLoad_IconWorkaround);

                // An explicit owner is kept; IntPtr.Zero becomes the main window, which is also
                // the window given the foreground in the finally.
                impSafeOwner = GetSafeOwner(owner);
                new System.Windows.Interop.WindowInteropHelper(formToShow).Owner = impSafeOwner;

                // ShowInTaskbar off and Topmost on keep the dialog out of the taskbar and above
                // other windows.
                formToShow.ShowInTaskbar = false;
                formToShow.Topmost = true;

                // The using block disposes the WpfShowModalWindow helper even if showing the
                // dialog throws.
                using (WpfShowModalWindow wpfWindow = new WpfShowModalWindow(impSafeOwner, formToShow))
                {
                    wpfWindow.ShowModalWindow();
                }
            }
            finally
            {
                // The finally detaches the handlers even after an exception, so the same Window
                // object can be shown again without gaining duplicate handlers. Using -= with a
                // new delegate works because delegates for the same static method compare equal.
                formToShow.SourceInitialized -= new EventHandler(OnWpfFormLoad_IconWorkaround);
                if (persistSizeAndPosition)
                {
                    formToShow.SourceInitialized -= new EventHandler(OnWpfFormLoad_Persistence);
                    formToShow.Closed -= new EventHandler(OnWpfFormClosed_Persistence);
                }
                // Gives the foreground back to the owner once the dialog ends; if GetSafeOwner
                // never ran, impSafeOwner is still IntPtr.Zero here.
                Module1.SetForegroundWindow((WindowHandle*)impSafeOwner.ToPointer());
            }
            return result;
        }
        /// <summary>
        /// Show a modal dialog box and persist its location and size.
        /// </summary>
        /// <param name="owner">The window that will be set as the owner of the modal dialog box.</param>
        /// <param name="formToShow">The dialog box to show.</param>
        /// <returns>A null value; the window's own result is not reported.</returns>
        public static Nullable<bool> ShowModalWindow(IntPtr owner, Window formToShow)
        {
            return ShowModalWindow(owner, formToShow, true);
        }
        #endregion

        # region ShowModelessWindow
        /// <summary>
        /// Shows a modeless dialog (i.e. stays on top of the parent without restricting
        /// operation of the parent while it is open.
        /// </summary>
        public static void ShowModelessWindow(
            Window owner,
            Window formToShow,
            bool persistSizeAndPosition)
        {
            // Owner conversion matches the modal overloads: a null owner or one not yet shown
            // becomes IntPtr.Zero and then the main window.
            ShowModelessWindow(null == owner ? IntPtr.Zero : new System.Windows.Interop.WindowInteropHelper(owner).Handle, formToShow, persistSizeAndPosition);
        }

        public static void ShowModelessWindow(
            Window owner,
            Window formToShow)
        {
            ShowModelessWindow(null == owner ? IntPtr.Zero : new System.Windows.Interop.WindowInteropHelper(owner).Handle, formToShow, true);
        }

        public static void ShowModelessWindow(Window formToShow)
        {
            ShowModelessWindow(IntPtr.Zero, formToShow, true);
        }

        /// <summary>
        /// Unlike the modal path, Show returns at once and the handlers stay on the window. The
        /// window is only remembered through a WeakReference, so the list alone does not keep it
        /// alive.
        /// </summary>
        public static unsafe void ShowModelessWindow(IntPtr owner, Window formToShow, bool persistSizeAndPosition)
        {
            formToShow.SourceInitialized += new EventHandler(OnWpfFormLoad_IconWorkaround);

            // Restore dialog's location and size.
            if (persistSizeAndPosition)
            {
                formToShow.SourceInitialized += new EventHandler(OnWpfFormLoad_Persistence);
                formToShow.Closed += new EventHandler(OnWpfFormClosed_Persistence);
            }

            IntPtr impSafeOwner;
            IntPtr impMainHwnd = owner;
            // Same fallback as GetSafeOwner, done inline: a zero owner is replaced by the main
            // window handle.
            if (null == impMainHwnd.ToPointer())
                impSafeOwner = impMainHwnd = new IntPtr(Module1.GetMainWindowHandle());
            else
                impSafeOwner = impMainHwnd;

            new System.Windows.Interop.WindowInteropHelper(formToShow).Owner = impSafeOwner;

            formToShow.Show();

            // Remember the window.
            WeakReference weak = new WeakReference(formToShow);
            // RemoveDeadWindows also creates the list on first use, which the Add below depends
            // on.
            RemoveDeadWindows();
            m_modelessWindows.Add(weak);
        }

        public static void ShowModelessWindow(IntPtr owner, Window formToShow)
        {
            ShowModelessWindow(owner, formToShow, true);
        }
        #endregion

        /// <summary>
        /// Passes straight through to Module1.icedUpdateDisplay; no managed state is touched.
        /// </summary>
        public static void UpdateScreen()
        {
            Module1.icedUpdateDisplay();
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets the application's main window as a window object using the handle derived from unmanaged code.
        /// </summary>
        public static unsafe LanlaZa.Windows.Window MainWindow
        {
            // Each read fetches the current handle from Module1 and wraps it through
            // Window.FromHandle.
            get
            {
                return LanlaZa.Windows.Window.FromHandle(new IntPtr(Module1.GetMainWindowHandle()));
            }
        }

        private static DocumentCollection m_docman;
        /// <summary>
        /// Created on the first read and the same instance returned on every later read.
        /// </summary>
        public static DocumentCollection DocumentManager
        {
            get
            {
                if (m_docman == null)
                    m_docman = new DocumentCollection();
                return m_docman;
            }
        }

        /// <summary>
        /// Weak references to windows shown by ShowModelessWindow or added through
        /// AddModelessWindow; null until RemoveDeadWindows first runs.
        /// </summary>
        private static List<WeakReference> m_modelessWindows;

        private static UserConfigurationManager m_userConfigMan;

        /// <summary>
        /// Built by UserConfigurationManager.Create on the first read and reused afterwards.
        /// </summary>
        public static UserConfigurationManager UserConfigurationManager
        {
            get
            {
                if (m_userConfigMan == null)
                    m_userConfigMan = UserConfigurationManager.Create();
                return m_userConfigMan;
            }
        }

        public static Version Version
        {
            get
            {
                // GetExecutingAssembly returns the assembly containing this class, so this is the
                // library's version, not necessarily that of the program hosting it.
                return Assembly.GetExecutingAssembly().GetName().Version;
            }
        }
        #endregion
    }
}
