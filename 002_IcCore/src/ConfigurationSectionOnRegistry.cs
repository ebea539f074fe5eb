using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using Microsoft.Win32;
using LanlaZa.ApplicationServices;

/// <summary>
/// A class to get and set configuration information when using the registry.
/// </summary>
internal sealed partial class ConfigurationSectionOnRegistry : IConfigurationSection
{
	unsafe HKEY__* m_hRootKey = null;
	RegistryKey m_rootRegKey = null;
	RegistryKey m_RegKey = null;
	bool m_readOnly = false;

	/// <summary>
	/// Constructs a new ConfigurationSectionOnRegistry on the given RegKey and with the given readOnly state (whether write access is allowed).
	/// </summary>
	/// <param name="hKey">Root registry key.</param>
	/// <param name="RegKey">The opened registry key of this node.</param>
	/// <param name="readOnly">Whether write access is denied.</param>
	private unsafe ConfigurationSectionOnRegistry (
		HKEY__* hKey, RegistryKey RegKey, bool readOnly)
	{
    // The root is checked first, so an unsupported root throws before the key is stored.
    SetRegistryKey(hKey);
		m_readOnly = readOnly;
		m_RegKey = RegKey;
	}

	/// <summary>
	/// Constructs a new ConfigurationSectionOnRegistry on the given root key and with the given readOnly state (whether write access is allowed).
	/// </summary>
	/// <param name="hKey">Root registry key (HKEY_LOCAL_MACHINE or HKEY_CURRENT_USER).</param>
	/// <param name="readOnly">Whether write access is denied.</param>
	public unsafe ConfigurationSectionOnRegistry (
		HKEY__* hKey, bool readOnly)
	{
    SetRegistryKey(hKey);
    m_readOnly = readOnly;
		m_RegKey = m_rootRegKey;
	}

	/// <summary>
	/// Constructs a new ConfigurationSectionOnRegistry on the given parent node with the given name and given readOnly state (whether write access is allowed).
	/// </summary>
	/// <param name="hKey">Root registry key (HKEY_LOCAL_MACHINE or HKEY_CURRENT_USER).</param>
	/// <param name="name">Registry subkey name of the new node.</param>
	/// <param name="readOnly">Whether write access is denied.</param>
	public unsafe ConfigurationSectionOnRegistry (
		HKEY__* hKey, string name, bool readOnly)
	{
    SetRegistryKey(hKey);
		m_readOnly = readOnly;
		// Opens or creates the subkey with write access even when readOnly is true. readOnly only
		// blocks writes through this object.
		m_RegKey = m_rootRegKey.CreateSubKey(name);
	}

	private void throwIfReadOnly ()
	{
		if (m_readOnly)
			throw new InvalidOperationException ("The object is read-only.");
	}

	/// <summary>
	/// Closes this node. 
	/// </summary>
	/// <remarks>Node use is undefined after this method has been called (e.g. don't expect any previously returned subnodes to work).</remarks>
  public void Close()
  {
		// Clears m_RegKey, so a later Close or Dispose does nothing.
		if (m_RegKey != null)
		{
			m_RegKey.Close ();
			m_RegKey = null;
		}
	}

	/// <summary>
	/// Checks if a property with the given name exists in this node.
	/// </summary>
	/// <param name="name">The name of the property we are checking for.</param>
	/// <returns>True if the property exists, false otherwise.</returns>
	public bool Contains (string name)
	{
		// Compares names case-insensitively by upper-casing both sides. A null name throws as soon
		// as any value exists.
		string[] names = m_RegKey.GetValueNames ();
		if (names != null)
		{
			for (int i = 0; i < names.Length; i++)
				if (names[i].ToUpper () == name.ToUpper ())
					return true;
		}
		return false;
	}

	/// <summary>
	/// Checks if a subnode with the given name exists in this node.
	/// </summary>
	/// <param name="name">Proper name from parent's path to our node we are check existence of.</param>
	/// <returns>True if the subnode exists, false otherwise.</returns>
	public bool ContainsSubsection (string name)
	{
		// Uses the same case-insensitive match as Contains, applied to subkey names.
		string[] names = m_RegKey.GetSubKeyNames ();
		if (names != null)
			for (int i = 0; i < names.Length; i++)
				if (names[i].ToUpper () == name.ToUpper ())
					return true;
		return false;
	}

	/// <summary>
	/// Creates a new subnode along the given name from the parent's name. If the node already exists, it is just accessed, otherwise it is created.
	/// </summary>
	/// <param name="name">Name of the subnode we need to create.</param>
	/// <returns>The created subnode, or a subnode with the given name if the subnode already exists.</returns>
	public unsafe IConfigurationSection CreateSubsection (string name)
	{ 
		if (m_readOnly)
			throw new InvalidOperationException ("The object is read-only.");
		// The child is always writable, which matches this node because read-only nodes were
		// rejected above.
		return new ConfigurationSectionOnRegistry (m_hRootKey, m_RegKey.CreateSubKey(name), false);
	}

