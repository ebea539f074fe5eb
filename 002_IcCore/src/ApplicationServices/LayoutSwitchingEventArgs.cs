/*
 * Event data carrying an old and a new layout name, both set once by the internal constructor and
 * then only read.
 */
namespace LanlaZa.ApplicationServices
{
    public sealed class LayoutSwitchingEventArgs : System.EventArgs
    {
        string m_newLayout;
        string m_oldLayout;

        /// <summary>
        /// The old name comes first here, the reverse of the field order.
        /// </summary>
        internal LayoutSwitchingEventArgs(string oldLayout, string newLayout)
        {
            m_oldLayout = oldLayout;
            m_newLayout = newLayout;
        }

        public string NewLayout => m_newLayout;

        public string OldLayout => m_oldLayout;
    }
}
