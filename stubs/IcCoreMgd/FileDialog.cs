// Stand-in for the CAD program's file-name prompts (not rebuilt): forwards to the Host's file dialog, which takes the
// name at the command line.
using Host;

internal static partial class Module1
{
    /// <summary>
    /// Asks for a file name as the host's getfiled does (flag 1: a file to save); null when the user gave none.
    /// </summary>
    internal static string icedGetFileD(string title, string initialFolder, string initialName, string extension, int flags) =>
        (flags & 1) != 0
            ? FileDialog.GetSaveFileName(title, initialFolder, extension == "*" ? "" : extension, initialFolder.Length > 0 ? flags | FileDialog.DefaultIsFolder : flags, initialName)
            : FileDialog.GetOpenFileName(title, initialFolder, initialName);
}
