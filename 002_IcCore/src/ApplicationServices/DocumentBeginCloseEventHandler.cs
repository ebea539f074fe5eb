/*
 * Handler signature that takes the raising object and a DocumentBeginCloseEventArgs instance.
 */
using System.Runtime.CompilerServices;
using Microsoft.VisualC;

namespace LanlaZa.ApplicationServices
{
    public delegate void DocumentBeginCloseEventHandler(object sender, DocumentBeginCloseEventArgs e);
}
