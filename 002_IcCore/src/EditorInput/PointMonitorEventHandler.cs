/*
 * Handler signature that takes the raising object and a PointMonitorEventArgs instance.
 */
using System.Runtime.CompilerServices;
using Microsoft.VisualC;

namespace LanlaZa.EditorInput
{
    public delegate void PointMonitorEventHandler(object sender, PointMonitorEventArgs e);
}
