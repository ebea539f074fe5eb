/*
 * Handler signature that takes the raising object and a DocumentLockModeWillChangeEventArgs
 * instance.
 */
using System.Runtime.CompilerServices;
using Microsoft.VisualC;

namespace LanlaZa.ApplicationServices
{
    public delegate void DocumentLockModeWillChangeEventHandler(object sender, DocumentLockModeWillChangeEventArgs e);
}
