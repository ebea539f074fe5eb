/*
 * Handler signature that takes the raising object and a PromptDoubleOptionsEventArgs instance.
 */
using System.Runtime.CompilerServices;
using Microsoft.VisualC;

namespace LanlaZa.EditorInput
{
    public delegate void PromptDoubleOptionsEventHandler(object sender, PromptDoubleOptionsEventArgs e);
}
