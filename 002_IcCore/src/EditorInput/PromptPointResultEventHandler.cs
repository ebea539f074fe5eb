/*
 * Handler signature that takes the raising object and a PromptPointResultEventArgs instance.
 */
using System.Runtime.CompilerServices;
using Microsoft.VisualC;

namespace LanlaZa.EditorInput
{
    public delegate void PromptPointResultEventHandler(object sender, PromptPointResultEventArgs e);
}
