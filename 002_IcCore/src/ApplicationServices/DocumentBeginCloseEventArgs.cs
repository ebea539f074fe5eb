/*
 * Event data that lets a document's begin-close handlers veto the close by forwarding the veto to
 * that document.
 */
namespace LanlaZa.ApplicationServices
{
    public class DocumentBeginCloseEventArgs : System.EventArgs
    {
        Document m_xDocument;
    
        internal DocumentBeginCloseEventArgs(Document xDocument)
        {
            m_xDocument = xDocument;
        }
    
        public void Veto()
        {
            // With no document given, Veto does nothing.
            if (null != m_xDocument)
                m_xDocument.Veto();
        }
    }
}
