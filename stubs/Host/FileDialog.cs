// Stand-in for the CAD program's file-navigation dialog (not rebuilt): the file name is typed at the command line, as when FILEDIA is 0.
namespace Host;

using System.IO;

public static class FileDialog
{
    public const int AllowAnyExtension = 0x4;
    public const int DefaultIsFolder = 0x10;
    public const int DoNotWarnIfFileExist = 0x20;

    /// <summary>
    /// Asks for a file name to save to; an empty answer takes the initial name; null when there is none, at end of input, or when an existing
    /// file is not to be replaced. The default extension is added to another or none unless AllowAnyExtension; a name without a folder goes
    /// into the default folder when DefaultIsFolder.
    /// </summary>
    public static string GetSaveFileName(string title, string defaultName, string extension, int flags, string initialName = "")
    {
        string file = ReadName(title.Length > 0 ? title : "Save file", initialName);
        if (string.IsNullOrEmpty(file))
            return null;
        if ((flags & DefaultIsFolder) != 0 && defaultName.Length > 0 && Path.GetFileName(file) == file)
            file = Path.Combine(defaultName, file);
        if ((flags & AllowAnyExtension) == 0 && extension.Length > 0
            && !string.Equals(Path.GetExtension(file), "." + extension.TrimStart('.'), System.StringComparison.OrdinalIgnoreCase))
            file += "." + extension.TrimStart('.');
        if ((flags & DoNotWarnIfFileExist) == 0 && File.Exists(file))
        {
            string answer = CommandLine.ReadLine(file + " already exists. Replace it? [Yes/No] <No>: ");
            if (answer == null || !answer.Trim().StartsWith("Y", System.StringComparison.OrdinalIgnoreCase))
                return null;
        }
        return file;
    }

    /// <summary>
    /// Asks for a file name to open until an existing file is named; null on an empty answer or at end of input.
    /// A name without a folder is looked for in the initial folder.
    /// </summary>
    public static string GetOpenFileName(string title, string initialFolder, string initialName)
    {
        while (true)
        {
            string file = ReadName(title.Length > 0 ? title : "Open file", initialName);
            if (string.IsNullOrEmpty(file))
                return null;
            if (initialFolder.Length > 0 && Path.GetFileName(file) == file)
                file = Path.Combine(initialFolder, file);
            if (File.Exists(file))
                return file;
            CommandLine.Output.WriteLine("Can't find file \"" + file + "\".");
        }
    }

    // The name typed at the prompt, which offers the initial name and takes it on an empty line; null at end of input.
    private static string ReadName(string title, string initialName)
    {
        string file = CommandLine.ReadLine(title + (initialName.Length > 0 ? " <" + initialName + ">" : "") + ": ")?.Trim().Trim('"');
        return file?.Length == 0 ? initialName : file;
    }
}
