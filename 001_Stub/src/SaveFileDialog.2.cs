using System;

namespace LanlaZa.Windows
{
	public sealed partial class SaveFileDialog
	{
		public bool? ShowModal()
		{
			throw new NotImplementedException("Save-file dialog");
		}
	}
}
