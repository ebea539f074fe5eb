/*
 * Handler signature that takes the raising object and an UnknownCommandEventArgs instance, nothing
 * more.
 */
using System.Runtime.CompilerServices;
using Microsoft.VisualC;
using Teigha.DatabaseServices;

namespace LanlaZa.ApplicationServices
{
    public delegate void UnknownCommandEventHandler(object sender, UnknownCommandEventArgs e);
}
