using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Threading;

namespace LanlaZa.Windows
{
	/// <summary>
	/// One page in a PaletteSet. Dispose only drops this object's references; the native page goes
	/// away when the set destroys its palette.
	/// </summary>
	public sealed class Palette : IDisposable
	{
		private unsafe CMgdIcadToolPalettePage* m_page;

		private int m_index;

		private PaletteSet m_set;

		internal unsafe Palette(PaletteSet set, CMgdIcadToolPalettePage* page)
		{
			lock (this)
			{
				m_page = page;
				m_index = 0;
				m_set = set;
			}
		}

		public unsafe string Name
		{
			[HandleProcessCorruptedStateExceptions]
			get
			{
				string result;
				lock (this)
				{
					string name = NativeMethods.GetPageName(m_page);
					// Keeps this wrapper reachable until the native call on m_page has returned.
					GC.KeepAlive(this);
					result = name;
				}
				return result;
			}
			[HandleProcessCorruptedStateExceptions]
			set
			{
				lock (this)
				{
					NativeMethods.SetPageName(m_page, value);
				}
				GC.KeepAlive(this);
			}
		}

		public PaletteSet PaletteSet
		{
			[HandleProcessCorruptedStateExceptions]
			get
			{
				PaletteSet result;
				lock (this)
				{
					result = m_set;
				}
				return result;
			}
		}

		/// <summary>
		/// This overload never assigns a native page, so m_page stays null.
		/// </summary>
		internal Palette(PaletteSet set, int index)
		{
			lock (this)
			{
				m_index = index;
				m_set = set;
			}
		}

		/// <summary>
		/// Frees nothing native. ReleasePaletteSet disposes every page before it destroys the
		/// palette.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		private unsafe void ReleaseReferences()
		{
			Monitor.Enter(this);
			try
			{
				m_set = null;
				m_page = null;
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				ReleaseReferences();
			}
		}

		public void Dispose()
		{
			Dispose(disposing: true);
			GC.SuppressFinalize(this);
		}
	}
}
