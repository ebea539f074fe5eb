/*
 * Handler signature that takes the raising object and a PromptNestedEntityOptionsEventArgs
 * instance.
 */
using System.Runtime.CompilerServices;
using Microsoft.VisualC;

namespace LanlaZa.EditorInput
{
    public delegate void PromptNestedEntityOptionsEventHandler(object sender, PromptNestedEntityOptionsEventArgs e);
}
