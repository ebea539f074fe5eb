/*
 * Handler signature that takes the raising object and a BeginDoubleClickEventArgs instance.
 */
using System.Runtime.CompilerServices;
using Microsoft.VisualC;

namespace LanlaZa.ApplicationServices
{
    public delegate void BeginDoubleClickEventHandler(object sender, BeginDoubleClickEventArgs e);
}
