using System;
using System.Collections;

namespace LanlaZa.ApplicationServices
{
    public sealed partial class DocumentCollection
    {

        /// <summary>
        /// The number of drawings open in the host.
        /// </summary>
        public int Count
        {
            // Walks a fresh iterator on every call, so the cost grows with the number of open
            // drawings and nothing is cached.
            get
            {
                int count = 0;
                using (DocumentIterator it = new DocumentIterator())
                {
                    while (it.MoveNext())
                        count++;
                }
                return count;
            }
        }

        /// <summary>
        /// Fills one slot per document starting at index. The array needs Count free slots from
        /// there, or SetValue throws.
        /// </summary>
        public void CopyTo(Array array, int index)
        {
            foreach (object document in this)
                array.SetValue(document, index++);
        }

        /// <summary>
        /// Refuses the lock-mode change the document-manager reactor is being told of.
        /// </summary>
        internal unsafe void Veto()
        {
            if (mobjDocManagerReactors != null)
                Module1.VetoDocManagerReactors(mobjDocManagerReactors);
            // Keeps this collection reachable until the native veto call has returned.
            GC.KeepAlive(this);
        }
    }
}
