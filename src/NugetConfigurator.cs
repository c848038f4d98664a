using System;
using NuGet.Configuration;

namespace GhostWriter
{
    /// <summary>
    /// Carries the proxy that the user's NuGet configuration names (its config keys http_proxy and
    /// no_proxy) into this process's environment, where the restores and installs that the plug-in
    /// starts read it.
    /// </summary>
    public class NugetConfigurator
    {
        public void SetNugetCerProxyVariables()
        {
            ISettings settings = NuGet.Configuration.Settings.LoadDefaultSettings(null);
            SetFromConfig(settings, "http_proxy", "http_proxy", "https_proxy");
            SetFromConfig(settings, "no_proxy", "no_proxy");
        }

        private static void SetFromConfig(ISettings settings, string key, params string[] variables)
        {
            string value = SettingsUtility.GetConfigValue(settings, key);
            if (string.IsNullOrEmpty(value))
            {
                return;
            }
            foreach (string variable in variables)
            {
                Environment.SetEnvironmentVariable(variable, value);
            }
        }
    }
}
