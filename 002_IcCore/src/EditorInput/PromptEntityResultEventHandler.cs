/*
 * Handler signature that takes the raising object and a PromptEntityResultEventArgs instance.
 */
using System.Runtime.CompilerServices;
using Microsoft.VisualC;

namespace LanlaZa.EditorInput
{
    public delegate void PromptEntityResultEventHandler(object sender, PromptEntityResultEventArgs e);
}
