using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Collections;
using System.Threading;
using System.Windows.Threading;
using System.Collections.Generic;

namespace LanlaZa.Windows
{
	public class PaletteSetBeginCloseEventArgs : EventArgs
	{
		private PaletteSet m_xPaletteSet;

		internal PaletteSetBeginCloseEventArgs(PaletteSet xPaletteSet)
		{
			m_xPaletteSet = xPaletteSet;
		}

		public void Veto()
		{
			m_xPaletteSet?.Veto();
		}
	}

	public partial class PaletteSet : ICollection, IDisposable
	{
		private unsafe CMgdIcadToolPalette* m_palette;

		private string m_name;

		private bool m_bWindowStarted;

		private bool m_bAutoRollUp;

		private DockSides m_dock;

		private int m_opacity;

		private int m_opacityRollover;

		private PaletteSetStyles m_style;

		/// <summary>
		/// Pages in the order they were added. Count, the indexer and CopyTo follow this order.
		/// </summary>
		private List<Palette> mobjPalettes;

		private unsafe PaletteSetReactorsHolder* m_objPaletteSetReactorsHolder;

		/// <summary>
		/// Number of events (BeginClose, Close) that have at least one handler, so it ranges from 0
		/// to 2. The reactors are removed when it falls to 0.
		/// </summary>
		private int intRefCount;

		private Dispatcher m_dispatcher;

		/// <summary>
		/// The opacity range is 0 to 100 inclusive. The setters enforce Opacity &lt;=
		/// OpacityRollover.
		/// </summary>
		public const int MinOpacity = 0;

		public const int MaxOpacity = 100;

		private PaletteSetBeginCloseEventHandler m_BeginCloseHandler;

		private EventHandler m_CloseHandler;

		public event PaletteSetBeginCloseEventHandler BeginClose
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				// SetReactors does nothing if the holder exists. Either event's first handler
				// creates it.
				SetReactors();
				// Counts only the step from no handlers to some, never each handler.
				if (m_BeginCloseHandler == null)
				{
					intRefCount++;
				}
				m_BeginCloseHandler = (PaletteSetBeginCloseEventHandler)Delegate.Combine(m_BeginCloseHandler, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				// Removing a handler from an empty event, or one that was never added, must not
				// decrement the count.
				bool wasEmpty = m_BeginCloseHandler == null;
				PaletteSetBeginCloseEventHandler paletteSetBeginCloseEventHandler = (m_BeginCloseHandler = (PaletteSetBeginCloseEventHandler)Delegate.Remove(m_BeginCloseHandler, value));
				// Example: with one BeginClose and one Close handler the count is 2. Removing the
				// last BeginClose handler leaves 1, and the reactors stay for Close.
				if (!wasEmpty && paletteSetBeginCloseEventHandler == null && --intRefCount <= 0)
				{
					RemoveReactors();
				}
			}
		}

		[SpecialName]
		protected void raise_BeginClose(object sender, PaletteSetBeginCloseEventArgs e)
		{
			m_BeginCloseHandler?.Invoke(sender, e);
		}

