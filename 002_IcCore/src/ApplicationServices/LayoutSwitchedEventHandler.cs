/*
 * Handler signature that takes the raising object and a LayoutSwitchedEventArgs instance.
 */
using System.Runtime.CompilerServices;
using Microsoft.VisualC;

namespace LanlaZa.ApplicationServices
{
    public delegate void LayoutSwitchedEventHandler(object sender, LayoutSwitchedEventArgs e);
}
