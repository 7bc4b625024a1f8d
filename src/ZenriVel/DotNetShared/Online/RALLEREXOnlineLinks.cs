using System.Configuration;

namespace ZenriVel.DotNetShared.Online
{
    public class RALLEREXOnlineLinks
    {
        public static RALLEREXOnlineLinks Instance { get; } = new RALLEREXOnlineLinks();

        /// <summary>
        /// Gets the link configured for the key in the application's appSettings.
        /// </summary>
        /// <returns>The link, or null when none is configured.</returns>
        public string? GetUrl(string key)
        {
            return ConfigurationManager.AppSettings[key];
        }
    }
}
