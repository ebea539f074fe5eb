// Stand-in for the CAD program's command stack (not rebuilt): the commands it knows, and the reactors it tells as a
// typed command starts, ends, is cancelled, fails or is unknown.
namespace Host;

using System;
using System.Collections.Generic;

public interface ICommandStackReactor
{
    void CommandWillStart(string name);
    void CommandEnded(string name);
    void CommandCancelled(string name);
    void CommandFailed(string name);
    void UnknownCommand(string name);
}

/// <summary>How a command ended.</summary>
public enum CommandOutcome
{
    Ended,
    Cancelled,
    Failed,
}

public static class CommandStack
{
    public static List<string> Commands { get; } = new List<string> { "LINE", "NEW", "CLOSE", "QUIT", "SETVAR" };

    public static List<ICommandStackReactor> Reactors { get; } = new List<ICommandStackReactor>();

    private static void Notify(Action<ICommandStackReactor> call)
    {
        foreach (ICommandStackReactor reactor in Reactors.ToArray())
            call(reactor);
    }

    /// <summary>Runs a typed command, telling the reactors around it and how it ended.</summary>
    public static void Execute(string name, Func<CommandOutcome> run)
    {
        if (!Commands.Contains(name))
        {
            Notify(r => r.UnknownCommand(name));
            // An unknown name still runs here, with its outcome ignored; the host has no command
            // to run for it.
            run();
            return;
        }
        Notify(r => r.CommandWillStart(name));
        CommandOutcome outcome;
        try
        {
            outcome = run();
        }
        catch
        {
            Notify(r => r.CommandFailed(name));
            throw;
        }
        Notify(r =>
        {
            if (outcome == CommandOutcome.Failed)
                r.CommandFailed(name);
            else if (outcome == CommandOutcome.Cancelled)
                r.CommandCancelled(name);
            else
                r.CommandEnded(name);
        });
    }
}
