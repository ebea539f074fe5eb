/*
 * Opens IConfigurationSection objects over HKEY_CURRENT_USER registry keys, all rooted at the path
 * from Module1.getRegistryICADRootL. Instances come only through Create, and each call builds a
 * new section for the global root, the current profile or one dialog.
 */
using System;

namespace LanlaZa.ApplicationServices
{
    public sealed class UserConfigurationManager : MarshalByRefObject
    {
        /// <summary>
        /// Private, so instances come only from Create.
        /// </summary>
        private UserConfigurationManager()
        {
        }

        internal static UserConfigurationManager Create()
        {
            return new UserConfigurationManager();
        }

        /// <summary>
        /// Key is root\Profiles\ plus the CPROFILE system variable, read at call time.
        /// </summary>
        public unsafe IConfigurationSection OpenCurrentProfile()
        {
            string key = new string(Module1.getRegistryICADRootL());
            checked
            {
                return new ConfigurationSectionOnRegistry(ConfigurationSectionOnRegistry.HKEY_CURRENT_USER, key + "\\Profiles\\" + Core.Application.GetSystemVariable("CPROFILE"), false);
            }
        }

        /// <summary>
        /// Example: a dialog of type A.B.MyDialog maps to
        /// root\Profiles\&lt;profile&gt;\Dialogs\A.B.MyDialog; dialog must not be null, since
        /// GetType is called on it.
        /// </summary>
        public unsafe IConfigurationSection OpenDialogSection(object dialog)
        {
            string key = new string(Module1.getRegistryICADRootL());
            checked
            {
                return new ConfigurationSectionOnRegistry(ConfigurationSectionOnRegistry.HKEY_CURRENT_USER, key + "\\Profiles\\" + Core.Application.GetSystemVariable("CPROFILE") + "\\Dialogs\\" + dialog.GetType().FullName, false);
            }
        }

        /// <summary>
        /// Root key itself, independent of profile.
        /// </summary>
        public unsafe IConfigurationSection OpenGlobalSection()
        {
            string key = new string(Module1.getRegistryICADRootL());
            checked
            {
                return new ConfigurationSectionOnRegistry(ConfigurationSectionOnRegistry.HKEY_CURRENT_USER, key, false);
            }
        }
    }
}
