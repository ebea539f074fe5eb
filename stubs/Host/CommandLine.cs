// Stand-in for the CAD program's command line (not rebuilt): reads typed lines from an input, writes prompts and
// messages to an output, knows a few commands of its own (LINE, NEW, CLOSE, QUIT, SETVAR) and tells the reactors
// of the commands, of typed Lisp expressions and of waiting for input.
namespace Host;

using System;
using System.Globalization;
using System.IO;

public static class CommandLine
{
    public static TextReader Input { get; set; } = Console.In;

    public static TextWriter Output { get; set; } = Console.Out;

    public static void WriteMessage(string message) => Output.Write(message);

    /// <summary>Reads one typed line after writing the prompt; null at end of input.</summary>
    public static string ReadLine(string prompt)
    {
        Output.Write(prompt);
        Output.Flush();
        string line = Input.ReadLine();
        Output.WriteLine(line ?? "");
        return line;
    }

    /// <summary>Parses a typed point "x,y" or "x,y,z".</summary>
    public static bool TryParsePoint(string text, out Point3 point)
    {
        point = default;
        string[] parts = text.Split(',');
        if (parts.Length < 2 || parts.Length > 3)
            return false;
        var values = new double[3];
        for (int i = 0; i < parts.Length; i++)
        {
            if (!double.TryParse(parts[i].Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out values[i]))
                return false;
        }
        point = new Point3(values[0], values[1], values[2]);
        HostEditor.PointTyped(point);
        return true;
    }

    /// <summary>Asks for a point until one is typed; null at end of input or on an empty line.</summary>
    public static Point3? GetPoint(string prompt)
    {
        while (true)
        {
            string line = ReadLine(prompt);
            if (string.IsNullOrWhiteSpace(line))
                return null;
            if (TryParsePoint(line, out Point3 point))
                return point;
            Output.WriteLine("Invalid point.");
        }
    }

    /// <summary>Runs commands and Lisp expressions until QUIT (unless a drawing vetoes closing) or the end of input.</summary>
    public static void Run()
    {
        while (true)
        {
            HostApplication.Idle();
            HostEditor.SetQuiescent(true);
            string line = ReadLine("Command: ");
            if (line == null)
                return;
            string command = line.Trim().ToUpperInvariant();
            if (command.Length == 0)
                continue;
            HostEditor.SetQuiescent(false);
            if (command.StartsWith("("))
                Lisp(line.Trim());
            else
            {
                bool goOn = true;
                CommandStack.Execute(command, () => Execute(command, out goOn));
                if (!goOn)
                    return;
            }
        }
    }

    /// <summary>Runs a command, telling the current drawing's editor reactors how it ended; goOn is false when the program quits.</summary>
    private static CommandOutcome Execute(string command, out bool goOn)
    {
        goOn = true;
        HostDocument doc = HostApplication.Current;
        if (command != "LINE" && command != "NEW" && command != "CLOSE" && command != "QUIT" && command != "SETVAR")
        {
            if (doc != null)
                Reactor.Raise(doc.EditorReactors, r => r.UnknownCommand(command));
            Output.WriteLine("Unknown command \"" + command + "\".  Press F1 for help.");
            return CommandOutcome.Ended;
        }
        if (doc != null)
            Reactor.Raise(doc.EditorReactors, r => r.CommandWillStart(command));
        bool completed = true, failed = false, quit = false;
        HostDocument closing = null;
        try
        {
            switch (command)
            {
                case "LINE":
                    completed = Line();
                    break;
                case "NEW":
                    HostDocument opened = HostApplication.Open();
                    Output.WriteLine("Opened " + opened.Name + ".");
                    break;
                case "CLOSE":
                    if (doc != null && HostApplication.BeginClose(doc))
                        closing = doc;
                    break;
                case "QUIT":
                    quit = HostApplication.Quit();
                    break;
                case "SETVAR":
                    completed = SetVar();
                    break;
            }
        }
        catch (Exception e)
        {
            Output.WriteLine("Command " + command + " failed: " + e.Message);
            failed = true;
        }
        CommandOutcome outcome = failed ? CommandOutcome.Failed : completed ? CommandOutcome.Ended : CommandOutcome.Cancelled;
        if (doc != null)
        {
            if (outcome == CommandOutcome.Failed)
                Reactor.Raise(doc.EditorReactors, r => r.CommandFailed(command));
            else if (outcome == CommandOutcome.Ended)
                Reactor.Raise(doc.EditorReactors, r => r.CommandEnded(command));
            else
                Reactor.Raise(doc.EditorReactors, r => r.CommandCancelled(command));
        }
        // A drawing closes once its CLOSE command has ended.
        if (closing != null)
        {
            Output.WriteLine("Closed " + closing.Name + ".");
            HostApplication.Close(closing);
        }
        goOn = !quit;
        return outcome;
    }

    /// <summary>A typed Lisp expression: the stand-in has no Lisp evaluator, it only checks the parentheses.</summary>
    private static void Lisp(string line)
    {
        HostDocument doc = HostApplication.Current;
        if (doc != null)
            Reactor.Raise(doc.EditorReactors, r => r.LispWillStart(line));
        int depth = 0;
        foreach (char c in line)
        {
            depth += c == '(' ? 1 : c == ')' ? -1 : 0;
            if (depth < 0)
                break;
        }
        if (depth != 0)
            Output.WriteLine("; error: malformed list on input");
        if (doc != null)
        {
            if (depth == 0)
                Reactor.Raise(doc.EditorReactors, r => r.LispEnded());
            else
                Reactor.Raise(doc.EditorReactors, r => r.LispCancelled());
        }
    }

    /// <summary>The LINE command; false when it was cancelled.</summary>
    private static bool Line()
    {
        if (HostApplication.Current == null)
        {
            Output.WriteLine("No drawing is open.");
            return true;
        }
        Point3? start = GetPoint("Specify first point: ");
        if (start == null)
            return false;
        Point3? end = GetPoint("Specify next point: ");
        if (end == null)
            return false;
        var line = new DbLine(start.Value, end.Value);
        HostApplication.Current.Database.Entities.Add(line);
        Output.WriteLine("Line from " + start.Value + " to " + end.Value + " added to " + HostApplication.Current.Name + ".");
        return true;
    }

    /// <summary>The SETVAR command: a value of the variable's type; false when it was cancelled.</summary>
    private static bool SetVar()
    {
        string name = ReadLine("Enter variable name: ");
        if (string.IsNullOrWhiteSpace(name))
            return false;
        name = name.Trim().ToUpperInvariant();
        if (!HostApplication.SystemVariables.TryGetValue(name, out object old))
        {
            Output.WriteLine("Unknown variable name.");
            return true;
        }
        string text = ReadLine("Enter new value for " + name + " <" + old + ">: ");
        if (text == null)
            return false;
        if (text.Trim().Length == 0)
            return true;
        object value;
        try
        {
            value = Convert.ChangeType(text.Trim(), old.GetType(), CultureInfo.InvariantCulture);
        }
        catch (Exception e) when (e is FormatException || e is OverflowException)
        {
            Output.WriteLine("Invalid value.");
            return true;
        }
        HostApplication.SetSystemVariable(name, value);
        return true;
    }
}
