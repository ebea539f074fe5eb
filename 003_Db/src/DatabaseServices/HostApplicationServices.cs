using System;
using System.Security.Permissions;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime;
using Teigha.Runtime;
using static Teigha.Runtime.Interop;

namespace Teigha.DatabaseServices
{
  /// <summary>
  /// This class maintains a set of methods that manage the operations of a 
  /// ObjectDBX application on a platform-specific level. This class is implemented by the
  /// ObjectDBX application.
  /// </summary>
  [Wrapper("AcDbHostApplicationServices")]
  public abstract partial class HostApplicationServices : RXObject
  {
    /// <summary>
    /// The FindFile() method is called by other ObjectDBX technology-based software 
    /// to locate a file possibly having a specified hint.
    /// </summary>
    /// <param name="fileName">
    /// Name of the file to search.
    /// </param>
    /// <param name="database">
    /// Pointer to the database involved in the file search.
    /// </param>
    /// <param name="hint">
    /// Hint passed by the calling application.
    /// </param>
    /// <returns>
    /// Complete pathname of the file.
    /// </returns>
    /// <remarks>
    /// <para>
    /// Allows an ObjectDBX application to provide the full pathname of a file being 
    /// sought by other ObjectDBX applications or services.
    /// </para>
    /// <para>
    /// FindFile() provides an enumerated hint about the possible location of the file sought. 
    /// For example, the hint could request that a font file be found 
    /// rather than a text file.
    /// </para>
    /// </remarks>
    public abstract string FindFile(string fileName, Database database, FindFileHint hint);

    /// <summary>
    /// Wraps an existing engine object without registering a bridge. The protected parameterless
    /// constructor goes through here and then sets one up.
    /// </summary>
    protected internal HostApplicationServices(IntPtr unmanagedObject, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedObject, autoDelete) { }

    internal unsafe OdDbHostAppServices * GetImpObj()
    {
      return (OdDbHostAppServices*)UnmanagedObject.ToPointer();
    }

    /// <summary>
    /// This method is fired to get a password to open an encrypted database.
    /// </summary>
    /// <param name="fileName">
    /// The name of the file whose password is required.
    /// </param>
    /// <param name="options">
    /// A member of the PasswordOptions enum.
    /// </param>
    /// <returns>
    /// The returned password.
    /// </returns>
    /// <remarks>
    /// By default, the password is an empty string.
    /// </remarks>
    [Obsolete("Use bool GetPassword instead")]
    public virtual string GetPassword(string fileName, PasswordOptions options)
    {
      // Return empty string obsolete feature.
      object[] o = new object[0];
      return string.Format("", o);
    }

    /// <summary>
    /// This method is fired to get a password to open an encrypted database.
    /// </summary>
    /// <param name="fileName">
    /// The name of the file whose password is required.
    /// </param>
    /// <param name="options">
    /// A member of the PasswordOptions enum.
    /// </param>
    /// <returns>
    /// True if the user have provided the password and false otherwise.
    /// </returns>
    /// <remarks>
    /// By default, method returns false.
    /// </remarks>
    /// <seealso cref="GetPassword(string, PasswordOptions, out string)"/>
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool GetPassword(string fileName, PasswordOptions options, out string pass)
    {
      // By default pass is null and the result is false. An override that returns true is expected
      // to set pass.
      pass = null;
      return false;
    }

