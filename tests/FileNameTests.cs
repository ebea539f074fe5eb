namespace Tests;

using System.IO;
using LanlaZa.EditorInput;
using Xunit;

public class FileNameTests
{
    /// <summary>
    /// Runs one prompt in a typed session and returns its result.
    /// </summary>
    private static PromptFileNameResult Typed(string lines, System.Func<Editor, PromptFileNameResult> prompt)
    {
        PromptFileNameResult result = null;
        Session.Typed(lines, (editor, drawing) => result = prompt(editor));
        return result;
    }

    [Fact]
    public void FileNamesAreTypedAtThePrompt()
    {
        string folder = Path.Combine(Path.GetTempPath(), "filename-test");
        Directory.CreateDirectory(folder);
        // An existing plan.dwg is needed for the open prompt to accept it.
        File.WriteAllText(Path.Combine(folder, "plan.dwg"), "");
        try
        {
            var open = new PromptOpenFileOptions("Drawing to open") { InitialDirectory = folder };
            // The missing file is refused and the prompt repeats; plan.dwg is then given as a full
            // path under InitialDirectory.
            PromptFileNameResult opened = Typed("missing.dwg\nplan.dwg\n", editor => editor.GetFileNameForOpen(open));
            Assert.Equal((PromptStatus.OK, Path.Combine(folder, "plan.dwg")), (opened.Status, opened.StringResult));

            var save = new PromptSaveFileOptions("Export to") { InitialDirectory = folder, Filter = "Drawing (*.dwg)|*.dwg" };
            // The filter's extension is appended: "copy" becomes copy.dwg.
            PromptFileNameResult saved = Typed("copy\n", editor => editor.GetFileNameForSave(save));
            Assert.Equal((PromptStatus.OK, Path.Combine(folder, "copy.dwg")), (saved.Status, saved.StringResult));
            save.InitialFileName = "plan2";
            // An empty line takes InitialFileName, and the extension is added to it.
            saved = Typed("\n", editor => editor.GetFileNameForSave(save));
            Assert.Equal((PromptStatus.OK, Path.Combine(folder, "plan2.dwg")), (saved.Status, saved.StringResult));
            // the extension of the filter that FilterIndex names; a comma in a description is part of it
            var exchange = new PromptSaveFileOptions("Export to") { InitialDirectory = folder, Filter = "Drawing, 2018 (*.dwg)|*.dwg|Exchange (*.dxf)|*.dxf", FilterIndex = 2 };
            Assert.Equal(Path.Combine(folder, "copy.dxf"), Typed("copy\n", editor => editor.GetFileNameForSave(exchange)).StringResult);

            // With no initial name, an empty line cancels, and so does running out of input.
            Assert.Equal(PromptStatus.Cancel, Typed("\n", editor => editor.GetFileNameForOpen("Drawing to open")).Status);
            Assert.Equal(PromptStatus.Cancel, Typed("", editor => editor.GetFileNameForSave("Export to")).Status);
        }
        finally
        {
            // Recursive delete, because plan.dwg is still in the folder.
            Directory.Delete(folder, true);
        }
    }
}
