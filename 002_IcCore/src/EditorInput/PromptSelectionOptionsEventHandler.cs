/*
 * Handler signature that takes the raising object and a PromptSelectionOptionsEventArgs instance,
 * nothing more.
 */
using System.Runtime.CompilerServices;
using Microsoft.VisualC;
using Teigha.DatabaseServices;

namespace LanlaZa.EditorInput
{
    public delegate void PromptSelectionOptionsEventHandler(object sender, PromptSelectionOptionsEventArgs e);
}
