/*
 * Handler signature that takes the raising object and a SystemVariableChangingEventArgs instance.
 */
using System.Runtime.CompilerServices;
using Microsoft.VisualC;

namespace LanlaZa.ApplicationServices
{
    public delegate void SystemVariableChangingEventHandler(object sender, SystemVariableChangingEventArgs e);
}
