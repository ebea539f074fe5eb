/*
 * Handler signature that takes the raising object and a DocumentDestroyedEventArgs instance.
 */
using System.Runtime.CompilerServices;
using Microsoft.VisualC;

namespace LanlaZa.ApplicationServices
{
    public delegate void DocumentDestroyedEventHandler(object sender, DocumentDestroyedEventArgs e);
}
