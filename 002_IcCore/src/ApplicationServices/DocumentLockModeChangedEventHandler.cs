/*
 * Handler signature that takes the raising object and a DocumentLockModeChangedEventArgs instance,
 * nothing more.
 */
using System.Runtime.CompilerServices;
using Microsoft.VisualC;
using Teigha.DatabaseServices;

namespace LanlaZa.ApplicationServices
{
    public delegate void DocumentLockModeChangedEventHandler(object sender, DocumentLockModeChangedEventArgs e);
}
