/*
 * Handler signature that takes the raising object and a PromptDistanceOptionsEventArgs instance.
 */
using System.Runtime.CompilerServices;
using Microsoft.VisualC;

namespace LanlaZa.EditorInput
{
    public delegate void PromptDistanceOptionsEventHandler(object sender, PromptDistanceOptionsEventArgs e);
}
