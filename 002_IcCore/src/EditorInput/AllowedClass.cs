using Teigha.Runtime;

namespace LanlaZa.EditorInput
{
	/// <summary>
	/// A class of entity that PromptEntityOptions accepts: the class itself only, or it and its subclasses.
	/// </summary>
	internal sealed class AllowedClass
	{
		private RXClass m_classToMatch;
		private bool m_exactMatch;

		/// <summary>
		/// The class is kept as given; whether subclasses also match depends only on exactMatch.
		/// </summary>
		internal AllowedClass(RXClass classToMatch, bool exactMatch)
		{
			m_classToMatch = classToMatch;
			m_exactMatch = exactMatch;
		}

		internal RXClass ClassToMatch
		{
			get { return m_classToMatch; }
		}

		internal bool ExactMatch
		{
			get { return m_exactMatch; }
			// Settable after construction, so the match rule can change while the class stays
			// fixed.
			set { m_exactMatch = value; }
		}
	}
}
