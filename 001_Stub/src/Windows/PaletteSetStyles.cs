using System;

namespace LanlaZa.Windows
{
	/// <summary>
	/// Snappable is kept in Style but has no matching native style bit.
	/// </summary>
	[Flags]
	public enum PaletteSetStyles
	{
		ShowPropertiesMenu = 0x2,
		ShowAutoHideButton = 0x4,
		ShowCloseButton = 0x8,
		Snappable = 0x20,
		ShowTabForSingle = 0x40,
		UsePaletteNameAsTitleForSingle = 0x80,
		NoTitleBar = 0x8000
	}
}