    /// <summary>
    /// Downloads the file and returns the name of the local copy.
    /// </summary>
    /// <param name="url">
    /// URL for the remote file.
    /// </param>
    /// <returns>
    /// returns the local name of the downloaded file, or NULL on error
    /// </returns>
    public virtual string GetRemoteFile(Uri url, [MarshalAs(UnmanagedType.U1)] bool ignoreCache)
    {
      throw new Teigha.Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    /// <summary>
    /// The method extends member of HostApplicationService class that is overrided in the
    /// applications derived from ObjectDBX.
    /// </summary>
    public virtual void GetUrl(ref Uri url, string localFile)
    {
      throw new Teigha.Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    /// <summary>
    /// returns true if the given filename is a valid URL
    /// </summary>
    /// <param name="filePath">
    /// specifies a file or directory
    /// </param>
    /// <returns>
    /// If the specified filePath is a valid URL - true; otherwise - false;
    /// </returns>
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool IsUrl(string filePath)
    {
      throw new Teigha.Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    public virtual void LoadApplication(string appName, ApplicationLoadReasons why, [MarshalAs(UnmanagedType.U1)] bool printIt, [MarshalAs(UnmanagedType.U1)] bool asCmd)
    {
    }

    public virtual void PutRemoteFile(Uri url, string localFile)
    {
      throw new Teigha.Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    /// <summary>
    /// checks to see if user is trying to cancel the current long-running operation
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool UserBreak()
    {
      throw new Teigha.Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    public virtual ProgressMeter NewProgressMeter()
    {
      // Null means no progress meter. The bridge passes null on to the engine instead of wrapping
      // it.
      return null;
    }

    public virtual string BitmapDevice(RXObject viewObj, Database database, BitmapDeviceFlags flag)
    {
      // By default no bitmap device is named, and null is returned.
      return null;
    }

    public virtual string AlternateFontName
    {
      get
      {
        return "";
      }
    }

    public virtual string CompanyName
    {
      get
      {
        return "Example Drafting Group";
      }
    }

    public virtual string Product
    {
      get
      {
        return "Teigha(R).NET Classic";
      }
    }

    public virtual string Program
    {
      get
      {
        return "";
      }
    }

    public virtual string FontMapFileName
    {
      get
      {
        return "";
      }
    }

    public virtual string LocalRootFolder
    {
      get
      {
        return "";
      }
    }

    public virtual ModelerFlavor ModelerFlavor
    {
      get
      {
        return ModelerFlavor.Full;
      }
    }

    public virtual string RegistryProductRootKey
    {
      get
      {
        return "";
      }
    }

    public virtual string RoamableRootFolder
    {
      get
      {
        return "";
      }
    }

    public virtual int ReleaseMajorVersion
    {
      get
      {
        // Together with ReleaseMinorVersion, the defaults give a VersionString of "21.11".
        return 21;
      }
    }

    public virtual int ReleaseMinorVersion
    {
      get
      {
        return 11;
      }
    }

    public virtual string VersionString
    {
      get
      {
        int major = ReleaseMajorVersion;
        int minor = ReleaseMinorVersion;
        // Built from the overridable properties, so overriding only the numbers also changes this
        // string. Minor is not padded: 21 and 5 give "21.5".
        return major + "." + minor;
      }
    }
  }

  /// <summary>
  /// Temporary implementation of HostApplicationServices in software side, with overridden
  /// methods, may be usefull to create default host application.
  /// </summary>
  partial class ImpHostApplicationServices : HostApplicationServices
  {
    /// <summary>
    /// Used where the engine already holds a services object, so no bridge is set up, unlike in the
    /// protected parameterless constructor.
    /// </summary>
    internal ImpHostApplicationServices(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) 
      : base(unmanagedPointer, autoDelete) { }
  }

  /// <summary>
  /// The LayerStateEventArgs class is used to pass arguments to the LayerStateChanged events.
  /// </summary>
  /// <seealso cref="OnLayerStateRestored"/>
  /// <seealso cref="LayerStateManager.LayerStateRenamed"/>
  /// <seealso cref="LayerStateManager.LayerStateDeleted"/>
  /// <seealso cref="LayerStateManager.OnLayerStateRestored"/>
  /// <seealso cref="LayerStateManager.LayerStateSaved"/>
  /// <seealso cref="LayerStateManager.LayerStateImported"/>
  /// <seealso cref="LayerStateManager.LayerStateExported"/>
  public sealed class LayerStateEventArgs : EventArgs
  {
    private ObjectId m_id;
    private string m_name;

    internal LayerStateEventArgs(ObjectId id, string name)
    {
      m_id = id;
      m_name = name;
    }

    /// <summary>
    /// Layer object id in Symbol Table
    /// </summary>
    public ObjectId Id { get { return m_id; } }

    /// <summary>
    /// Layer state name
    /// </summary>
    public string Name { get { return m_name; } }
  }

  /// <summary>
  /// The LayerStateRenameEventArgs class is used to pass arguments to
  /// the LayerStateRenamed events.
  /// </summary>
  /// <seealso cref="LayerStateManager.LayerStateRenamed"/>
  public sealed class LayerStateRenameEventArgs : EventArgs
  {
    private string m_name;
    private string m_newname;

    internal LayerStateRenameEventArgs(string name, string newname)
    {
      m_name = name;
      m_newname = newname;
    }

    /// <summary>
    /// Layer state name
    /// </summary>
    public string Name { get { return m_name; } }
    /// <summary>
    /// Layer state new name
    /// </summary>
    public string NewName { get { return m_newname; } }
  }

  /// <summary>
  /// The LayerStateDeletedEventArgs class is used to pass arguments to the
  /// LayerStateDeleted events.
  /// </summary>
  /// <seealso cref="LayerStateManager.LayerStateDeleted"/>
  public sealed class LayerStateDeletedEventArgs : EventArgs
  {
    private string m_name;

    internal LayerStateDeletedEventArgs(string name) { m_name = name; }

    /// <summary>
    /// Layer state name
    /// </summary>
    public string Name { get { return m_name; } }
  }
}
