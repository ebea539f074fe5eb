namespace Tests;

using System.IO;
using System.Linq;
using Host;
using LanlaZa.ApplicationServices;
using LanlaZa.EditorInput;
using Xunit;
using Application = LanlaZa.ApplicationServices.Core.Application;

public class FileNameTests
{
    private static PromptFileNameResult Typed(string lines, System.Func<Editor, PromptFileNameResult> prompt)
    {
        TextReader input = CommandLine.Input;
        TextWriter output = CommandLine.Output;
        HostDocument drawing = HostApplication.Open();
        try
        {
            CommandLine.Input = new StringReader(lines);
            CommandLine.Output = new StringWriter();
            return prompt(Application.DocumentManager.Cast<Document>().First(d => d.UnmanagedObject == drawing.Pointer).Editor);
        }
        finally
        {
            CommandLine.Input = input;
            CommandLine.Output = output;
            HostApplication.Close(drawing);
        }
    }

    [Fact]
    public void FileNamesAreTypedAtThePrompt()
    {
        string folder = Path.Combine(Path.GetTempPath(), "filename-test");
        Directory.CreateDirectory(folder);
        File.WriteAllText(Path.Combine(folder, "plan.dwg"), "");
        try
        {
            var open = new PromptOpenFileOptions("Drawing to open") { InitialDirectory = folder };
            PromptFileNameResult opened = Typed("missing.dwg\nplan.dwg\n", editor => editor.GetFileNameForOpen(open));
            Assert.Equal((PromptStatus.OK, Path.Combine(folder, "plan.dwg")), (opened.Status, opened.StringResult));

            var save = new PromptSaveFileOptions("Export to") { InitialDirectory = folder, Filter = "Drawing (*.dwg)|*.dwg" };
            PromptFileNameResult saved = Typed("copy\n", editor => editor.GetFileNameForSave(save));
            Assert.Equal((PromptStatus.OK, Path.Combine(folder, "copy.dwg")), (saved.Status, saved.StringResult));

            Assert.Equal(PromptStatus.Cancel, Typed("\n", editor => editor.GetFileNameForOpen("Drawing to open")).Status);
            Assert.Equal(PromptStatus.Cancel, Typed("", editor => editor.GetFileNameForSave("Export to")).Status);
        }
        finally
        {
            Directory.Delete(folder, true);
        }
    }
}
