/*
 * Handler signature that takes the raising object and a PromptAngleOptionsEventArgs instance.
 */
using System.Runtime.CompilerServices;
using Microsoft.VisualC;

namespace LanlaZa.EditorInput
{
    public delegate void PromptAngleOptionsEventHandler(object sender, PromptAngleOptionsEventArgs e);
}
