namespace Teigha.Runtime
{
  using System;

  /// <summary>
  /// The ICommandLineCallable interface is used to embed extension applications
  /// directly into the console command input stream.
  /// </summary>
  public interface ICommandLineCallable
  {
    /// <summary>
    /// Return the type of the object that is responsible
    /// for displaying context menus when a user right-clicks
    /// over object of this type.
    /// </summary>
    ///
    System.Type ContextMenuExtensionType
    {
      // This is a type rather than an instance, and every member here is get-only, so the
      // implementer fixes all values.
      get;
    }

    /// <summary>
    /// Specifies various options that control the usage of commands
    /// assigned to this object in the console command input stream.
    /// </summary>
    ///
    CommandFlags Flags
    {
      // These options govern how the assigned commands behave in the console input stream.
      get;
    }


    /// <summary>
    /// Specifies the command name assigned to this object in
    /// the console command input stream.
    /// </summary>
    ///
    string GlobalName
    {
      // Nothing in this interface enforces that the command name is non-null or unique.
      get;
    }

    /// <summary>
    /// Specifies the command group assigned to this object in
    /// the console command input stream.
    /// </summary>
    ///
    string GroupName
    {
      get;
    }

    /// <summary>
    /// Specifies the name of the help file to be used with this
    /// object for commands in the console command input stream.
    /// </summary>
    ///
    string HelpFileName
    {
      get;
    }

    /// <summary>
    /// Specifies the help topic assigned to this object in the
    /// console command input stream.
    /// </summary>
    ///
    string HelpTopic
    {
      get;
    }

    /// <summary>
    /// Specifies the localized name id assigned to this object in the
    /// console command input stream.
    /// </summary>
    ///
    string LocalizedNameId
    {
      // This is an identifier held as a string, separate from GlobalName.
      get;
    }
  }
}
