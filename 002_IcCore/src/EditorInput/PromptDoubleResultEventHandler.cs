/*
 * Handler signature that takes the raising object and a PromptDoubleResultEventArgs instance.
 */
using System.Runtime.CompilerServices;
using Microsoft.VisualC;

namespace LanlaZa.EditorInput
{
    public delegate void PromptDoubleResultEventHandler(object sender, PromptDoubleResultEventArgs e);
}
