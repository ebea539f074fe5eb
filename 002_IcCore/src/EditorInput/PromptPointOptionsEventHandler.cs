/*
 * Handler signature that takes the raising object and a PromptPointOptionsEventArgs instance.
 */
using System.Runtime.CompilerServices;
using Microsoft.VisualC;

namespace LanlaZa.EditorInput
{
    public delegate void PromptPointOptionsEventHandler(object sender, PromptPointOptionsEventArgs e);
}
