/*
 * Handler signature that takes the raising object and a PromptEntityOptionsEventArgs instance.
 */
using System.Runtime.CompilerServices;
using Microsoft.VisualC;

namespace LanlaZa.EditorInput
{
    public delegate void PromptEntityOptionsEventHandler(object sender, PromptEntityOptionsEventArgs e);
}
