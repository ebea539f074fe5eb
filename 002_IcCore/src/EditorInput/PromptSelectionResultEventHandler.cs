/*
 * Handler signature that takes the raising object and a PromptSelectionResultEventArgs instance,
 * nothing more.
 */
using System.Runtime.CompilerServices;
using Microsoft.VisualC;
using Teigha.DatabaseServices;

namespace LanlaZa.EditorInput
{
    public delegate void PromptSelectionResultEventHandler(object sender, PromptSelectionResultEventArgs e);
}
