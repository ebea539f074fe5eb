/*
 * Handler signature that takes the raising object and a PromptIntegerResultEventArgs instance.
 */
using System.Runtime.CompilerServices;
using Microsoft.VisualC;

namespace LanlaZa.EditorInput
{
    public delegate void PromptIntegerResultEventHandler(object sender, PromptIntegerResultEventArgs e);
}
