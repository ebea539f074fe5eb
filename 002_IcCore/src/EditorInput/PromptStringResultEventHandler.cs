/*
 * Handler signature that takes the raising object and a PromptStringResultEventArgs instance.
 */
using System.Runtime.CompilerServices;
using Microsoft.VisualC;

namespace LanlaZa.EditorInput
{
    public delegate void PromptStringResultEventHandler(object sender, PromptStringResultEventArgs e);
}
