/*
 * Handler signature that takes the raising object and a PromptIntegerOptionsEventArgs instance.
 */
using System.Runtime.CompilerServices;
using Microsoft.VisualC;

namespace LanlaZa.EditorInput
{
    public delegate void PromptIntegerOptionsEventHandler(object sender, PromptIntegerOptionsEventArgs e);
}
