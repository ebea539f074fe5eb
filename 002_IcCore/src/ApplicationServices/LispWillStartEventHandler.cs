/*
 * Handler signature that takes the raising object and a LispWillStartEventArgs instance.
 */
using System.Runtime.CompilerServices;
using Microsoft.VisualC;

namespace LanlaZa.ApplicationServices
{
    public delegate void LispWillStartEventHandler(object sender, LispWillStartEventArgs e);
}
