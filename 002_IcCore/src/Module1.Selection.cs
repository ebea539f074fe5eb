using System;
using LanlaZa.EditorInput;
using Teigha.DatabaseServices;

internal partial class Module1
{
    // The keyword callback SetPromptSelectionOptionsSafe installs for selection prompts: raises KeywordInput on the current
    // options with the keyword typed and gives back the objects the handlers added (engine ids), or their error message.
    internal unsafe static IntPtr[] SelectionKeywordCallback(string input, out string message)
    {
        SelectionTextHandle holder;
        AllocSelectionTextHandle(&holder, new SelectionTextInputEventArgs(input));
        try
        {
            SelectionTextInputEventArgs args = GetSelectionTextArgs(&holder);
            PromptSelectionOptions.g_currentPromptSelectionOptions?.FireKeywordInput(args);
            message = args.ErrorMessage;
            return args.Objects == null ? null : Array.ConvertAll(args.Objects, id => id.OldIdPtr);
        }
        finally
        {
            FreeSelectionTextHandle(&holder);
        }
    }
}
