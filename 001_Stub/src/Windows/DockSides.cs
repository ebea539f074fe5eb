namespace LanlaZa.Windows
{
	/// <summary>
	/// Exactly one side or None. ApplyDock ignores combined values, and None floats the bar.
	/// </summary>
	public enum DockSides
	{
		None = 0,
		Left = 0x1000,
		Top = 0x2000,
		Right = 0x4000,
		Bottom = 0x8000
	}
}
