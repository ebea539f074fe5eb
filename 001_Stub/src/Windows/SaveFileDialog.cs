using System.Windows.Forms;
using System.Runtime.ExceptionServices;
using System.Threading;

namespace LanlaZa.Windows
{
	public sealed partial class SaveFileDialog
	{
		public enum SaveFileDialogFlags
		{
			AllowAnyExtension = 0x4,
			DefaultIsFolder = 0x10,
			DoNotWarnIfFileExist = 0x20,
			DoNotTransferRemoteFiles = 0x40,
			NoUrls = 0x80,
			ForceDefaultFolder = 0x100,
			NoFtpSites = 0x200,
			NoShellExtensions = 0x400
		}

		private string m_defaultName;

		private string m_dialogName;

		private string m_ext;

		private string m_file;

		private SaveFileDialogFlags m_flags;

		private string m_title;

		public string Filename
		{
			[HandleProcessCorruptedStateExceptions]
			get
			{
				string result;
				Monitor.Enter(this);
				try
				{
					result = m_file;
				}
				finally
				{
					Monitor.Exit(this);
				}
				return result;
			}
		}

		public SaveFileDialog(string title, string defaultName, string extension, string dialogName, SaveFileDialogFlags flags)
		{
			if (!string.IsNullOrEmpty(title))
			{
				m_title = title;
			}
			else
			{
				m_title = string.Empty;
			}
			if (!string.IsNullOrEmpty(defaultName))
			{
				m_defaultName = defaultName;
			}
			else
			{
				m_defaultName = string.Empty;
			}
			if (!string.IsNullOrEmpty(extension))
			{
				m_ext = extension;
			}
			else
			{
				m_ext = string.Empty;
			}
			if (!string.IsNullOrEmpty(dialogName))
			{
				m_dialogName = dialogName;
			}
			else
			{
				m_dialogName = string.Empty;
			}
			m_flags = flags;
			m_file = string.Empty;
		}

		public DialogResult ShowDialog()
		{
			return ShowModal().Value ? DialogResult.OK : DialogResult.Cancel;
		}
	}
}
