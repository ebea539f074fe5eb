/*
 * Handler signature that takes the raising object and a DocumentLockModeChangeVetoedEventArgs
 * instance.
 */
using System.Runtime.CompilerServices;
using Microsoft.VisualC;

namespace LanlaZa.ApplicationServices
{
    public delegate void DocumentLockModeChangeVetoedEventHandler(object sender, DocumentLockModeChangeVetoedEventArgs e);
}
