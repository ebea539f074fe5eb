namespace Teigha.UserIO;

/// <summary>
/// Settings shared by the corner and point prompts.
/// </summary>
public class PromptCornerOptions : PromptOptions
{
}

/// <summary>
/// The result of a file-name prompt: the file name is the string result.
/// </summary>
public class PromptFileNameResult : PromptResult
{
    public PromptFileNameResult(PromptStatus status, string fileName)
    {
        Status = status;
        StringResult = fileName;
    }
}

/// <summary>
/// The stack of the commands an editor knows.
/// </summary>
public class CommandStack
{
    private readonly Reactor m_reactor;

    /// <summary>
    /// Puts a reactor on the host's command stack that raises the editor's command events.
    /// </summary>
    internal CommandStack(Editor editor)
    {
        m_reactor = new Reactor(editor);
        // Each CommandStack, one per Editor, adds its own reactor, so every editor made receives
        // the host's command notifications.
        Host.CommandStack.Reactors.Add(m_reactor);
    }

    private sealed class Reactor : Host.ICommandStackReactor
    {
        private readonly Editor m_editor;

        internal Reactor(Editor editor)
        {
            m_editor = editor;
        }

        /// <summary>
        /// Each callback raises the editor's event with the editor as sender and the host's command
        /// name as GlobalCommandName.
        /// </summary>
        public void CommandWillStart(string name) => m_editor.raise_CommandWillStart(m_editor, new CommandEventArgs(name));
        public void CommandEnded(string name) => m_editor.raise_CommandEnded(m_editor, new CommandEventArgs(name));
        public void CommandCancelled(string name) => m_editor.raise_CommandCancelled(m_editor, new CommandEventArgs(name));
        public void CommandFailed(string name) => m_editor.raise_CommandFailed(m_editor, new CommandEventArgs(name));
        public void UnknownCommand(string name) => m_editor.raise_UnknownCommand(m_editor, new UnknownCommandEventArgs(name));
    }
}
