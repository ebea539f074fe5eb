using System;

namespace LanlaZa.ApplicationServices
{
    public sealed class UserConfigurationManager : MarshalByRefObject
    {
        private UserConfigurationManager()
        {
        }

        internal static UserConfigurationManager Create()
        {
            return new UserConfigurationManager();
        }

        public unsafe IConfigurationSection OpenCurrentProfile()
        {
            string key = new string(Module1.getRegistryICADRootL());
            checked
            {
                IConfigurationSection result;
                result = new ConfigurationSectionOnRegistry(-2147483647L, key + "\\Profiles\\" + Core.Application.GetSystemVariable("CPROFILE"), false);
                return result;
            }
        }

        public unsafe IConfigurationSection OpenDialogSection(object dialog)
        {
            string key = new string(Module1.getRegistryICADRootL());
            checked
            {
                IConfigurationSection result;
                result = new ConfigurationSectionOnRegistry(-2147483647L, key + "\\Profiles\\" + Core.Application.GetSystemVariable("CPROFILE") + "\\Dialogs\\" + dialog.GetType().FullName, false);
                return result;
            }
        }

        public unsafe IConfigurationSection OpenGlobalSection()
        {
            string key = new string(Module1.getRegistryICADRootL());
            checked
            {
                IConfigurationSection result;
                result = new ConfigurationSectionOnRegistry(-2147483647L, key, false);
                return result;
            }
        }
    }
}
