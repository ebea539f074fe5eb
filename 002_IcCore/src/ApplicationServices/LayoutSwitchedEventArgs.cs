/*
 * Event data carrying a single layout name, which is set once by the internal constructor and then
 * only read.
 */
namespace LanlaZa.ApplicationServices
{
    public sealed class LayoutSwitchedEventArgs : System.EventArgs
    {
        string m_newLayout;

        internal LayoutSwitchedEventArgs(string newLayout)
        {
            m_newLayout = newLayout;
        }

        public string NewLayout => m_newLayout;
    }
}
