using System;
using Microsoft.Win32;

internal sealed partial class ConfigurationSectionOnRegistry
{
	/// <summary>
	/// The predefined root keys, as the registry API numbers them.
	/// </summary>
	internal const long HKEY_CURRENT_USER = unchecked((int)0x80000001);
	/// <summary>
	/// The int cast sign-extends on widening. For example, 0x80000002 becomes -2147483646, stored
	/// as 0xFFFFFFFF80000002, which matches the 64-bit handle value compared in SetRegistryKey.
	/// </summary>
	private const long HKEY_LOCAL_MACHINE = unchecked((int)0x80000002);

	public unsafe ConfigurationSectionOnRegistry(long hKey, string name, bool readOnly)
		: this((HKEY__*)hKey, name, readOnly)
	{
	}

	/// <summary>
	/// Keeps the root key and opens its managed registry key.
	/// </summary>
	private unsafe void SetRegistryKey(HKEY__* hKey)
	{
		m_hRootKey = hKey;
		// Only the two predefined roots are accepted; any other handle throws ArgumentException.
		switch ((long)hKey)
		{
			case HKEY_CURRENT_USER:
				m_rootRegKey = Registry.CurrentUser;
				break;
			case HKEY_LOCAL_MACHINE:
				m_rootRegKey = Registry.LocalMachine;
				break;
			default:
				throw new ArgumentException("not a root registry key", nameof(hKey));
		}
	}
}
