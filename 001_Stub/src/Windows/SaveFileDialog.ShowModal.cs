using System.Runtime.ExceptionServices;
using System.Threading;

namespace LanlaZa.Windows
{
	public sealed partial class SaveFileDialog
	{
		[HandleProcessCorruptedStateExceptions]
		public bool? ShowModal()
		{
			Monitor.Enter(this);
			try
			{
				// Null means the dialog was cancelled. m_file then keeps its earlier value, and
				// the result is never null.
				string file = NativeMethods.ShowSaveFileDialog(m_title, m_defaultName, m_ext, m_dialogName, (int)m_flags);
				if (file == null)
				{
					return false;
				}
				m_file = file;
				return true;
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
	}
}
