/*
 * Handler signature that takes the raising object and a LayoutSwitchingEventArgs instance.
 */
using System.Runtime.CompilerServices;
using Microsoft.VisualC;

namespace LanlaZa.ApplicationServices
{
    public delegate void LayoutSwitchingEventHandler(object sender, LayoutSwitchingEventArgs e);
}
