namespace Tests;

using System;
using System.IO;
using System.Linq;
using Host;
using LanlaZa.ApplicationServices;
using LanlaZa.EditorInput;
using Application = LanlaZa.ApplicationServices.Core.Application;

internal static class Session
{
    // Runs the action on the editor of a drawing opened in the host, with the lines typed; gives what the command line showed.
    internal static string Typed(string lines, Action<Editor, HostDocument> action)
    {
        // The streams are restored and the drawing closed in finally, even when the action throws,
        // so later tests start clean.
        TextReader input = CommandLine.Input;
        TextWriter output = CommandLine.Output;
        HostDocument drawing = HostApplication.Open();
        var shown = new StringWriter();
        try
        {
            CommandLine.Input = new StringReader(lines);
            CommandLine.Output = shown;
            // This is the editor of the document wrapping the drawing just opened.
            action(Application.DocumentManager.Cast<Document>().First(d => d.UnmanagedObject == drawing.Pointer).Editor, drawing);
            // Carriage returns are dropped so the expected text can use \n on every platform.
            return shown.ToString().Replace("\r", "");
        }
        finally
        {
            CommandLine.Input = input;
            CommandLine.Output = output;
            HostApplication.Close(drawing);
        }
    }
}
