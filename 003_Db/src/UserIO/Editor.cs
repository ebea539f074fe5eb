using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Teigha.UserIO;
using Teigha.Runtime;
using Teigha.Geometry;
namespace Teigha.UserIO
{
  public abstract class PromptOptions
  {
    public PromptOptions()
    {
    }
  };

  public abstract class PromptFileOptions
  {
    private string _message;
    private string _InitialFileName;

    public PromptFileOptions(string message)
    {
      _message = message;
    }

    /// <summary>
    /// This represents the initial file name to display as the default response. 
    /// </summary>
    public string InitialFileName
    {
      get { return _InitialFileName; }
      set { _InitialFileName = value; }
    }

  };
  public class PromptSaveFileOptions : PromptFileOptions
  {
    public PromptSaveFileOptions(string message)
      : base(message)
    {
    }
  };
  public class PromptOpenFileOptions : PromptFileOptions
  {
    public PromptOpenFileOptions(string message)
      : base(message)
    {
    }
  };

  /// <summary>
  /// A class for point related settings used by the user interface.
  /// </summary>
  public class PromptPointOptions : PromptCornerOptions
  {
    bool m_UseBasePoint;

    /// <summary>
    /// To determine whether rubber-band or extended-lines computation 
    /// calculates from the previous point or uses the temporary basePoint.
    /// </summary>
    public bool UseBasePoint
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get { return m_UseBasePoint; }
      [param: MarshalAs(UnmanagedType.U1)]
      set { m_UseBasePoint = value; }
    }
  };

  /// <summary>
  /// A base class for return results from the PromptXXXOptions pickers.
  /// </summary>
  public class PromptResult
  {
    protected string _StringResult; //When not empty then terminator is used
    protected PromptStatus _PromptStatus;

    /// <summary>
    /// The input string result such as a file name.
    /// </summary>
    public string StringResult
    {
      get { return _StringResult; }
      internal set { _StringResult = value; }
    }

    /// <summary>
    /// Describes the prompt state and how to interpret the results
    /// </summary>
    public PromptStatus Status
    {
      get { return _PromptStatus; }
      set { _PromptStatus = value; }
    }
  };

  /// <summary>
  /// A class for the results of point related prompts.
  /// </summary>
  public class PromptPointResult : PromptResult
  {
    Point3d m_value;

    /// <summary>
    /// The value of the point result.
    /// </summary>
    public Point3d PointValue
    {
      get { return m_value; }
      set { m_value = value; }
    }
  };

  /// <summary>
  /// <para>
  ///	Used in order to translate user input into actions: descriptors of function, returned from the command-processing routines. 
  /// Each instance defines a local and global command string.
  /// 
  /// </para>
  /// </summary>
  public class CommandTextDescription
  {
    private string _groupName;
    private string _command;

    /// <summary>
    /// Constructs a CommandTextDescription with the command's groupName and command string.
    /// </summary>
    public CommandTextDescription(string groupName, string command)
    {
      _groupName = groupName;
      _command = command;
    }

    /// <summary>
    /// The command's groupName.
    /// </summary>
    public string groupName
    {
      get { return _groupName; }
      set { _groupName = value; }
    }

    /// <summary>
    /// The command string
    /// </summary>
    public string command
    {
      get { return _command; }
      set { _command = value; }
    }
  }

  /// <summary>
  /// Command events arguments for command notifications of Editor
  /// </summary>
  public class CommandEventArgs : EventArgs
  {
    /// <summary>
    /// This stays null when the public parameterless constructor is used; only the internal one
    /// sets it.
    /// </summary>
    private string _GlobalCommandName;

    /// <summary>
    /// constructor of CommandEventArgs class
    /// </summary>
    public CommandEventArgs()
    {
    }

    /// <summary>
    /// constructor CommandEventArgs class
    /// </summary>
    /// <param name="globalCommandName">name of global command associated with notification</param>
    internal CommandEventArgs(string globalCommandName)
    {
      _GlobalCommandName = globalCommandName;
    }

    /// <summary>
    /// global command name associated with notification
    /// </summary>
    public string GlobalCommandName
    {
      get { return _GlobalCommandName; }
    }
  }

  /// <summary>
  /// Event Argument for Unknown Command event
  /// </summary>
  public class UnknownCommandEventArgs : EventArgs
  {
    /// <summary>
    /// This stays null when the public parameterless constructor is used; only the internal one
    /// sets it.
    /// </summary>
    private string _GlobalCommandName;

    /// <summary>
    /// Constructor of UnknownCommandEventArgs class
    /// </summary>
    public UnknownCommandEventArgs()
    {
    }

    /// <summary>
    /// Constructor of UnknownCommandEventArgs class
    /// </summary>
    /// <param name="globalCommandName">name of global command that is unknown</param>
    internal UnknownCommandEventArgs(string globalCommandName)
    {
      _GlobalCommandName = globalCommandName;
    }

    /// <summary>
    /// global command name that is unknown
    /// </summary>
    public string GlobalCommandName
    {
      get { return _GlobalCommandName; }
    }
  }

  /// <summary>
  /// This is a first-in, first-out queue of preset command arguments: AddParameters appends at the
  /// end, and the Get and Remove calls work at the front. For example, after AddParameters(1, "a"),
  /// GetNextParameterAndRemove gives 1, then "a", then null.
  /// </summary>
  public class CommandDefaultParameters
  {
    private List<object> commandArgumentList;

    public CommandDefaultParameters()
    {
      commandArgumentList = new List<object>();
    }

    public object GetNextParameterAndRemove()
    {
      object arg;
      // On an empty list MoveNext returns false and Current is then null, so this gives null. A
      // stored null looks the same as an empty queue.
      List<object>.Enumerator enumerator = commandArgumentList.GetEnumerator();
      enumerator.MoveNext();
      arg = enumerator.Current;

      // Without this guard, RemoveAt(0) would throw on an empty list.
      if (commandArgumentList.Count > 0)
      {
        commandArgumentList.RemoveAt(0);
      }

      return arg;
    }

    public object GetNextParameter()
    {
      // This peeks at the front without removing it, and gives null when the list is empty.
      List<object>.Enumerator enumerator = commandArgumentList.GetEnumerator();
      enumerator.MoveNext();
      return enumerator.Current;
    }

    public void RemoveNextParameter()
    {
      // Unlike GetNextParameterAndRemove, this throws ArgumentOutOfRangeException when the list is
      // empty.
      commandArgumentList.RemoveAt(0);
    }

    public void AddParameters(params object[] parameters)
    {
      // A single object[] argument is spread into its elements. A null array makes AddRange throw
      // ArgumentNullException.
      commandArgumentList.AddRange(parameters);
    }

    public void ClearParamsList()
    {
      commandArgumentList.Clear();
    }

    public List<object> GetParameters()
    {
      // This returns the live list, not a copy, so changes made by the caller change the queue.
      return commandArgumentList;
    }
  }

  /// <summary>
  /// The base editor has no user interface: its prompts return null and WriteMessage writes
  /// nothing. A subclass overrides them for real input and output.
  /// </summary>
  public class Editor
  {
    private CommandStack commandStack;
    private Teigha.DatabaseServices.Database database;
    private CommandDefaultParameters commandDefaultParameters;
    public Editor()
    {
      commandDefaultParameters = new CommandDefaultParameters();
      // Building the CommandStack registers a reactor with the host, so this editor's command
      // events fire as the host runs commands. Each Editor made adds another reactor.
      commandStack = new CommandStack(this);
    }

    private static Editor _Current;
    public static Editor Current
    {
      get
      {
        // The editor is created on first read when none was set. Setting null makes the next read
        // create a fresh one, which registers one more reactor.
        if (_Current == null)
        {
          _Current = new Editor();
        }
        return _Current;
      }
      set
      {
        _Current = value;
      }
    }

    public Teigha.DatabaseServices.Database Database
    {
      get { return database; }
      set { database = value; }
    }

    public CommandDefaultParameters CommandDefaultParameters
    {
      get
      {
        return commandDefaultParameters;
      }
      // Null is accepted here. The parameter calls on CommandDefaultParameters would then throw
      // NullReferenceException.
      set
      {
        commandDefaultParameters = value;
      }
    }

    /// <summary>
    /// The base version always returns null, so callers must handle null unless a subclass
    /// overrides it.
    /// </summary>
    public virtual string GetString()
    {
      return null;
    }

    public virtual void WriteMessage(string message)
    {
    }

    /// <summary>
    /// Use this overloaded version to specify properties other than the message through the options parameter.
    /// </summary>
    /// <param name="options"> Prompt options include the InitialFileName option.</param>
    /// <returns>a PromptFileResult object encapsulating the selected file path returned from the dialog </returns>
    public virtual PromptFileNameResult GetFileNameForOpen(PromptOpenFileOptions options)
    {
      // This always returns null in the base editor, so a caller that reads Status or StringResult
      // without a check throws NullReferenceException.
      return null;
    }

    /// <summary>
    /// This method prompts the user to select a file to be opened with a dialog box.
    /// </summary>
    /// <param name="message">The string that will be displayed as the message to the user when the dialog is displayed</param>
    /// <returns>a PromptFileResult object encapsulating the selected file path returned from the dialog </returns>
    public virtual PromptFileNameResult GetFileNameForOpen(string message)
    {
      // This always returns null in the base editor, as the options overload does.
      return null;
    }

    /// <summary>
    /// This method prompts the user for a file name to save a DWG file 
    /// using the style guide file name dialog box
    /// with the user-specified prompting options.
    /// It returns the status and root name of the DWG query as a string in PromptFileResult, 
    /// or indicates that the user cancelled the function.
    /// </summary>
    /// <param name="options"> Prompt options include the InitialFileName option.</param>
    /// <returns>PromptFileResult  This is an object of the PromptFileResult class 
    /// that contains the file name, the status of the query, and relevant response
    /// text in the case of an unsuccessful function call.
    /// </returns>
    public virtual PromptFileNameResult GetFileNameForSave(PromptSaveFileOptions options)
    {
      // This always returns null in the base editor, so callers must check for null.
      return null;
    }

    /// <summary>
    /// This method prompts the user for a file name to save a DWG file 
    /// using the style guide file name dialog box.
    /// It returns the status and root name of the DWG query as a string in PromptFileResult, 
    /// or indicates that the user cancelled the function.
    /// </summary>
    /// <param name="message">Prompt for message</param>
    /// <returns>PromptFileResult  This is an object of the PromptFileResult class 
    /// that contains the file name, the status of the query, and relevant response
    /// text in the case of an unsuccessful function call.
    /// </returns>
    public virtual PromptFileNameResult GetFileNameForSave(string message)
    {
      // This always returns null in the base editor, as the options overload does.
      return null;
    }

    /// <summary>
    /// This function prompts the user for a point and returns the point's value expressed 
    /// in Cartesian coordinates (or an error status) encapsulated in a 
    /// PromptPointResult object. This object also includes the allowable keywords
    /// that the user can use to enter the point and the color of the input prompt.
    /// </summary>
    /// <param name="options">The PromptPointOptions parameter provides additional 
    /// options for the cursor appearance during the interaction with the user.
    /// </param>
    /// <returns>
    /// PromptPointResult
    /// This property returns an object of the PromptPointResult class whose members 
    /// are the resulting point selection, the status of the selection, and other 
    /// descriptive user input text.
    /// </returns>
    /// <remarks>
    /// <para>This function does not suspend command-line input while the point is 
    /// being selected. To suspend other command input during querying for the selection, 
    /// the application must supply its own notification routine for input.
    /// </para>
    /// </remarks>
    public virtual PromptPointResult GetPoint(PromptPointOptions options)
    {
      // This always returns null in the base editor, so callers must check before reading
      // PointValue.
      return null;
    }

    /// <summary>
    /// Occurs when a command has been added.
    /// </summary>
    public event CommandEventHandler CommandAdded
    {
      add { CommandAddedDelegate += value; }
      remove { CommandAddedDelegate -= value; }
    }
    private CommandEventHandler CommandAddedDelegate;

    internal void raise_CommandAdded(object sender, CommandEventArgs arg)
    {
      CommandEventHandler handler;
      // Copying the delegate to a local first means that a handler removed between the null test
      // and the call cannot turn the call into a null invocation. The other raise methods below
      // follow the same pattern.
      handler = this.CommandAddedDelegate;
      if (handler != null) handler(sender, arg);
    }

    /// <summary>
    /// Occurs when a command has been cancelled.
    /// </summary>
    public event CommandEventHandler CommandCancelled
    {
      add { CommandCancelledDelegate += value; }
      remove { CommandCancelledDelegate -= value; }
    }
    private CommandEventHandler CommandCancelledDelegate;

    internal void raise_CommandCancelled(object sender, CommandEventArgs arg)
    {
      CommandEventHandler handler;
      handler = this.CommandCancelledDelegate;
      if (handler != null) handler(sender, arg);
    }

    /// <summary>
    /// Occurs when a command has finished executing.
    /// </summary>
    public event CommandEventHandler CommandEnded
    {
      add { CommandEndedDelegate += value; }
      remove { CommandEndedDelegate -= value; }
    }
    private CommandEventHandler CommandEndedDelegate;

    internal void raise_CommandEnded(object sender, CommandEventArgs arg)
    {
      CommandEventHandler handler;
      handler = this.CommandEndedDelegate;
      if (handler != null) handler(sender, arg);
    }

    /// <summary>
    /// Occurs when a command has failed during execution.
    /// </summary>
    public event CommandEventHandler CommandFailed
    {
      add { CommandFailedDelegate += value; }
      remove { CommandFailedDelegate -= value; }
    }
    private CommandEventHandler CommandFailedDelegate;

    internal void raise_CommandFailed(object sender, CommandEventArgs arg)
    {
      CommandEventHandler handler;
      handler = this.CommandFailedDelegate;
      if (handler != null) handler(sender, arg);
    }

    /// <summary>
    /// Occurs just before a command starts executing.
    /// </summary>
    public event CommandEventHandler CommandWillStart
    {
      add { CommandWillStartDelegate += value; }
      remove { CommandWillStartDelegate -= value; }
    }
    private CommandEventHandler CommandWillStartDelegate;

    internal void raise_CommandWillStart(object sender, CommandEventArgs arg)
    {
      CommandEventHandler handler;
      handler = this.CommandWillStartDelegate;
      if (handler != null) handler(sender, arg);
    }

    /// <summary>
    /// Occurs when an unknown command has been entered.
    /// </summary>
    public event UnknownCommandEventHandler UnknownCommand
    {
      add { UnknownCommandDelegate += value; }
      remove { UnknownCommandDelegate -= value; }
    }
    private UnknownCommandEventHandler UnknownCommandDelegate;

    internal void raise_UnknownCommand(object sender, UnknownCommandEventArgs arg)
    {
      UnknownCommandEventHandler handler;
      handler = this.UnknownCommandDelegate;
      if (handler != null) handler(sender, arg);
    }
  }
}
