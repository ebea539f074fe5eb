// Stand-in for the CAD program's command line (not rebuilt): reads typed lines from an input, writes prompts and
// messages to an output, and knows a few commands of its own (LINE, NEW, CLOSE, QUIT).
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

    /// <summary>Runs commands until QUIT or the end of input.</summary>
    public static void Run()
    {
        while (true)
        {
            string line = ReadLine("Command: ");
            if (line == null)
                return;
            string command = line.Trim().ToUpperInvariant();
            if (command.Length == 0)
                continue;
            if (command == "QUIT")
                return;
            CommandStack.Execute(command, () => Execute(command));
        }
    }

    private static void Execute(string command)
    {
        switch (command)
        {
            case "LINE":
                Line();
                break;
            case "NEW":
                HostDocument doc = HostApplication.Open();
                Output.WriteLine("Opened " + doc.Name + ".");
                break;
            case "CLOSE":
                if (HostApplication.Current != null)
                {
                    Output.WriteLine("Closed " + HostApplication.Current.Name + ".");
                    HostApplication.Close(HostApplication.Current);
                }
                break;
            default:
                Output.WriteLine("Unknown command \"" + command + "\".  Press F1 for help.");
                break;
        }
    }

    private static void Line()
    {
        if (HostApplication.Current == null)
        {
            Output.WriteLine("No drawing is open.");
            return;
        }
        Point3? start = GetPoint("Specify first point: ");
        if (start == null)
            return;
        Point3? end = GetPoint("Specify next point: ");
        if (end == null)
            return;
        var line = new DbLine(start.Value, end.Value);
        HostApplication.Current.Database.Entities.Add(line);
        Output.WriteLine("Line from " + start.Value + " to " + end.Value + " added to " + HostApplication.Current.Name + ".");
    }
}
