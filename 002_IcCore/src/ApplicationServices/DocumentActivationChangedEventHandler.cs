/*
 * Handler signature that takes the raising object and a DocumentActivationChangedEventArgs
 * instance.
 */
using System.Runtime.CompilerServices;
using Microsoft.VisualC;

namespace LanlaZa.ApplicationServices
{
    public delegate void DocumentActivationChangedEventHandler(object sender, DocumentActivationChangedEventArgs e);
}
