/*
 * Handler signature that takes the raising object and a PromptStringOptionsEventArgs instance.
 */
using System.Runtime.CompilerServices;
using Microsoft.VisualC;

namespace LanlaZa.EditorInput
{
    public delegate void PromptStringOptionsEventHandler(object sender, PromptStringOptionsEventArgs e);
}
