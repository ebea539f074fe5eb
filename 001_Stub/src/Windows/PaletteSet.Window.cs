using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Media;

namespace LanlaZa.Windows
{
	public partial class PaletteSet
	{
		public virtual unsafe bool Visible
		{
			[HandleProcessCorruptedStateExceptions]
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				Monitor.Enter(this);
				try
				{
					// Short-circuits before the window has started, so no native bar is created or
					// queried just by reading Visible.
					return m_bWindowStarted && NativeMethods.IsBarVisible(NativeMethods.GetDialogBarManager(), (ACDialogBar*)GetPalette());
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
					// Each time a hidden bar is shown, the cached name, roll-up, dock and opacity
					// are pushed first. m_bWindowStarted is set before them because the later
					// Visible checks depend on it.
					if (value && !Visible)
					{
						m_bWindowStarted = true;
						ApplyName();
						ApplyAutoRollUp();
						// ApplyDock reads AutoRollUp. The bar is not shown yet, so that getter
						// returns the cached flag without asking the bar.
						ApplyDock();
						ApplyOpacity();
					}
					NativeMethods.ShowBar(NativeMethods.GetDialogBarManager(), (ACDialogBar*)GetPalette(), value);
				}
				finally
				{
					Monitor.Exit(this);
				}
				GC.KeepAlive(this);
			}
		}

		[HandleProcessCorruptedStateExceptions]
		public Palette Add(string name, Control control)
		{
			return AddPalette(name, control);
		}

		[HandleProcessCorruptedStateExceptions]
		public Palette AddVisual(string name, Visual visual)
		{
			return AddPalette(name, visual);
		}

		/// <summary>
		/// Each page is kept in mobjPalettes so that ReleasePaletteSet can dispose it.
		/// </summary>
		private unsafe Palette AddPalette(string name, object content)
		{
			Monitor.Enter(this);
			try
			{
				Palette palette = new Palette(this, NativeMethods.AddPage(GetPalette(), name, content));
				mobjPalettes.Add(palette);
				return palette;
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		internal unsafe CMgdIcadToolPalette* GetPalette()
		{
			// The native palette is created lazily, under m_name as it is at that moment. Later
			// renames go through ApplyName.
			if (m_palette == null)
			{
				m_palette = NativeMethods.CreatePalette(m_name);
			}
			return m_palette;
		}

		protected unsafe void UpdateName()
		{
			m_name = NativeMethods.GetPaletteName(GetPalette());
			GC.KeepAlive(this);
		}

		protected unsafe void ApplyName()
		{
			NativeMethods.SetPaletteName(GetPalette(), m_name);
			GC.KeepAlive(this);
		}

		protected unsafe void UpdateOpacity()
		{
			ACDialogBarMngr* ptr = NativeMethods.GetDialogBarManager();
			// With no dialog bar manager, the cached opacity values are left as they were.
			if (ptr != null)
			{
				int opacity;
				int activeOpacity;
				NativeMethods.GetOpacity(ptr, (ACDialogBar*)GetPalette(), &opacity, &activeOpacity);
				m_opacity = opacity;
				m_opacityRollover = activeOpacity;
			}
			GC.KeepAlive(this);
		}

		internal unsafe void Veto()
		{
			PaletteSetReactorsHolder* ptr = m_objPaletteSetReactorsHolder;
			// Does nothing unless a BeginClose or Close handler has created the reactors holder.
			if (ptr != null)
			{
				NativeMethods.VetoClose(ptr);
			}
		}

		[HandleProcessCorruptedStateExceptions]
		internal unsafe void ReleasePaletteSet()
		{
			Monitor.Enter(this);
			try
			{
				// Order matters: reactors are unhooked first, pages disposed next, and the native
				// palette destroyed last. Clearing m_bWindowStarted makes the next show push all
				// cached settings again.
				RemoveReactors();
				foreach (Palette palette in mobjPalettes)
				{
					palette.Dispose();
				}
				mobjPalettes.Clear();
				if (m_palette != null)
				{
					NativeMethods.DestroyPalette(m_palette);
					m_palette = null;
				}
				m_bWindowStarted = false;
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
	}
}
