namespace LanlaZa.Windows
{
	/// <summary>
	/// Handlers call e.Veto() to keep the palette set open.
	/// </summary>
	public delegate void PaletteSetBeginCloseEventHandler(object sender, PaletteSetBeginCloseEventArgs e);
}
