namespace LanlaZa.EditorInput
{
	/// <summary>
	/// The name of a host selection set (an ads_name); name1 is 0 for a set the host does not hold.
	/// </summary>
	public sealed class AdsName
	{
		private long m_name1;

		internal AdsName()
		{ }

		/// <summary>
		/// The host's identifier of the selection set; 0 if none.
		/// </summary>
		public long name1
		{
			get { return m_name1; }
			// Set only inside this assembly, so callers see a read-only identifier.
			internal set { m_name1 = value; }
		}
	}
}
