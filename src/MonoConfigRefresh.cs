using System;
using System.Configuration;
using System.Configuration.Internal;
using System.Reflection;

namespace NorveNex
{
    /// <summary>
    /// Mono's configuration system ignores ConfigurationManager.RefreshSection, so the settings that
    /// FrmMain saves would be read back at their start values for the rest of the run. Installed at
    /// the start, this makes a refresh read the exe's config again there; on .NET it does nothing.
    /// </summary>
    public class MonoConfigRefresh : IInternalConfigSystem
    {
        private IInternalConfigSystem system;

        private MonoConfigRefresh(IInternalConfigSystem system)
        {
            this.system = system;
        }

        public static void Install()
        {
            FieldInfo configSystem = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static);
            if (Type.GetType("Mono.Runtime") != null && configSystem != null)
            {
                configSystem.SetValue(null, new MonoConfigRefresh((IInternalConfigSystem)configSystem.GetValue(null)));
            }
        }

        public object GetSection(string configKey)
        {
            return system.GetSection(configKey);
        }

        public void RefreshConfig(string sectionName)
        {
            system.GetType().GetField("cfg", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(system, null);
        }

        public bool SupportsUserConfig
        {
            get { return system.SupportsUserConfig; }
        }
    }
}
