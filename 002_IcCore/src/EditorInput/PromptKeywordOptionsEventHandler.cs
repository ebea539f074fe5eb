/*
 * Handler signature that takes the raising object and a PromptKeywordOptionsEventArgs instance.
 */
using System.Runtime.CompilerServices;
using Microsoft.VisualC;

namespace LanlaZa.EditorInput
{
    public delegate void PromptKeywordOptionsEventHandler(object sender, PromptKeywordOptionsEventArgs e);
}