		[HandleProcessCorruptedStateExceptions]
		internal void FireBeginClose(PaletteSetBeginCloseEventArgs e)
		{
			// Handlers run under the set's lock. Monitor is reentrant, so a handler on the same
			// thread may use the properties, but another thread blocks until it returns.
			Monitor.Enter(this);
			try
			{
				raise_BeginClose(this, e);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		public event EventHandler Close
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				SetReactors();
				if (m_CloseHandler == null)
				{
					intRefCount++;
				}
				m_CloseHandler = (EventHandler)Delegate.Combine(m_CloseHandler, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				bool wasEmpty = m_CloseHandler == null;
				EventHandler pCloseEvent = (m_CloseHandler = (EventHandler)Delegate.Remove(m_CloseHandler, value));
				if (!wasEmpty && pCloseEvent == null && --intRefCount <= 0)
				{
					RemoveReactors();
				}
			}
		}

		[SpecialName]
		protected void raise_Close(object sender, EventArgs e)
		{
			m_CloseHandler?.Invoke(sender, e);
		}

		[HandleProcessCorruptedStateExceptions]
		internal void FireClose(EventArgs e)
		{
			Monitor.Enter(this);
			try
			{
				raise_Close(this, e);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		internal unsafe void RemoveReactors()
		{
			PaletteSetReactorsHolder* ptr = m_objPaletteSetReactorsHolder;
			if (ptr != null)
			{
				NativeMethods.DestructReactorsHolder(ptr);
				NativeMethods.delete(ptr, 16uL);
				m_objPaletteSetReactorsHolder = null;
			}
			GC.KeepAlive(this);
		}

		internal unsafe void SetReactors()
		{
			if (m_objPaletteSetReactorsHolder == null)
			{
				RemoveReactors();
				// 16 bytes matches the Size of PaletteSetReactorsHolder.
				PaletteSetReactorsHolder* ptr = (PaletteSetReactorsHolder*)NativeMethods.@new(16uL);
				try
				{
					// If the allocation returned null the field stays null, and the next event
					// subscription tries again.
					m_objPaletteSetReactorsHolder = ((ptr != null) ? NativeMethods.ConstructReactorsHolder(ptr, this) : null);
				}
				catch
				{
					// Construction threw, so the raw block is freed here before the exception
					// propagates.
					NativeMethods.delete(ptr, 16uL);
					throw;
				}
			}
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Defaults are floating, no auto roll-up, fully opaque and the default style. Nothing
		/// native is created here.
		/// </summary>
		private void Initialize(string strName, string cmd, Guid toolID)
		{
			Monitor.Enter(this);
			m_bWindowStarted = false;
			// The dispatcher of the thread that constructed the set.
			m_dispatcher = Dispatcher.CurrentDispatcher;
			mobjPalettes = new List<Palette>();
			if (toolID != Guid.Empty)
			{
				toolID.ToString();
			}
			m_name = strName;
			m_bAutoRollUp = false;
			m_dock = DockSides.None;
			m_opacity = MaxOpacity;
			m_opacityRollover = MaxOpacity;
			// Only cached. The native style bits are untouched until Style is assigned.
			m_style = PaletteSetStyles.ShowPropertiesMenu | PaletteSetStyles.ShowAutoHideButton | PaletteSetStyles.ShowCloseButton | PaletteSetStyles.Snappable;
			Monitor.Exit(this);
		}

		protected unsafe void UpdateAutoRollUp()
		{
			ACDialogBarMngr* ptr = NativeMethods.GetDialogBarManager();
			if (ptr != null)
			{
				m_bAutoRollUp = NativeMethods.GetAutoRollUp(ptr, (ACDialogBar*)GetPalette());
			}
			GC.KeepAlive(this);
		}

		protected unsafe void UpdateDock()
		{
			ACDialogBarMngr* ptr = NativeMethods.GetDialogBarManager();
			if (ptr != null)
			{
				// Any state other than the four docked ones maps to None.
				ACDB_STATE state = NativeMethods.GetDockState(ptr, (ACDialogBar*)GetPalette());
				if (state == ACDB_STATE.DockedLeft)
				{
					m_dock = DockSides.Left;
				}
				else if (state == ACDB_STATE.DockedTop)
				{
					m_dock = DockSides.Top;
				}
				else if (state == ACDB_STATE.DockedRight)
				{
					m_dock = DockSides.Right;
				}
				else if (state == ACDB_STATE.DockedBottom)
				{
					m_dock = DockSides.Bottom;
				}
				else
				{
					m_dock = DockSides.None;
				}
			}
			GC.KeepAlive(this);
		}

		protected unsafe void ApplyAutoRollUp()
		{
			CMgdIcadToolPalette* palette = GetPalette();
			ACDialogBarMngr* ptr = NativeMethods.GetDialogBarManager();
			if (ptr != null)
			{
				NativeMethods.SetAutoRollUp(ptr, (ACDialogBar*)palette, m_bAutoRollUp);
			}
			GC.KeepAlive(this);
		}

		protected unsafe void ApplyDock()
		{
			CMgdIcadToolPalette* palette = GetPalette();
			ACDialogBarMngr* ptr = NativeMethods.GetDialogBarManager();
			if (ptr != null)
			{
				// A value matching no case, such as Left | Top, leaves the bar where it is.
				switch (m_dock)
				{
				case DockSides.None:
					NativeMethods.FloatBar(ptr, (ACDialogBar*)palette);
					break;
				case DockSides.Left:
					NativeMethods.DockBar(ptr, (ACDialogBar*)palette, ACDB_STATE.DockedLeft, AutoRollUp);
					break;
				case DockSides.Top:
					NativeMethods.DockBar(ptr, (ACDialogBar*)palette, ACDB_STATE.DockedTop, AutoRollUp);
					break;
				case DockSides.Right:
					NativeMethods.DockBar(ptr, (ACDialogBar*)palette, ACDB_STATE.DockedRight, AutoRollUp);
					break;
				case DockSides.Bottom:
					NativeMethods.DockBar(ptr, (ACDialogBar*)palette, ACDB_STATE.DockedBottom, AutoRollUp);
					break;
				}
			}
			GC.KeepAlive(this);
		}

		protected unsafe void ApplyOpacity()
		{
			ACDialogBarMngr* ptr = NativeMethods.GetDialogBarManager();
			if (ptr != null)
			{
				NativeMethods.SetOpacity(ptr, (ACDialogBar*)GetPalette(), m_opacity, m_opacityRollover);
			}
			GC.KeepAlive(this);
		}

		public PaletteSet(string strName, string cmd, Guid toolID)
		{
			Initialize(strName, cmd, toolID);
		}

		public PaletteSet(string strName, Guid toolID)
		{
			Initialize(strName, null, toolID);
		}

		[HandleProcessCorruptedStateExceptions]
		public virtual void CopyTo(Array items, int index)
		{
			Monitor.Enter(this);
			try
			{
				// Copies only when the whole set fits from index onward. Otherwise it returns
				// without copying or throwing. Example: 3 pages and a 5-slot array accept index 0
				// to 2.
				Palette[] array = new Palette[Count];
				for (int i = 0; i < Count; i++)
				{
					array[i] = mobjPalettes[i];
				}
				if (items != null && index >= 0 && index <= items.Length - array.Length)
				{
					Array.Copy(array, 0, items, index, array.Length);
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		[HandleProcessCorruptedStateExceptions]
		public virtual IEnumerator GetEnumerator()
		{
			Monitor.Enter(this);
			try
			{
				// The enumerator walks the live list after the lock is released. Adding a page
				// while enumerating makes List throw InvalidOperationException.
				return mobjPalettes.GetEnumerator();
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		public Dispatcher Dispatcher
		{
			[HandleProcessCorruptedStateExceptions]
			get
			{
				Monitor.Enter(this);
				try
				{
					return m_dispatcher;
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
		}

		public string Name
		{
			[HandleProcessCorruptedStateExceptions]
			get
			{
				string result;
				Monitor.Enter(this);
				try
				{
					// Refreshes from the bar only while it is shown, so a rename made in the UI is
					// seen. Otherwise the cached name is returned.
					if (m_bWindowStarted && Visible)
					{
						UpdateName();
					}
					result = m_name;
				}
				finally
				{
					Monitor.Exit(this);
				}
				return result;
			}
			[HandleProcessCorruptedStateExceptions]
			set
			{
				Monitor.Enter(this);
				try
				{
					// The comparison goes through the Name getter, so it uses the name refreshed
					// from the bar.
					if (value != Name)
					{
						m_name = value;
						if (m_bWindowStarted && Visible)
						{
							ApplyName();
						}
					}
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
		}

		public unsafe PaletteSetStyles Style
		{
			[HandleProcessCorruptedStateExceptions]
			get
			{
				PaletteSetStyles result;
				Monitor.Enter(this);
				try
				{
					result = m_style;
				}
				finally
				{
					Monitor.Exit(this);
				}
				return result;
			}
			[HandleProcessCorruptedStateExceptions]
			set
			{
				Monitor.Enter(this);
				try
				{
					// The cached style is stored even when no native bit changes. Snappable has no
					// native mapping.
					m_style = value;
					// GetPalette creates the native palette here if it does not exist yet.
					CMgdIcadToolPalette.MgdIcadToolPaletteStyle style = NativeMethods.GetPaletteStyle(GetPalette());
					CMgdIcadToolPalette.MgdIcadToolPaletteStyle oldStyle = style;
					if (0 != (PaletteSetStyles.ShowPropertiesMenu & value))
					{
						style |= CMgdIcadToolPalette.MgdIcadToolPaletteStyle.HoriRoll | CMgdIcadToolPalette.MgdIcadToolPaletteStyle.VertRoll;
					}
					else
					{
						style &= ~(CMgdIcadToolPalette.MgdIcadToolPaletteStyle.HoriRoll | CMgdIcadToolPalette.MgdIcadToolPaletteStyle.VertRoll);
					}
					if (0 != (PaletteSetStyles.ShowAutoHideButton & value))
					{
						style |= CMgdIcadToolPalette.MgdIcadToolPaletteStyle.VertDock;
					}
					else
					{
						style &= ~CMgdIcadToolPalette.MgdIcadToolPaletteStyle.VertDock;
					}
					if (0 != (PaletteSetStyles.ShowCloseButton & value))
					{
						style |= CMgdIcadToolPalette.MgdIcadToolPaletteStyle.HoriDock;
					}
					else
					{
						style &= ~CMgdIcadToolPalette.MgdIcadToolPaletteStyle.HoriDock;
					}
					if (0 != (PaletteSetStyles.ShowTabForSingle & value))
					{
						style |= CMgdIcadToolPalette.MgdIcadToolPaletteStyle.Floating;
					}
					else
					{
						style &= ~CMgdIcadToolPalette.MgdIcadToolPaletteStyle.Floating;
					}
					if (0 != (PaletteSetStyles.UsePaletteNameAsTitleForSingle & value))
					{
						style |= CMgdIcadToolPalette.MgdIcadToolPaletteStyle.Moveable;
					}
					else
					{
						style &= ~CMgdIcadToolPalette.MgdIcadToolPaletteStyle.Moveable;
					}
					// Inverted mapping: NoTitleBar clears FixedSize, and its absence sets it.
					if (0 != (PaletteSetStyles.NoTitleBar & value))
					{
						style &= ~CMgdIcadToolPalette.MgdIcadToolPaletteStyle.FixedSize;
					}
					else
					{
						style |= CMgdIcadToolPalette.MgdIcadToolPaletteStyle.FixedSize;
					}
					// The native style is written only when a bit actually changed.
					if (style != oldStyle)
					{
						NativeMethods.SetPaletteStyle(GetPalette(), style);
					}
				}
				finally
				{
					Monitor.Exit(this);
				}
				GC.KeepAlive(this);
			}
		}

		public virtual int Count
		{
			[HandleProcessCorruptedStateExceptions]
			get
			{
				Monitor.Enter(this);
				try
				{
					return mobjPalettes.Count;
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
		}

		public virtual object SyncRoot
		{
			[HandleProcessCorruptedStateExceptions]
			get
			{
				Monitor.Enter(this);
				try
				{
					// The same object every member locks on, so external locking on SyncRoot
					// excludes them all.
					return this;
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
		}

		public virtual bool IsSynchronized
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return false;
			}
		}

		/// <summary>
		/// No lock is taken. An index outside 0 to Count - 1 throws ArgumentOutOfRangeException
		/// from List.
		/// </summary>
		public Palette this[int index] => mobjPalettes[index];

		public virtual bool AutoRollUp
		{
			[HandleProcessCorruptedStateExceptions]
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				Monitor.Enter(this);
				try
				{
					if (m_bWindowStarted && Visible)
					{
						UpdateAutoRollUp();
					}
					return m_bAutoRollUp;
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
			[HandleProcessCorruptedStateExceptions]
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				Monitor.Enter(this);
				try
				{
					if (value != AutoRollUp)
					{
						m_bAutoRollUp = value;
						if (m_bWindowStarted && Visible)
						{
							ApplyAutoRollUp();
						}
					}
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
		}

		public virtual DockSides Dock
		{
			[HandleProcessCorruptedStateExceptions]
			get
			{
				DockSides result;
				Monitor.Enter(this);
				try
				{
					if (m_bWindowStarted && Visible)
					{
						UpdateDock();
					}
					result = m_dock;
				}
				finally
				{
					Monitor.Exit(this);
				}
				return result;
			}
			[HandleProcessCorruptedStateExceptions]
			set
			{
				Monitor.Enter(this);
				try
				{
					if (value != Dock)
					{
						m_dock = value;
						if (m_bWindowStarted && Visible)
						{
							ApplyDock();
						}
					}
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
		}

		public virtual int Opacity
		{
			[HandleProcessCorruptedStateExceptions]
			get
			{
				int result;
				Monitor.Enter(this);
				try
				{
					if (m_bWindowStarted && Visible)
					{
						UpdateOpacity();
					}
					result = m_opacity;
				}
				finally
				{
					Monitor.Exit(this);
				}
				return result;
			}
			[HandleProcessCorruptedStateExceptions]
			set
			{
				Monitor.Enter(this);
				try
				{
					// The unsigned cast also rejects negatives: -1 becomes 4294967295, which
					// exceeds 100.
					if ((uint)value <= MaxOpacity)
					{
						if (value != Opacity)
						{
							// Keeps Opacity <= OpacityRollover. With rollover at 60, setting
							// opacity to 80 raises rollover to 80 first.
							if (value > OpacityRollover)
							{
								OpacityRollover = value;
							}
							m_opacity = value;
							if (m_bWindowStarted && Visible)
							{
								ApplyOpacity();
							}
						}
						return;
					}
					throw new ArgumentOutOfRangeException();
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
		}

		public virtual int OpacityRollover
		{
			[HandleProcessCorruptedStateExceptions]
			get
			{
				int result;
				Monitor.Enter(this);
				try
				{
					if (m_bWindowStarted && Visible)
					{
						UpdateOpacity();
					}
					result = m_opacityRollover;
				}
				finally
				{
					Monitor.Exit(this);
				}
				return result;
			}
			[HandleProcessCorruptedStateExceptions]
			set
			{
				Monitor.Enter(this);
				try
				{
					if ((uint)value <= MaxOpacity)
					{
						if (value != OpacityRollover)
						{
							// Lowering rollover below opacity pulls opacity down too. With opacity
							// 80, setting rollover to 50 sets opacity to 50 first.
							if (value < Opacity)
							{
								Opacity = value;
							}
							m_opacityRollover = value;
							if (m_bWindowStarted && Visible)
							{
								ApplyOpacity();
							}
						}
						return;
					}
					throw new ArgumentOutOfRangeException();
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
		}

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				// No finalizer exists, so the native palette is freed only through Dispose.
				ReleasePaletteSet();
			}
		}

		public void Dispose()
		{
			Dispose(disposing: true);
			GC.SuppressFinalize(this);
		}
	}
}