	/// <summary>
	/// Deletes a property by a given name.
	/// </summary>
	/// <param name="name">The name of the property we need to delete.</param>
	public void Delete (string name)
	{
		if (m_readOnly)
			throw new InvalidOperationException ("The object is read-only.");
		// DeleteValue throws when no value has that name.
		m_RegKey.DeleteValue (name);
	}

	/// <summary>
	/// Deletes a subnode by a given name.
	/// </summary>
	/// <param name="name">Relative name (i.e. not the whole path from the root... that's not necessary, the node is anchored on parent) of the name we need to delete.</param>
	public void DeleteSubsection (string name)
	{
		if (m_readOnly)
			throw new InvalidOperationException ("The object is read-only.");
		// Removes the subkey and everything beneath it; throws when the subkey is absent.
		m_RegKey.DeleteSubKeyTree (name);
	}

	/// <summary>
	/// Retrieves a subnode by a given name.
	/// </summary>
	/// <param name="name">Relative name (i.e. not the whole path from the root... that's not necessary, the node is anchored on parent) for the subnode we wish to retrieve.</param>
	/// <returns>The node if it was found (or null if it wasn't).</returns>
	[HandleProcessCorruptedStateExceptions]
	public unsafe IConfigurationSection OpenSubsection (string name)
	{
		IConfigurationSection result = null;
		try
		{
			// The child inherits this node's read-only state and opens without write access when
			// that state is set. A missing subkey becomes an ArgumentException, so it ends as null
			// like any other failure.
			result = new ConfigurationSectionOnRegistry (
				m_hRootKey, m_RegKey.OpenSubKey (name, !IsReadOnly) ?? throw new ArgumentException (name), IsReadOnly);
		}
		catch { }	// if reading fails, then object == null
		return result;
	}

	/// <summary>
	/// Reads the value of a property with the given name.
	/// </summary>
	/// <param name="name">Name of the property.</param>
	/// <param name="defaultValue">Default for the property (in case the property isn't defined).</param>
	/// <returns>The Object corresponding to the value of the property in question, or the default value if the property wasn't found.</returns>
	public Object ReadProperty (string name, object defaultValue)
	{
		Object value = null;
		if (m_RegKey != null)
		{
			// A missing value gives null, and the method then returns defaultValue.
			value = m_RegKey.GetValue (name);
      if (value != null && defaultValue != null)
      {
        // Converts the stored value's string form to the default's type. For example, a stored
        // "12" with default 0 yields the int 12. With a null default, the raw value is returned.
        Type type = defaultValue.GetType();
        TypeConverter converter = TypeDescriptor.GetConverter(type);
				value = converter.ConvertFromInvariantString(value.ToString ());
			}
		}
		// A value that converts to null also falls back to the default.
		if (value == null)
			return defaultValue;
		return value;
	}

	/// <summary>
	/// Sets the given value for the property with the given name.
	/// </summary>
	/// <param name="name">Name of the property.</param>
	/// <param name="value">The value we wish to assign to the property. This object type MUST have a default Type converter, or we won't be able to generate a string representation.</param>
	public void WriteProperty (string name, object value)
	{
		if (m_readOnly)
			throw new InvalidOperationException ("The object is read-only.");
		// After Close, writes do nothing and reads return the default.
		if (m_RegKey != null)
		{
			// value must not be null. It is stored as an invariant string so ReadProperty can
			// convert it back; for example, 1.5 is written as "1.5".
			TypeConverter converter = TypeDescriptor.GetConverter (value.GetType ());
			m_RegKey.SetValue (name, converter.ConvertToInvariantString (value));
		}
	}

	/// <summary>
	/// Specifies whether this node and the properties that it owns can be modified.
	/// </summary>
	public bool IsReadOnly
	{
		get { return m_readOnly; }
	}

  /// <summary>
  /// Cleans up the registry key handle.
  /// </summary>
  [HandleProcessCorruptedStateExceptions]
  protected void Dispose(bool disposing)
  {
    // Both paths only close the key, which is safe to repeat because Close clears m_RegKey.
    if (disposing)
      // Free any held resources here.
      Close();
    else
      // Free up any unmanaged resources here.
      Close();
  }

  /// <summary>
  /// Releases the registry key handle.
  /// </summary>
  public void Dispose()
  {
    Dispose(true);
    GC.SuppressFinalize(this);
  }
}
