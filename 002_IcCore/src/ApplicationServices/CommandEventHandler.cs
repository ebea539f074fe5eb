/*
 * Handler signature that takes the raising object and a CommandEventArgs instance.
 */
using System.Runtime.CompilerServices;
using Microsoft.VisualC;

namespace LanlaZa.ApplicationServices
{
    public delegate void CommandEventHandler(object sender, CommandEventArgs e);
}
