/*
 * Handler signature that takes the raising object and a PromptNestedEntityResultEventArgs
 * instance.
 */
using System.Runtime.CompilerServices;
using Microsoft.VisualC;

namespace LanlaZa.EditorInput
{
    public delegate void PromptNestedEntityResultEventHandler(object sender, PromptNestedEntityResultEventArgs e);
}
